/*
 * Scope a property belongs to; Data is zero and therefore the default.
 */
namespace AlleRia.Graph.Abstractions.Enums;
public enum PropertyScopes
{
    Data,
    UI,
    System,
    Metadata
}
