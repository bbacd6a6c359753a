/*
 * Records one verifier's result for a change set, with an optional draft digest and evidence
 * references.
 */
using System;
using System.Collections.Generic;
using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Models
{
    public class CheckpointRecord
    {
        public required string Id { get; init; }
        public required string ChangeSetId { get; init; }
        public required string Verifier { get; init; }
        public required CheckpointResult Result { get; init; }
        public string? DraftDigest { get; init; }
        public List<string> EvidenceRefs { get; init; } = new();
        /// <summary>
        /// Defaults to the UTC time at construction unless the object initializer sets it.
        /// </summary>
        public DateTime CreatedAt { get; init; } = DateTime.UtcNow;
    }
}
