/*
 * Entity contract: an Id whose type is an equatable struct, plus a creation date.
 */
using System;

namespace Dortanix.Entities
{
    public interface IEntity<TKey> where TKey : struct, IEquatable<TKey>
    {
        TKey Id { get; }

        DateTime DateCreated { get; }
    }
}
