/*
 * Pins down NodeKey: the factories write a canonical string and an Id, Parse and TryParse read
 * that string back or reject it, keys compare as values, and the NodeKeyExtensions shortcuts fill
 * in the plugin namespace. Fixed repeating GUIDs keep the expected strings easy to read.
 */
using AlleRia.Graph.Abstractions.Enums;

namespace AlleRia.Graph.Abstractions.Tests;

public class NodeKeyTests
{
    private static readonly Guid Namespace = new("11111111-1111-1111-1111-111111111111");
    private static readonly Guid Instance = new("22222222-2222-2222-2222-222222222222");

    [Fact]
    public void Factories_BuildCanonicalFormAndSha256Id()
    {
        var rule = NodeKey.ForRule(Namespace, Instance);

        // The canonical form is the namespace GUID as 32 hex digits, the entity type number and
        // the instance GUID, joined by double colons; a rule key carries 4.
        Assert.Equal("11111111111111111111111111111111::4::22222222222222222222222222222222", rule.Canonical);
        Assert.Equal(rule.Canonical, rule.ToString());
        // Id is pinned to a literal GUID, so any change in how it is computed fails here.
        Assert.Equal(new Guid("cd729b90-8d76-0a2b-0294-9c3766ed4d1a"), rule.Id);
        // A key with no instance keeps the trailing separator and an empty instance part; node
        // types carry 2.
        Assert.EndsWith("::2::", new NodeKey(Namespace, EntityTypes.NodeType).Canonical);

        Assert.Equal(EntityTypes.Node, NodeKey.ForNode(Namespace, Instance).EntityTypeId);
        Assert.Equal(EntityTypes.NodeType, NodeKey.ForNodeType(Namespace, Instance).EntityTypeId);
        Assert.Equal(EntityTypes.Edge, NodeKey.ForEdge(Namespace, Instance).EntityTypeId);
        Assert.Equal(EntityTypes.EdgeType, NodeKey.ForEdgeType(Namespace, Instance).EntityTypeId);
    }

    [Fact]
    public void Parse_ReturnsTheKeyThatWroteTheString()
    {
        var edge = NodeKey.ForEdge(Namespace, Instance);
        var typeLevel = new NodeKey(Namespace, EntityTypes.EdgeType);

        Assert.Equal(edge, NodeKey.Parse(edge.Canonical));
        Assert.Null(NodeKey.Parse(typeLevel.Canonical).InstanceId);
        Assert.True(NodeKey.TryParse(typeLevel.Canonical, out var parsed));
        Assert.Equal(typeLevel, parsed);
    }

    /// <summary>
    /// Each case breaks one rule: a missing third part, a namespace that is not a GUID, a type
    /// number with no member, and a type given by name.
    /// </summary>
    [Theory]
    [InlineData("11111111111111111111111111111111::4")]
    [InlineData("not-a-guid::4::")]
    [InlineData("11111111111111111111111111111111::9::")]
    [InlineData("11111111111111111111111111111111::Rule::")]
    public void Parse_RejectsMalformedKeys(string canonical)
    {
        Assert.Throws<FormatException>(() => NodeKey.Parse(canonical));
        Assert.False(NodeKey.TryParse(canonical, out var key));
        Assert.Equal(default, key);
    }

    [Fact]
    public void Parse_RejectsBlankString()
    {
        // Blank input fails as an argument error, not as the FormatException that malformed keys
        // raise.
        Assert.Throws<ArgumentException>(() => NodeKey.Parse(" "));
        Assert.False(NodeKey.TryParse("", out _));
    }

    [Fact]
    public void EqualKeys_AreOneIdentity_AndEachPartMakesAnotherKey()
    {
        // Six keys go in, but the parsed copy equals the first, so five remain; each other key
        // differs from the first in one part only: namespace, entity type, instance, or a missing
        // instance.
        var keys = new HashSet<NodeKey>
        {
            NodeKey.ForNode(Namespace, Instance),
            NodeKey.Parse(NodeKey.ForNode(Namespace, Instance).Canonical),
            NodeKey.ForNode(Instance, Instance),
            NodeKey.ForEdge(Namespace, Instance),
            NodeKey.ForNode(Namespace, Namespace),
            new NodeKey(Namespace, EntityTypes.Node),
        };
        var names = new Dictionary<NodeKey, string> { [NodeKey.ForNode(Namespace, Instance)] = "node" };

        Assert.Equal(5, keys.Count);
        // Looking up with a freshly parsed key shows that hash codes match, not only Equals.
        Assert.Equal("node", names[NodeKey.Parse(NodeKey.ForNode(Namespace, Instance).Canonical)]);
    }

    [Fact]
    public void Extensions_UseThePluginNamespace()
    {
        // The extensions take GraphConfig.PluginId, parsed as a GUID, as their namespace.
        var plugin = Guid.Parse(GraphConfig.PluginId);

        Assert.Equal(NodeKey.ForNode(plugin, Instance), NodeKeyExtensions.Node(Instance));
        Assert.Equal(NodeKey.ForNodeType(plugin, Instance), NodeKeyExtensions.NodeType(Instance));
        Assert.Equal(NodeKey.ForEdgeType(plugin, Instance), NodeKeyExtensions.EdgeType(Instance));
        Assert.Equal(NodeKey.ForEdge(plugin, Instance), NodeKeyExtensions.Edge(Instance));
        Assert.Equal(NodeKey.ForRule(plugin, Instance), NodeKeyExtensions.Rule(Instance));
    }
}
