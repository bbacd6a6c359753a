/*
 * Kind of node or edge; Virtual is zero, Template one, Instance two.
 */
namespace AlleRia.Graph.Abstractions.Enums;
public enum NodeKinds
{
    Virtual,
    Template,
    Instance
}
