/*
 * Same shape as IEdgeProperty, but tied to an edge type through EdgeTypeId instead of to a single
 * edge.
 */
using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Interfaces;

public interface IEdgeTypeProperty
{
    Guid Id { get; set; }
    string Key { get; set; }
    string Value { get; set; }
    PropertyTypes? Type { get; set; }
    int Position { get; set; }
    PropertyScopes Scope { get; set; }
    bool IsLocked { get; set; }

    Guid EdgeTypeId { get; set; }
}
