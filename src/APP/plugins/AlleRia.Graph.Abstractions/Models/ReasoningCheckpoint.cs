/*
 * Ties a workflow id to a context signature, stamped with the UTC time at construction.
 */
using System;

namespace AlleRia.Graph.Abstractions.Models
{
    public class ReasoningCheckpoint
    {
        public required string WorkflowId { get; init; }
        public required string ContextSignature { get; init; }
        public DateTime CreatedAt { get; init; } = DateTime.UtcNow;
    }
}
