/*
 * Value types a property can hold; unnumbered members run 0 (String) to 10 (Object), and later
 * groups take fixed values from 20.
 */
namespace AlleRia.Graph.Abstractions.Enums;
    public enum PropertyTypes
    {
        String,
        Int,
        Bool,
        DateTime,
        Money,
        Decimal,
        Double,
        Guid,
        Binary,
        Collection,
        Object,

        // Metadata specific
        StyleClass = 20,
        StyleRule = 21,
        BlockAttribute = 30,

        Enum = 40,
        Long = 41,
        DateTimeOffset = 42,
        Json = 50
    }
