/*
 * Marks a class with a context identifier and a group name, both read-only after construction.
 */
using System;

namespace AlleRia.Graph.Abstractions.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class NodeProviderAttribute : Attribute
    {
        /// <summary>
        /// Group becomes "Default" when the caller omits it.
        /// </summary>
        public NodeProviderAttribute(string contextId, string group = "Default")
        {
            ContextId = contextId;
            Group = group;
        }
        public string ContextId { get; }
        public string Group { get; }
    }
}
