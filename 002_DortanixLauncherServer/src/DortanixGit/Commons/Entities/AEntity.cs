/*
 * Gives keyed entities a creation timestamp and equality by key: two instances are equal only when
 * both are non-null, have the same runtime type and have equal Id. The == operator, the
 * IEqualityComparer members and GetHashCode all lead back to the typed Equals, so sets and
 * dictionaries agree with ==.
 */
using System;
using System.Collections.Generic;
using Dortanix.Entities;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.Commons.Managers;
using MessagePack;
using Newtonsoft.Json;

namespace Dortanix.Commons.Entities
{
    public abstract class AEntity<TKey> : AObject, IEntity<TKey>, IEquatable<AEntity<TKey>>, IEqualityComparer<AEntity<TKey>>
		where TKey : struct, IEquatable<TKey>
    {
        #region Constructors

        protected AEntity()
        {
            DateCreated = StarTime.Now;
        }

        #endregion

        #region Properties

        [BsonId][Key(0)] public TKey Id { get; set; }

		[Key(1)]public DateTime DateCreated { get; set; }

        #endregion

        #region Methods

        public override bool Equals(object other) => Equals(other as AEntity<TKey>);

        public bool Equals(AEntity<TKey> p)
        {
            // Casting to object compares references, so the overloaded == is not called here.
            if ((object)p == null)
            {
                return false;
            }
            else if ((object)this == (object)p)
            {
                return true;
            }
            else if (GetType() != p.GetType())
            {
                // A different subclass with the same Id is never equal, even though both hash
                // alike.
                return false;
            }
            return Id.Equals(p.Id);
        }
        
        public override int GetHashCode() => 1730272759 * (-1521134295 + Id.GetHashCode());

        public bool Equals(AEntity<TKey> x, AEntity<TKey> y) => x == y;

        public int GetHashCode(AEntity<TKey> obj) => (object)obj != null ? obj.GetHashCode() : 0;

        public static bool operator ==(AEntity<TKey> lhs, AEntity<TKey> rhs)
        {
            // Two nulls are equal; if only one side is null, rhs?.Equals yields false either way.
            if ((object)lhs == null && (object)rhs == null)
                return true;
            return rhs?.Equals(lhs) ?? false;
        }

        public static bool operator !=(AEntity<TKey> lhs, AEntity<TKey> rhs)
        {
            return !(lhs == rhs);
        }

        #endregion
    }
}
