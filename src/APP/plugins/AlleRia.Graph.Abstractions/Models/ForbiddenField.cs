using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Models
{
    /// <summary>
    /// Field that cannot be sanitized and caused sanitization failure
    /// </summary>
    public class ForbiddenField
    {
        /// <summary>
        /// Name of the forbidden field
        /// </summary>
        public required string FieldName { get; init; }

        /// <summary>
        /// Type of forbidden data
        /// </summary>
        public required string ForbiddenType { get; init; }

        /// <summary>
        /// Reason why this field cannot be sanitized
        /// </summary>
        public required string Reason { get; init; }

        /// <summary>
        /// Location where forbidden field was found
        /// </summary>
        public string? Location { get; init; }
    }
}
