/*
 * Holds one node of a tree view: its key, type, display text, depth, owner and parent keys, child
 * list, and flags for synthetic, modified and deleted state.
 */
using System;
using System.Collections.Generic;

namespace AlleRia.Graph.Abstractions.Models
{
    public class TreeItem
    {
        public NodeKey Id { get; set; }
        public Guid TypeId { get; set; }
        public string Name { get; set; } = string.Empty;
        public string TypeName { get; set; } = string.Empty;
        public string Icon { get; set; } = string.Empty;
        public bool IsLeaf { get; set; }
        /// <summary>
        /// IsLeaf, HasChildren and Children are set separately, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        public bool HasChildren { get; set; }
        public bool IsExpanded { get; set; }
        public int Depth { get; set; }
        public NodeKey? OwnerKey { get; set; }
        public NodeKey? ParentKey { get; set; }
        /// <summary>
        /// Path and Metadata have no initializer and start null; TrackedItemDictionary checks
        /// Metadata for null before reading it.
        /// </summary>
        public string Path { get; set; }
        public List<TreeItem> Children { get; set; } = new List<TreeItem>();
        public Dictionary<string, object> Metadata { get; set; }
        public bool IsSynthetic { get; set; }
        public bool IsModified { get; set; }
        public bool IsDeleted { get; set; }
    }
}
