/*
 * Checks when a UserState derives synthetic edges from its Items: only an item tagged as a
 * workspace or flagged IsSynthetic links to Root, and the edge is labelled with its
 * synthetic_source value.
 */
using AlleRia.Graph.Abstractions.Models;

namespace AlleRia.Graph.Abstractions.Tests;

public class UserStateTests
{
    /// <summary>
    /// Without metadata the item has a null Metadata, which the tests expect to yield no edge.
    /// </summary>
    private static TreeItem Item(Dictionary<string, object>? metadata = null, bool isSynthetic = false) => new()
    {
        Id = NodeKeyExtensions.Node(Guid.NewGuid()),
        Metadata = metadata!,
        IsSynthetic = isSynthetic,
    };

    [Fact]
    public void WorkspaceItem_RecordsOneEdgeToTheRoot()
    {
        var state = new UserState { Root = Item() };
        var workspace = Item(new() { ["synthetic_source"] = "user_context.workspace" });

        state.Items.Add("ws", workspace);
        // Setting the same key again must not add a second edge.
        state.Items["ws"] = workspace;

        var edge = Assert.Single(state.SyntheticEdges);
        Assert.Equal(workspace.Id.Canonical, edge.SourceKey);
        Assert.Equal(state.Root.Id.Canonical, edge.TargetKey);
        Assert.Equal("user_context.workspace", edge.Label);
    }

    [Fact]
    public void OnlyWorkspaceOrSyntheticItems_RecordEdges()
    {
        var state = new UserState { Root = Item() };

        state.Items.Add("plain", Item());
        state.Items["other"] = Item(new() { ["synthetic_source"] = "user_context.thread" });
        Assert.Empty(state.SyntheticEdges);

        state.Items["synthetic"] = Item(isSynthetic: true);
        Assert.Single(state.SyntheticEdges);
    }
}
