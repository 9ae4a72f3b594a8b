/*
 * Formation mover that also carries Cargo, stored under the BSON name crgo; the full constructor
 * passes the movement values to the base and then sets the cargo.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Attributes;

namespace Dortanix.Commons.Events.Movers
{
	public abstract class ACargoMover : AFormationMover
	{
		[BsonElement("crgo")]
		public Cargo Cargo
		{
			get;
			set;
		}

		protected ACargoMover() : base()
		{
		}

		protected ACargoMover(Formation formation, HexIndex from, HexIndex to, Cargo cargo, double speed, double signalInterference, double speedBonus = 0) : 
			base(formation, from, to, speed, signalInterference, speedBonus)
		{
			this.Cargo = cargo;
		}
	}
}
