/*
 * Common base of player actions, recording which empire acted, when and where, stored in BSON
 * under short element names. The constructor stamps Date with StarTime.Now, and any value assigned
 * afterwards replaces it.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons;
using Dortanix.Commons.Entities;
using Dortanix.Entities.Empires;
using Dortanix.GamePieces.Structures;

namespace Dortanix.Achievements.Actions
{
	public abstract class APlayerAction : AObject,
		IPlayerActionDetails
	{
		[BsonElement( "eId" )]
		public int EmpireId { get; set; }


		[BsonElement( "d" )]
		public System.DateTime Date { get; set; }


		[BsonElement( "p" )]
		public HexIndex Position { get; set; }


		[BsonIgnore]
		[IgnoreMember]
		private Empire _empire;

		public APlayerAction()
		{
			Date = StarTime.Now;
		}


		/// <summary>
		/// The lookup uses as Empire, so an AEmpire of another type yields null, and a null result
		/// is looked up again on each access.
		/// </summary>
		[BsonIgnore]
		[IgnoreMember]
		public Empire Empire => _empire == null ? ( _empire = EmpireManager.Get( EmpireId ) as Empire ) : _empire;
	}
}
