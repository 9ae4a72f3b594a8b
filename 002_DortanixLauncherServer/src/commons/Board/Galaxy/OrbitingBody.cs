/*
 * Base class for bodies placed around a parent. GetSystem asks Parent for the system, so Parent
 * must be set before that call. The BsonKnownTypes list lets stored documents of the four
 * subclasses load as those types.
 */
namespace Dortanix.Commons.Board.Galaxy
{
	using MongoDB.Bson.Serialization.Attributes;

	using MessagePack;

	[ MessagePackObject ( false ) ]
	[ BsonKnownTypes ( typeof ( Planet ), typeof ( Moon ), typeof ( StartingLocation ), typeof ( NpcLocation ) ) ]
	[ BsonDiscriminator ( RootClass = false ) ]
	public class OrbitingBody : ABody
	{
		public OrbitingBody ( )
		{
		}

		public OrbitingBody ( OrbitingBody other ) : base ( other )
		{
		}

		public override ASystem GetSystem ( )
		{
			return Parent.GetSystem ( );
		}

		public override ABody GetCopy ( )
		{
			return new OrbitingBody ( this );
		}

		public override OrbitingBodyType GetBodyType ( )
		{
			return OrbitingBodyType.OrbitingBody;
		}
	}
}
