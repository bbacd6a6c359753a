using System;
using System.Security.Cryptography;
using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions
{
    /// <summary>
    /// Represents a unified key for all graph entities, combining namespace, entity type, and instance ID
    /// </summary>
    public readonly record struct NodeKey
    {
        /// <summary>
        /// Plugin namespace GUID that scopes this entity
        /// </summary>
        public Guid NamespaceId { get; init; }

        /// <summary>
        /// Entity type from EntityTypes enum (Node, NodeType, Edge, Property, Rule, etc.)
        /// </summary>
        public EntityTypes EntityTypeId { get; init; }

        /// <summary>
        /// Specific GUID of the entity instance, nullable for type-level keys
        /// </summary>
        public Guid? InstanceId { get; init; }

        /// <summary>
        /// Creates a new NodeKey
        /// </summary>
        /// <param name="namespaceId">Plugin namespace GUID</param>
        /// <param name="entityTypeId">Entity type</param>
        /// <param name="instanceId">Specific entity instance GUID (null for type-level keys)</param>
        public NodeKey(Guid namespaceId, EntityTypes entityTypeId, Guid? instanceId = null)
        {
            NamespaceId = namespaceId;
            EntityTypeId = entityTypeId;
            InstanceId = instanceId;
        }

        /// <summary>
        /// Gets the canonical string representation of this key
        /// Format: "namespace::entityType::instanceId", instanceId empty for type-level keys
        /// </summary>
        public string Canonical
        {
            get
            {
                // Layout: the namespace as 32 hex digits without hyphens, then '::', the enum's
                // integer value, '::', and the instance in the same form or nothing. A type-level
                // key therefore ends in '::'. Both Id and Parse depend on this layout.
                return $"{NamespaceId:N}::{(int)EntityTypeId}::{InstanceId?.ToString("N") ?? string.Empty}";
            }
        }

        /// <summary>
        /// Gets the deterministic GUID for this key
        /// Computed using SHA256 over the canonical string, with first 16 bytes used as GUID
        /// </summary>
        public Guid Id
        {
            get
            {
                // Recomputed on every access. The UTF-8 bytes of Canonical go through SHA-256 to
                // give 32 bytes; bytes 0 to 15 become the GUID and bytes 16 to 31 are dropped.
                // Equal keys always give the same Id, and any change to Canonical changes every
                // Id.
                var bytes = System.Text.Encoding.UTF8.GetBytes(Canonical);
                var hash = SHA256.HashData(bytes);
                var guidBytes = new byte[16];
                Array.Copy(hash, guidBytes, 16);
                return new Guid(guidBytes);
            }
        }

        /// <summary>
        /// String representation (uses Canonical)
        /// </summary>
        public override string ToString() => Canonical;

        /// <summary>
        /// Compares two NodeKey instances for equality
        /// </summary>
        public bool Equals(NodeKey other)
        {
            // Replaces the record's generated equality by comparing the three parts directly. It
            // must stay in step with GetHashCode, which combines the same three parts.
            return NamespaceId == other.NamespaceId &&
                   EntityTypeId == other.EntityTypeId &&
                   InstanceId == other.InstanceId;
        }

        /// <summary>
        /// Gets hash code for dictionary/set usage
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(NamespaceId, EntityTypeId, InstanceId);

        /// <summary>
        /// Static factory method for Node entities
        /// </summary>
        public static NodeKey ForNode(Guid namespaceId, Guid nodeInstanceId)
            => new NodeKey(namespaceId, EntityTypes.Node, nodeInstanceId);

        /// <summary>
        /// Static factory method for NodeType entities
        /// </summary>
        public static NodeKey ForNodeType(Guid namespaceId, Guid nodeTypeId)
            => new NodeKey(namespaceId, EntityTypes.NodeType, nodeTypeId);

        /// <summary>
        /// Static factory method for Edge entities
        /// </summary>
        public static NodeKey ForEdge(Guid namespaceId, Guid edgeInstanceId)
            => new NodeKey(namespaceId, EntityTypes.Edge, edgeInstanceId);

        /// <summary>
        /// Static factory method for EdgeType entities
        /// </summary>
        public static NodeKey ForEdgeType(Guid namespaceId, Guid edgeTypeId)
            => new NodeKey(namespaceId, EntityTypes.EdgeType, edgeTypeId);

        /// <summary>
        /// Static factory method for Node properties
        /// </summary>
        public static NodeKey ForNodeProperty(Guid namespaceId, Guid nodeInstanceId)
            => new NodeKey(namespaceId, EntityTypes.Node, nodeInstanceId);

        /// <summary>
        /// Static factory method for NodeType properties
        /// </summary>
        public static NodeKey ForNodeTypeProperty(Guid namespaceId, Guid nodeTypeId)
            => new NodeKey(namespaceId, EntityTypes.NodeType, nodeTypeId);

        /// <summary>
        /// Static factory method for Edge properties
        /// </summary>
        public static NodeKey ForEdgeProperty(Guid namespaceId, Guid edgeInstanceId)
            => new NodeKey(namespaceId, EntityTypes.Edge, edgeInstanceId);

        /// <summary>
        /// Static factory method for EdgeType properties
        /// </summary>
        public static NodeKey ForEdgeTypeProperty(Guid namespaceId, Guid edgeTypeId)
            => new NodeKey(namespaceId, EntityTypes.EdgeType, edgeTypeId);

        /// <summary>
        /// Static factory method for Rule entities
        /// </summary>
        public static NodeKey ForRule(Guid namespaceId, Guid ruleInstanceId)
            => new NodeKey(namespaceId, EntityTypes.Rule, ruleInstanceId);

        /// <summary>
        /// Parses a canonical string back into a NodeKey
        /// </summary>
        /// <param name="canonical">Canonical string in format "namespaceId::entityTypeId::instanceId"</param>
        /// <returns>Parsed NodeKey</returns>
        /// <exception cref="ArgumentException">If canonical string is invalid</exception>
        public static NodeKey Parse(string canonical)
        {
            // Null or blank input raises ArgumentException; every other malformed input raises
            // FormatException.
            if (string.IsNullOrWhiteSpace(canonical))
                throw new ArgumentException("Canonical string cannot be null or empty", nameof(canonical));

            // StringSplitOptions.None keeps the empty last segment, so a type-level key still
            // splits into three parts.
            var parts = canonical.Split(new[] { "::" }, StringSplitOptions.None);
            if (parts.Length != 3)
                throw new FormatException($"Invalid NodeKey format: {canonical}. Expected 'namespaceId::entityTypeId::instanceId'");

            // Guid.TryParse accepts both the hyphenated form and the 32-digit form that Canonical
            // writes.
            if (!Guid.TryParse(parts[0], out var namespaceId))
                throw new FormatException($"Invalid namespace GUID: {parts[0]}");

            // Enum.IsDefined rejects integers that match no EntityTypes member, so unknown entity
            // types fail here.
            if (!int.TryParse(parts[1], out var entityTypeId) || !Enum.IsDefined(typeof(EntityTypes), entityTypeId))
                throw new FormatException($"Invalid EntityTypes value: {parts[1]}");

            // An empty third segment leaves InstanceId null, which is the type-level form.
            Guid? instanceId = null;
            if (!string.IsNullOrEmpty(parts[2]) && Guid.TryParse(parts[2], out var instance))
                instanceId = instance;

            return new NodeKey(namespaceId, (EntityTypes)entityTypeId, instanceId);
        }

        /// <summary>
        /// Tries to parse a canonical string into a NodeKey
        /// </summary>
        /// <param name="canonical">Canonical string</param>
        /// <param name="nodeKey">Output NodeKey</param>
        /// <returns>True if successful, false otherwise</returns>
        public static bool TryParse(string canonical, out NodeKey nodeKey)
        {
            // Any exception from Parse, including the ArgumentException for null or blank input,
            // becomes false with a default key.
            try
            {
                nodeKey = Parse(canonical);
                return true;
            }
            catch
            {
                nodeKey = default;
                return false;
            }
        }
    }
}
