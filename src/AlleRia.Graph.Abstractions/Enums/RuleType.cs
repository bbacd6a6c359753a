/*
 * Enumerates twelve rule kinds as SmartEnum instances numbered 1 through 12, so each kind can be
 * stored as its integer or name and turned back into the same shared instance.
 */
using System;
using Ardalis.SmartEnum;

namespace AlleRia.Graph.Abstractions.Enums
{
    public sealed class RuleType : SmartEnum<RuleType>
    {
        /// <summary>
        /// Each value is given explicitly rather than by position, so a stored integer maps back
        /// correctly only while these numbers stay unchanged.
        /// </summary>
        public static readonly RuleType Required = new RuleType(nameof(Required), 1);
        public static readonly RuleType MinLength = new RuleType(nameof(MinLength), 2);
        public static readonly RuleType MaxLength = new RuleType(nameof(MaxLength), 3);
        public static readonly RuleType Range = new RuleType(nameof(Range), 4);
        public static readonly RuleType Pattern = new RuleType(nameof(Pattern), 5);
        public static readonly RuleType AllowedValues = new RuleType(nameof(AllowedValues), 6);
        public static readonly RuleType Unique = new RuleType(nameof(Unique), 7);
        public static readonly RuleType RequiredWith = new RuleType(nameof(RequiredWith), 8);
        public static readonly RuleType MutuallyExclusive = new RuleType(nameof(MutuallyExclusive), 9);
        public static readonly RuleType AllowedTransition = new RuleType(nameof(AllowedTransition), 10);
        public static readonly RuleType RequiresProperty = new RuleType(nameof(RequiresProperty), 11);
        public static readonly RuleType Expression = new RuleType(nameof(Expression), 12);

        /// <summary>
        /// A private constructor keeps these twelve static fields the only RuleType instances.
        /// </summary>
        private RuleType(string name, int value) : base(name, value)
        {
        }
    }
}
