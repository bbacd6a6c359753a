/*
 * Pins the shared vocabulary: a well-known id, the number of edge labels, SmartEnum lookups by
 * name and value, and how node-type attributes on a class read back through reflection.
 */
using System.Reflection;
using AlleRia.Graph.Abstractions.Attributes;
using AlleRia.Graph.Abstractions.Enums;
using Ardalis.SmartEnum;

namespace AlleRia.Graph.Abstractions.Tests;

public class VocabularyTests
{
    [Fact]
    public void WellKnownIds_AreVersion5NameBasedUuids()
    {
        // The literal catches any change to the namespace or name behind this id.
        Assert.Equal(new Guid("14523b42-2826-5343-b3a1-082f51c6efc6"), Users.SuperAdminId);
    }

    [Fact]
    public void EdgeLabels_ListsEveryLabel()
    {
        var labels = EdgeLabels.GetAll();

        // The count changes whenever a label is added or removed, so it must follow the list.
        Assert.Equal(41, labels.Count);
        Assert.Contains(("has.flowAction", "HasAction"), labels);
    }

    [Fact]
    public void RuleVocabulary_IsFoundByNameAndValue()
    {
        Assert.Same(RuleType.Pattern, RuleType.FromName("Pattern"));
        Assert.Same(Operand.Or, Operand.FromValue(2));
        Assert.Equal(4, RuleScope.List.Count);
        Assert.Throws<SmartEnumNotFoundException>(() => RuleScope.FromName("Everywhere"));
    }

    [NodeType("Task", "Task", parentId: "TaskList", icon: "check")]
    [NodeProvider(GraphConfig.Context.Id)]
    private sealed class TaskNode
    {
        [NodeRoot]
        public string? Root { get; set; }
    }

    [Fact]
    public void NodeTypeDeclarations_AreReadBackByReflection()
    {
        var nodeType = typeof(TaskNode).GetCustomAttribute<NodeTypeAttribute>()!;
        var provider = typeof(TaskNode).GetCustomAttribute<NodeProviderAttribute>()!;

        Assert.Equal(("Task", "TaskList", "check", null), (nodeType.NodeTypeId, nodeType.ParentId, nodeType.Icon, nodeType.Color));
        // No group was passed, so it falls back to Default; Color is null for the same reason.
        Assert.Equal((GraphConfig.Context.Id, "Default"), (provider.ContextId, provider.Group));
        Assert.NotNull(typeof(TaskNode).GetProperty(nameof(TaskNode.Root))!.GetCustomAttribute<NodeRootAttribute>());
        Assert.Throws<ArgumentException>(() => new NodeTypeAttribute(" ", "Blank"));
    }
}
