/*
 * Describes a workflow by id with its reasoning level, approval flag, tool calls and assumptions.
 */
using System.Collections.Generic;
using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Models
{
    public class ReasoningWorkflow
    {
        public required string Id { get; init; }
        /// <summary>
        /// Level and IsApproved can change after creation, while the id and lists are init-only;
        /// IsApproved starts false.
        /// </summary>
        public ReasoningLevel Level { get; set; }
        public bool IsApproved { get; set; } = false;
        public List<ToolCall> ToolCalls { get; init; } = new();
        public List<ReasoningAssumption> Assumptions { get; init; } = new();
    }
}
