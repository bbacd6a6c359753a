/*
 * Checkpoint outcome; Unknown is zero, so an unset value reads as Unknown.
 */
namespace AlleRia.Graph.Abstractions.Enums;
public enum CheckpointResult
{
    Unknown,
    Passed,
    Failed
}
