/*
 * Carries a set of tool calls under a required id, with the conditions expected before and after
 * them.
 */
using System.Collections.Generic;

namespace AlleRia.Graph.Abstractions.Models
{
    public class ChangeSet
    {
        public required string Id { get; init; }
        public List<ToolCall> ToolCalls { get; init; } = new();
        public List<Condition> Preconditions { get; init; } = new();
        public List<Condition> Postconditions { get; init; } = new();
    }
}
