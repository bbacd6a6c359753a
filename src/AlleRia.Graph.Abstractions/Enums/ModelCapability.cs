/*
 * Model capabilities with explicit values from 1, so default zero matches no member.
 */
namespace AlleRia.Graph.Abstractions.Enums;
public enum ModelCapability
{
    CodeGeneration = 0x1,
    GeneralReasoning = 0x2,
    Embedding = 0x3,
    DeepAnalysis = 0x4
}
