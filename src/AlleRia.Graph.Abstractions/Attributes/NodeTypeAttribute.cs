using System;

namespace AlleRia.Graph.Abstractions.Attributes;

/// <summary>
/// Not inherited, so each subclass must declare its own node type; at most one per class.
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
public sealed class NodeTypeAttribute : Attribute
{
    public NodeTypeAttribute(string nodeTypeId, string name, string? parentId = null, string? icon = null, string? color = null)
    {
        // Only the ID is validated; name, parent, icon and color may be null or blank.
        if (string.IsNullOrWhiteSpace(nodeTypeId))
        {
            throw new ArgumentException("Node type ID cannot be null or empty.", nameof(nodeTypeId));
        }

        NodeTypeId = nodeTypeId;
        Name = name;
        Icon = icon;
        Color = color;
        ParentId = parentId;
    }

    /// <summary>
    /// Stable type key (e.g. "Folder", "Document", "Task", "TaskList").
    /// </summary>
    public string NodeTypeId { get; }

    /// <summary>
    /// Display name for the node type.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Optional icon identifier.
    /// </summary>
    public string? Icon { get; }

    /// <summary>
    /// Optional color value.
    /// </summary>
    public string? Color { get; }

    /// <summary>
    /// Optional parent node type key for hierarchy derivation (e.g. "Task" -> "TaskList").
    /// </summary>
    public string? ParentId { get; }
}
