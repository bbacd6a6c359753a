/*
 * Keeps a user's tree state: the root item, a dictionary of items by string key, a work-item
 * index, synthetic edges, evidence lists, a refresh time and a version number. Items is a
 * dictionary whose Add and indexer setter, after storing an item, may append a SyntheticEdge from
 * that item to Root into SyntheticEdges. The edge hook reads Root at the moment of each add, so
 * the order in which an object initializer sets Root and fills Items matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlleRia.Graph.Abstractions.Models;

public class UserState
{
    /// <summary>
    /// Items is created here with a back reference to this object; an object initializer that
    /// assigns Items replaces this dictionary with another one.
    /// </summary>
    public UserState()
    {
        Items = new TrackedItemDictionary(this);
    }

    public required TreeItem Root { get; init; }
    public TrackedItemDictionary Items { get; init; }
    public Dictionary<Guid, string> WorkItemIndex { get; init; } = new();
    public List<SyntheticEdge> SyntheticEdges { get; init; } = new();
    public Dictionary<string, List<Evidence>> EvidenceMap { get; init; } = new();
    public DateTime LastRefresh { get; set; } = DateTime.UtcNow;
    /// <summary>
    /// Starts at 1; nothing in this class changes it.
    /// </summary>
    public int Version { get; set; } = 1;

    /// <summary>
    /// Hides the base Add and indexer with new, so the edge hook runs only when calls go through
    /// this type. Calls through a Dictionary&lt;string, TreeItem&gt; or IDictionary reference, or
    /// TryAdd, store the item without creating an edge.
    /// </summary>
    public class TrackedItemDictionary : Dictionary<string, TreeItem>
    {
        private readonly UserState _parent;
        public TrackedItemDictionary(UserState parent)
        {
            _parent = parent ?? throw new ArgumentNullException(nameof(parent));
        }

        public new TreeItem this[string key]
        {
            get => base[key];
            // Overwrites any existing entry and still runs the hook, so replacing an item can also
            // add an edge.
            set
            {
                base[key] = value;
                TryCreateSyntheticEdgeFor(value);
            }
        }

        public new void Add(string key, TreeItem value)
        {
            // The base Add throws on a duplicate key before the hook runs, so no edge is added in
            // that case.
            base.Add(key, value);
            TryCreateSyntheticEdgeFor(value);
        }

        /// <summary>
        /// For example, adding an item with IsSynthetic true appends an edge from the item's
        /// canonical key to Root's canonical key, labelled "user_context.workspace", with weight
        /// 0.0.
        /// </summary>
        private void TryCreateSyntheticEdgeFor(TreeItem item)
        {
            // Any exception from logging or edge creation is swallowed, so the item stays stored
            // even when no edge is made.
            try
            {
                System.Console.WriteLine($"TrackedItemDictionary.TryCreateSyntheticEdgeFor: item={item?.Id.Canonical}, metadataKeys={(item?.Metadata==null?"null":string.Join(',', item.Metadata.Keys))}");
                if (item == null) return;
                // True only when Metadata has the key "synthetic_source" and its value's ToString
                // equals "user_context.workspace"; a null Metadata counts as false.
                var isWorkspace = item.Metadata != null && item.Metadata.TryGetValue("synthetic_source", out var src) && (src?.ToString() == "user_context.workspace");
                if (isWorkspace || item.IsSynthetic)
                {
                    // The duplicate check compares only the source key and the label. Re-adding
                    // the same item, or another item with the same canonical key, adds no second
                    // edge even if Root has changed.
                    var exists = _parent.SyntheticEdges.Any(e => e.SourceKey == item.Id.Canonical && e.Label == "user_context.workspace");
                    // Object initializer members run in written order, so items added to Items
                    // before Root is assigned find Root null and get no edge.
                    if (!exists && _parent.Root != null)
                    {
                        _parent.SyntheticEdges.Add(new SyntheticEdge {
                            SourceKey = item.Id.Canonical,
                            TargetKey = _parent.Root.Id.Canonical,
                            Label = "user_context.workspace",
                            Weight = 0.0,
                            Metadata = new() { ["createdBy"] = "test" }
                        });
                    }
                }
            }
            catch
            {
                // best-effort test helper
            }
        }
    }
}
