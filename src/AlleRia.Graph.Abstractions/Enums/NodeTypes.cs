using System.Security.Cryptography;
using System.Text;

namespace AlleRia.Graph.Abstractions.Enums;

/// <summary>
/// Deterministic identifiers for well-known graph entities
/// </summary>
public static class NodeTypes
{
    /// <summary>
    /// Generates a name-based GUID (RFC 4122 version 5, SHA-1) for a name within a namespace
    /// </summary>
    /// <param name="namespaceId">Namespace GUID (e.g. the RFC 4122 DNS namespace)</param>
    /// <param name="name">Name within the namespace</param>
    /// <returns>The same GUID for the same namespace and name</returns>
    public static Guid GenerateGuidV5(Guid namespaceId, string name)
    {
        // RFC 4122 hashes the namespace in network byte order, so the GUID bytes are taken
        // big-endian rather than in the mixed-endian .NET layout.
        var data = namespaceId.ToByteArray(bigEndian: true).Concat(Encoding.UTF8.GetBytes(name)).ToArray();
        var hash = SHA1.HashData(data);
        // Sets the version nibble to 5 and the variant bits to binary 10; only 16 of the 20 SHA-1
        // bytes are kept.
        hash[6] = (byte)((hash[6] & 0x0F) | 0x50);
        hash[8] = (byte)((hash[8] & 0x3F) | 0x80);
        return new Guid(hash.AsSpan(0, 16), bigEndian: true);
    }
}
