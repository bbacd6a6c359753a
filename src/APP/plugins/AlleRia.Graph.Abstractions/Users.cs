/*
 * Defines fixed GUIDs for the super admin user and three header nodes. Each is derived from its
 * own name string by NodeTypes.GenerateGuidV5 under one shared namespace GUID.
 */
using System;

namespace AlleRia.Graph.Abstractions
{
    public static class Users
    {
        /// <summary>
        /// Static readonly values are computed once, when the class is first initialized. Changing
        /// a name string or the namespace GUID yields a different id, so stored references to the
        /// old value would no longer match.
        /// </summary>
        public static readonly Guid SuperAdminId = Enums.NodeTypes.GenerateGuidV5(new Guid("6ba7b810-9dad-11d1-80b4-00c04fd430c8"), "AlleRia.User.SuperAdmin");
        public static readonly Guid WorkspacesHeaderId = Enums.NodeTypes.GenerateGuidV5(new Guid("6ba7b810-9dad-11d1-80b4-00c04fd430c8"), "AlleRia.Header.Workspaces");
        public static readonly Guid WorkitemsHeaderId = Enums.NodeTypes.GenerateGuidV5(new Guid("6ba7b810-9dad-11d1-80b4-00c04fd430c8"), "AlleRia.Header.Workitems");
        public static readonly Guid ThreadsHeaderId = Enums.NodeTypes.GenerateGuidV5(new Guid("6ba7b810-9dad-11d1-80b4-00c04fd430c8"), "AlleRia.Header.Threads");
    }
}
