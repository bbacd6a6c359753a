/*
 * Defines four rule scopes as SmartEnum instances numbered 1 to 4, so name or value lookups
 * resolve to these shared objects.
 */
using Ardalis.SmartEnum;

namespace AlleRia.Graph.Abstractions.Enums
{
    public sealed class RuleScope : SmartEnum<RuleScope>
    {
        public static readonly RuleScope Entry = new RuleScope(nameof(Entry), 1);
        public static readonly RuleScope Context = new RuleScope(nameof(Context), 2);
        public static readonly RuleScope Traversal = new RuleScope(nameof(Traversal), 3);
        public static readonly RuleScope Mutation = new RuleScope(nameof(Mutation), 4);

        /// <summary>
        /// A private constructor stops any other scope being created outside this class.
        /// </summary>
        private RuleScope(string name, int value) : base(name, value)
        {
        }
    }
}
