/*
 * Tracks a workflow's reasoning level, which starts at High, with counters of consecutive
 * successes and failures and a flag for re-reasoning.
 */
using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Models
{
    public class WorkflowPromotionState
    {
        public required string WorkflowId { get; init; }
        public ReasoningLevel Level { get; set; } = ReasoningLevel.High;
        /// <summary>
        /// Both counters start at zero, and the flag starts false.
        /// </summary>
        public int ConsecutiveSuccesses { get; set; } = 0;
        public int ConsecutiveFailures { get; set; } = 0;
        public bool RequiresReReasoning { get; set; } = false;
    }
}
