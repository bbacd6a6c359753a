/*
 * Exposes one user's identifier, display name, email and initials as read-only properties.
 */
using System;

namespace AlleRia.Graph.Abstractions
{
    public interface ICurrentUser
    {
        Guid Id { get; }
        string Name { get; }
        string Email { get; }
        string Initials { get; }
    }
}
