/*
 * Says whether synthetic planning is allowed and which tool calls may run; these default to false
 * and an empty list.
 */
using System.Collections.Generic;

namespace AlleRia.Graph.Abstractions.Models
{
    public class ExecutionPolicyResult
    {
        public bool AllowSyntheticPlanning { get; init; }
        public List<ToolCall> AllowedToolCalls { get; init; } = new();
    }
}
