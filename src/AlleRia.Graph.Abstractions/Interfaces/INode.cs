/*
 * Graph node with a nullable Guid parent and a string TypeId, the same type as INodeType.Id;
 * ToString is redeclared as a member.
 */
using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Interfaces;

public interface INode
{
    Guid Id { get; set; }
    string Name { get; set; }
    bool IsActive { get; set; }
    int Position { get; set; }

    string TypeId { get; set; }
    NodeKinds? Kind { get; set; }
    Guid? ParentId { get; set; }

    string ToString();
}
