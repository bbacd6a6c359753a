/*
 * Names a tool call, marks whether it is deterministic (false by default), and holds its named
 * parameters.
 */
using System.Collections.Generic;

namespace AlleRia.Graph.Abstractions.Models
{
    public class ToolCall
    {
        public required string Name { get; init; }
        public bool IsDeterministic { get; init; } = false;
        public Dictionary<string, object> Parameters { get; init; } = new();
    }
}
