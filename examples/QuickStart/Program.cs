using AlleRia.Graph.Abstractions;
using AlleRia.Graph.Abstractions.Enums;
using AlleRia.Graph.Abstractions.Models;

// A node of this plugin, keyed by the GUID given (or a new one).
var nodeId = args.Length > 0 ? Guid.Parse(args[0]) : Guid.NewGuid();
var key = NodeKeyExtensions.Node(nodeId);
Console.WriteLine($"Node key:      {key.Canonical}");
Console.WriteLine($"Node key id:   {key.Id}");
// Parsing the canonical string must give back an equal key, so this prints True when the round
// trip holds.
Console.WriteLine($"Parsed equal:  {NodeKey.Parse(key.Canonical) == key}");

Console.WriteLine($"Super admin:   {Users.SuperAdminId}");
Console.WriteLine($"Edge labels:   {EdgeLabels.GetAll().Count}");
var pattern = RuleType.FromName("Pattern");
Console.WriteLine($"Rule type:     {pattern} = {pattern.Value}");

// A workspace item added to a user's state is linked to its root by a synthetic edge.
var state = new UserState { Root = new TreeItem { Id = NodeKeyExtensions.Node(Users.WorkspacesHeaderId), Name = "Workspaces" } };
// This synthetic_source value marks the item as a workspace, which is what links it to Root by a
// synthetic edge.
state.Items[key.Canonical] = new TreeItem
{
    Id = key,
    Name = "My workspace",
    Metadata = new() { ["synthetic_source"] = "user_context.workspace" },
};
// One edge is expected here: from the workspace item to Root.
foreach (var edge in state.SyntheticEdges)
{
    Console.WriteLine($"Synthetic edge: {edge.SourceKey} -[{edge.Label}]-> {edge.TargetKey}");
}
