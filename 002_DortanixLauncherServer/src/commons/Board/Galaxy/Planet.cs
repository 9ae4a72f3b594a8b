/*
 * A named orbiting body. The copy constructor carries the name over on top of the base copy,
 * GetCopy duplicates through it, and GetBodyType reports Planet.
 */
namespace Dortanix.Commons.Board.Galaxy
{
	using MongoDB.Bson.Serialization.Attributes;

	using MessagePack;

	[ MessagePackObject ( false ) ]
	[ BsonIgnoreExtraElements ] // To support data generated under previous load structure.
	public class Planet : OrbitingBody, INamedBody
	{
		public Planet ( ) { }

		public Planet ( Planet other ) : base ( other )
		{
			Name = other.Name;
		}

		[ Key ( 5 ) ]
		public string Name { get; set; }

		public void SetName ( string name )
		{
			Name = name;
		}

		public override ABody GetCopy ( )
		{
			return new Planet ( this );
		}

		public override OrbitingBodyType GetBodyType ( )
		{
			return OrbitingBodyType.Planet;
		}
	}
}
