/*
 * Direction of an edge type; Child is zero and so the default.
 */
namespace AlleRia.Graph.Abstractions.Enums;

public enum EdgeDirection
{
    Child,
    Outgoing,
    Incoming
}
