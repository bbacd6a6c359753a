/*
 * Reasoning depth from None, zero and the default, up to High at two.
 */
namespace AlleRia.Graph.Abstractions.Enums;

public enum ReasoningLevel
{
    None = 0,
    Low = 1,
    High = 2
}
