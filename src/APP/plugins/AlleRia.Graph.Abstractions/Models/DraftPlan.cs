/*
 * Holds tool calls with pre- and postconditions, the same lists as ChangeSet but without an id.
 */
using System.Collections.Generic;

namespace AlleRia.Graph.Abstractions.Models
{
    public class DraftPlan
    {
        public List<ToolCall> ToolCalls { get; init; } = new();
        public List<Condition> Preconditions { get; init; } = new();
        public List<Condition> Postconditions { get; init; } = new();
    }
}
