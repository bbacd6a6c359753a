/*
 * Defines three logical operators as SmartEnum instances, each with a fixed name and integer
 * value.
 */
using Ardalis.SmartEnum;

namespace AlleRia.Graph.Abstractions.Enums
{
    public sealed class Operand : SmartEnum<Operand>
    {
        public static readonly Operand And = new Operand(nameof(And), 1);
        public static readonly Operand Or = new Operand(nameof(Or), 2);
        public static readonly Operand Not = new Operand(nameof(Not), 3);

        /// <summary>
        /// A private constructor keeps these three static fields the only instances.
        /// </summary>
        private Operand(string name, int value) : base(name, value)
        {
        }
    }
}
