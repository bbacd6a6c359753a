/*
 * Property definition on a node type, linked by string NodeTypeId, with DefaultValue and
 * AllowedValues both kept as strings; its Guid Id has the same type as
 * INodeProperty.SourceNodeTypePropertyId.
 */
using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Interfaces;

public interface INodeTypeProperty
{
    Guid Id { get; set; }
    string Name { get; set; }
    bool IsActive { get; set; }
    bool IsRequired { get; set; }
    PropertyTypes Type { get; set; }
    int Position { get; set; }
    string DefaultValue { get; set; }

    // Structural Links
    Guid? ComponentTypeId { get; set; }
    string NodeTypeId { get; set; }

    // Configuration Logic
    string AllowedValues { get; set; }

    // Separation of Concerns
    PropertyScopes Scope { get; set; }
    bool IsLocked { get; set; }
}
