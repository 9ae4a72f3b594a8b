/*
 * A named body that holds a direct reference to its system instead of reaching it through a
 * parent. That reference is excluded from serialization and is not copied, so GetSystem returns
 * null on a loaded or copied star until SetSystem is called.
 */
namespace Dortanix.Commons.Board.Galaxy
{
	using MongoDB.Bson.Serialization.Attributes;

	using MessagePack;

	[ MessagePackObject ( false ) ]
	public class Star : ABody, INamedBody
	{
		[ BsonIgnore ]
		[ IgnoreMember ]
		private ASystem _system;

		public Star ( ) { }

		public Star ( Star other ) : base ( other )
		{
			Name = other.Name;
		}

		public override ASystem GetSystem ( )
		{
			return _system;
		}

		public override ABody GetCopy ( )
		{
			return new Star ( this );
		}

		public void SetSystem ( ASystem system )
		{
			_system = system;
		}

		[ Key ( 5 ) ]
		public string Name { get; set; }

		public void SetName ( string name )
		{
			Name = name;
		}

		/// <summary>
		/// Moves the star to a position, and its orbiting bodies with it.
		/// </summary>
		public void SetPosition ( HexIndex position )
		{
			// The offset is taken once before any body moves, so every body collected by GetBodies
			// shifts by the same amount.
			var offset = position - Position;
			var bodies = new System.Collections.Generic.List<ABody> ( );
			GetBodies ( bodies );
			foreach ( var body in bodies )
				body.Position += offset;
		}

		public override OrbitingBodyType GetBodyType ( )
		{
			return OrbitingBodyType.Star;
		}
	}
}
