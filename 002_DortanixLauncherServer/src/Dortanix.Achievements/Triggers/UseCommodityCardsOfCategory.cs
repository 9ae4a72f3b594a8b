/*
 * Trigger that adds one progress for each CommodityCardUsed whose card category equals the
 * configured Type. Type is stored at MessagePack key 4 and carried over by the copy constructor.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.Attributes.Cards;

namespace Dortanix.Achievements.Triggers
{
	[BsonIgnoreExtraElements]
	[MessagePackObject]
	public class UseCommodityCardsOfCategory : ASingleTrigger
		<CommodityCardUsed>
	{
		[Key( 4 )]
		public CardCategory Type { get; set; }


		public UseCommodityCardsOfCategory()
		{
		}


		public UseCommodityCardsOfCategory( UseCommodityCardsOfCategory other ) : base( other )
		{
			Type = other.Type;
		}

		public override AGenericTrigger GetCopy( ) => new UseCommodityCardsOfCategory( this );

		protected sealed override bool Trigger( CommodityCardUsed action ) => action.Card.Category == Type ? AddProgress( 1 ) : false;

		/// <summary>
		/// When Type is Mercenary and Needed is above 1, the fixed word Mercenaries is used instead
		/// of Inflect; Needed 1 gives "Use a" followed by the inflected category.
		/// </summary>
		public override string ToString( ) => $"Use {( Needed > 1 ? Needed.ToString() : "a" )} {( Type == CardCategory.Mercenary && Needed > 1 ? "Mercenaries" : Type.ToString().Inflect( Needed ) )}.";
	}
}
