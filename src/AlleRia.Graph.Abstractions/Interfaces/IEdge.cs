/*
 * Graph edge linking two nodes by Guid SourceId and TargetId, with label, weight, optional kind
 * and active flag.
 */
using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Interfaces;

public interface IEdge
{
    Guid Id { get; set; }
    string Label { get; set; }
    bool IsActive { get; set; }
    double Weight { get; set; }
    NodeKinds? Kind { get; set; }
    Guid SourceId { get; set; }
    Guid TargetId { get; set; }
}
