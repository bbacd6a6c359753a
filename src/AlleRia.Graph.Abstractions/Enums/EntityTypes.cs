/*
 * Names the kinds of graph entity: nodes, edges, their types, and rules.
 */
namespace AlleRia.Graph.Abstractions.Enums;
public enum EntityTypes
{
    Node,
    Edge,
    NodeType,
    EdgeType,
    Rule
}
