/*
 * Marks a property; it carries no data and applies only to properties.
 */
using System;

namespace AlleRia.Graph.Abstractions.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class NodeRootAttribute : Attribute
    {
        public NodeRootAttribute()
        {
        }
    }
}
