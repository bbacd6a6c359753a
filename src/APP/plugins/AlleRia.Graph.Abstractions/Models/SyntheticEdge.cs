/*
 * Describes a labelled, weighted edge between two string keys, with free-form metadata.
 */
using System.Collections.Generic;

namespace AlleRia.Graph.Abstractions.Models
{
    public class SyntheticEdge
    {
        /// <summary>
        /// UserState fills SourceKey and TargetKey from NodeKey.Canonical strings, not from NodeKey
        /// values.
        /// </summary>
        public required string SourceKey { get; init; }
        public required string TargetKey { get; init; }
        public required string Label { get; init; }
        public double Weight { get; init; } = 0.0;
        public Dictionary<string, object> Metadata { get; init; } = new();
    }
}
