using System;

namespace AlleRia.Graph.Abstractions.Models
{
    /// <summary>
    /// Exception thrown when forbidden data cannot be sanitized
    /// </summary>
    public class ForbiddenDataException : InvalidOperationException
    {
        /// <summary>
        /// Sanitization result indicating which fields were forbidden
        /// </summary>
        public SanitizationResult SanitizationResult { get; }

        /// <summary>
        /// Creates a new ForbiddenDataException
        /// </summary>
        public ForbiddenDataException(string message, SanitizationResult sanitizationResult)
            : base(message)
        {
            // The type derives from InvalidOperationException, so handlers for that base type also
            // catch it. The result stays here for reading the forbidden fields.
            SanitizationResult = sanitizationResult;
        }
    }
}
