/*
 * Describes one scored piece of evidence tied to a property id, with optional text, owner id and
 * free-form metadata.
 */
using System;
using System.Collections.Generic;

namespace AlleRia.Graph.Abstractions.Models
{
    public class Evidence
    {
        public required Guid PropertyId { get; init; }
        public required double Score { get; init; }
        public string? Text { get; init; }
        public Guid? OwnerId { get; init; }
        public Dictionary<string, object> Metadata { get; init; } = new();
    }
}
