/*
 * Category of an edge type; Relationship is zero, the default value.
 */
namespace AlleRia.Graph.Abstractions.Enums;
public enum EdgeTypes
{
    Relationship,
    Workflow,
    Policy,
    Layout
}
