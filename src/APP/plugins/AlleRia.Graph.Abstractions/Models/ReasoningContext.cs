/*
 * Holds facts as a string-to-string dictionary that starts empty.
 */
using System.Collections.Generic;

namespace AlleRia.Graph.Abstractions.Models
{
    public class ReasoningContext
    {
        public Dictionary<string, string> Facts { get; init; } = new();
    }
}
