/*
 * Holds the graph plugin's id string and a nested context id and group name.
 */
namespace AlleRia.Graph.Abstractions
{
    public class GraphConfig
    {
        /// <summary>
        /// This is a mutable static field, not a const; NodeKeyExtensions parses it as a GUID on
        /// every call, so it must stay a valid GUID string.
        /// </summary>
        public static string PluginId = "4f8d7fa2-9a2c-428f-a7a6-c3816da156c9";
        public static class Context
        {
            public const string Id = "d3b5f5e1-1c4e-4f3e-9f4a-2b6e5c8d7a9b";
            public const string Group = "Graph";
        }
    }
}
