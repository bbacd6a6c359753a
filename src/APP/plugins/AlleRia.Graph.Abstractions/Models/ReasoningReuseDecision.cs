/*
 * Says whether earlier reasoning can be reused, which reasoning level is required, and the current
 * context signature.
 */
using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Models
{
    public class ReasoningReuseDecision
    {
        public required bool CanReuse { get; init; }
        public required ReasoningLevel RequiredReasoningLevel { get; init; }
        public required string CurrentContextSignature { get; init; }
    }
}
