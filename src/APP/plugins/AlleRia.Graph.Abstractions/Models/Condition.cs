/*
 * Pairs a key with the string value it is expected to hold.
 */
namespace AlleRia.Graph.Abstractions.Models
{
    public class Condition
    {
        public required string Key { get; init; }
        public required string ExpectedValue { get; init; }
    }
}
