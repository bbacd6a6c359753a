/*
 * Describes an edge type with required, multiple, soft and immutable flags; its SourceId and
 * TargetId are strings, the same type as INodeType.Id, while IEdge uses Guid ids.
 */
using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Interfaces;
public interface IEdgeType
{
    Guid Id { get; set; }
    string SourceId { get; set; }
    string Label { get; set; }
    string TargetId { get; set; }
    double Weight { get; set; }
    EdgeDirection Direction { get; set; }
    NodeKinds? Kind { get; set; }
    string Description { get; set; }
    bool IsRequired { get; set; }
    bool IsMultiple { get; set; }
    bool IsSoft { get; set; }
    bool IsImmutable { get; set; }
    EdgeTypes Type { get; set; }
}
