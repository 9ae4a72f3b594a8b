/*
 * A named orbiting body that is copied together with its name; it inherits the base OrbitingBody
 * body type.
 */
namespace Dortanix.Commons.Board.Galaxy
{
	using MessagePack;

	[ MessagePackObject ( false ) ]
	public class Moon : OrbitingBody, INamedBody
	{
		public Moon ( ) { }

		public Moon ( Moon other ) : base ( other )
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
			return new Moon ( this );
		}
	}
}
