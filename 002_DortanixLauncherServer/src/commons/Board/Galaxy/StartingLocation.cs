/*
 * An orbiting body carrying a zone ID. The copy constructor copies that ID on top of the base
 * copy, so GetCopy preserves it.
 */
namespace Dortanix.Commons.Board.Galaxy
{
	using MessagePack;

	[ MessagePackObject ( false ) ]
	public class StartingLocation : OrbitingBody
	{
		[ Key ( 5 ) ]
		public int ZoneId { get; set; }

		public StartingLocation ( ) { }

		public StartingLocation ( StartingLocation other ) : base ( other ) { ZoneId = other.ZoneId; }

		public override ABody GetCopy ( )
		{
			return new StartingLocation ( this );
		}

		public override OrbitingBodyType GetBodyType ( )
		{
			return OrbitingBodyType.StartingLocation;
		}
	}
}
