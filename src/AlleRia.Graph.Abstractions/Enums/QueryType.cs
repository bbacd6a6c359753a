/*
 * Query categories numbered from 1, so default zero matches no named member.
 */
namespace AlleRia.Graph.Abstractions.Enums;

public enum QueryType
{
    CodeGeneration = 1,
    GraphReasoning,
    DeepAnalysis,
    General
}
