using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Entities;

namespace Dortanix.Commons.ClientObjects.Claims
{
	/// <summary>
	/// A packet used to send and update of a specific claim.
	/// </summary>
	public class ClaimUpdatePacket : AObject
	{
		/// <summary>
		/// The stored field is named "ClaimProvider" even though the property is called Claim.
		/// </summary>
		[ BsonElement( "ClaimProvider" ) ]
		public ClaimProvider			Claim { get; private set; }

		[ BsonElement( "IsToBeDestroyed" ) ]
		public bool						IsToBeDestroyed { get; private set; }


		public ClaimUpdatePacket( )
		{ }

		public ClaimUpdatePacket( ClaimProvider claim, bool isToBeDestroyed )
		{
			this.Claim = claim;
			this.IsToBeDestroyed = isToBeDestroyed;
		}
	}
}
