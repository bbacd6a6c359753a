/*
 * Key-value property attached to one edge through EdgeId, with the value kept as a string and an
 * optional type tag.
 */
using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Interfaces;

public interface IEdgeProperty
{
    Guid Id { get; set; }
    string Key { get; set; }
    string Value { get; set; }
    PropertyTypes? Type { get; set; }
    int Position { get; set; }
    PropertyScopes Scope { get; set; }
    bool IsLocked { get; set; }
    Guid EdgeId { get; set; }
}
