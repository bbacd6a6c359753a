using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Models
{
    /// <summary>
    /// Field that was sanitized during the sanitization process
    /// </summary>
    public class SanitizedField
    {
        /// <summary>
        /// Name of the field that was sanitized
        /// </summary>
        public required string FieldName { get; init; }

        /// <summary>
        /// Reason why this field was sanitized
        /// </summary>
        public required string Reason { get; init; }

        /// <summary>
        /// Action taken
        /// </summary>
        public required string Action { get; init; }

        /// <summary>
        /// Location where sanitization was applied
        /// </summary>
        public string? Location { get; init; }
    }
}
