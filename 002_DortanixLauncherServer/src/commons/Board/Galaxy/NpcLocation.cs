/*
 * An orbiting body tagged with an NPC strength. The parameterless constructor sets the strength to
 * None, the copy constructor carries it over, and GetCopy and GetBodyType report the body as an
 * NpcLocation.
 */
namespace Dortanix.Commons.Board.Galaxy
{
	using NPCs;

	using MessagePack;

	[ MessagePackObject ( false ) ]
	public class NpcLocation : OrbitingBody
	{
		[ Key ( 5 ) ]
		public NPCStrength Strength { get; set; }

		public NpcLocation ( ) : this ( NPCStrength.None ) { }

		public NpcLocation ( NPCStrength strength )
		{
			Strength = strength;
		}

		public NpcLocation ( NpcLocation other ) : base ( other )
		{
			Strength = other.Strength;
		}

		public override ABody GetCopy ( )
		{
			return new NpcLocation ( this );
		}

		public override OrbitingBodyType GetBodyType ( )
		{
			return OrbitingBodyType.NpcLocation;
		}
	}
}
