using System;
using System.Collections.Generic;

namespace AlleRia.Graph.Abstractions.Models
{
    /// <summary>
    /// Result of sanitization process
    /// </summary>
    public class SanitizationResult
    {
        /// <summary>
        /// Whether sanitization succeeded without forbidden data
        /// </summary>
        public bool Success { get; init; }

        /// <summary>
        /// List of fields that were sanitized
        /// </summary>
        public List<SanitizedField> SanitizedFields { get; init; } = new();

        /// <summary>
        /// List of forbidden fields that caused sanitization failure
        /// </summary>
        public List<ForbiddenField> ForbiddenFields { get; init; } = new();

        /// <summary>
        /// Timestamp of sanitization
        /// </summary>
        public DateTime Timestamp { get; init; } = DateTime.UtcNow;

        /// <summary>
        /// Error message if sanitization failed
        /// </summary>
        public string? ErrorMessage { get; init; }
    }
}
