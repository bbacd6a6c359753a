/*
 * Describes a node type: display metadata such as icons and component view, flags saying whether
 * rename, remove, move and refresh are allowed, role and page strings, and a string parent id.
 */
using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Interfaces;
public interface INodeType
{
    /// <summary>
    /// Id is a string, unlike the Guid ids of nodes and properties; INode.TypeId and
    /// INodeTypeProperty.NodeTypeId are strings as well.
    /// </summary>
    string Id { get; set; }
    string Name { get; set; }
    bool IsActive { get; set; }
    string Description { get; set; }

    // Visual Metadata
    string Icon { get; set; }
    string IconOpen { get; set; }
    string ComponentView { get; set; }
    bool IsSystem { get; set; }
    bool IsRoot { get; set; }
    bool IsHeader { get; set; }

    // Behavioral Metadata
    bool AllowRename { get; set; }
    bool AllowRemove { get; set; }
    bool AllowMove { get; set; }
    bool AllowRefresh { get; set; }
    string Roles { get; set; }
    bool IsNavigable { get; set; }
    string Page { get; set; }
    string Category { get; set; }
    NodeKinds? Kind { get; set; }
    Guid? PluginId { get; set; }

    // Structural Metadata
    string ParentId { get; set; }
}
