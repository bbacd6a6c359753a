/*
 * Property value held on a node through NodeId, kept as a string; unlike the edge property
 * contracts, Type is non-nullable, so an unset value reads as String (zero).
 */
using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Interfaces;

public interface INodeProperty
{
    Guid Id { get; set; }
    string Name { get; set; }
    string Value { get; set; }
    bool IsActive { get; set; }
    int Position { get; set; }
    bool IsRequired { get; set; }
    PropertyTypes Type { get; set; }
    Guid NodeId { get; set; }

    // Inheritance & Link Metadata
    Guid? SourceNodeTypePropertyId { get; set; }
    Guid? ComponentTypeId { get; set; }

    // Separation of Concerns
    PropertyScopes Scope { get; set; }
    bool IsLocked { get; set; }
}
