/*
 * Pairs a key with an expected string value, shaped like Condition.
 */
namespace AlleRia.Graph.Abstractions.Models
{
    public class ReasoningAssumption
    {
        public required string Key { get; init; }
        public required string ExpectedValue { get; init; }
    }
}
