/*
 * Carries one verifier's name, result and evidence references, the same three fields that
 * CheckpointRecord stores.
 */
using System.Collections.Generic;
using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Models
{
    public class VerifierOutput
    {
        public required string Verifier { get; init; }
        public required CheckpointResult Result { get; init; }
        public List<string> EvidenceRefs { get; init; } = new();
    }
}
