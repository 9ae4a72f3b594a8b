/*
 * Player action about one card. The Card is looked up by CardId through CardHandler on first
 * access and cached.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Cards;

namespace Dortanix.Achievements.Actions
{
	public abstract class ACardAction : APlayerAction
	{
		public int CardId { get; set; }

		private Card _card = null;

		public Card Card => _card == null ? ( _card = CardHandler.GetCardWithId( CardId ) ) : _card;
	}
}
