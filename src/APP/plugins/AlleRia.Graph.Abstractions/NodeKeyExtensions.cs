using System;

namespace AlleRia.Graph.Abstractions
{
    /// <summary>
    /// Convenience extensions for NodeKey
    /// </summary>
    public static class NodeKeyExtensions
    {
        /// <summary>
        /// Gets the NodeKey for this Node, using the current namespace
        /// </summary>
        public static NodeKey Node(Guid nodeId) => NodeKey.ForNode(Guid.Parse(GraphConfig.PluginId), nodeId);

        /// <summary>
        /// Gets the NodeKey for this NodeType, using the current namespace
        /// </summary>
        public static NodeKey NodeType(Guid nodeTypeId) => NodeKey.ForNodeType(Guid.Parse(GraphConfig.PluginId), nodeTypeId);

        /// <summary>
        /// Gets the NodeKey for this EdgeType, using the current namespace
        /// </summary>
        public static NodeKey EdgeType(Guid edgeTypeId) => NodeKey.ForEdgeType(Guid.Parse(GraphConfig.PluginId), edgeTypeId);

        /// <summary>
        /// Gets the NodeKey for this Edge, using the current namespace
        /// </summary>
        public static NodeKey Edge(Guid edgeId) => NodeKey.ForEdge(Guid.Parse(GraphConfig.PluginId), edgeId);

        /// <summary>
        /// Gets the NodeKey for this Rule, using the current namespace
        /// </summary>
        public static NodeKey Rule(Guid ruleId) => NodeKey.ForRule(Guid.Parse(GraphConfig.PluginId), ruleId);
    }
}
