/*
 * Records a card attached by id, with an expiration time and an index; only those three values are
 * persisted through MongoDB and MessagePack. The card definition is fetched from CardHandler on
 * first need and then cached. Each time property works backwards from ExpirationDate, using the
 * card's DurationTime in minutes and StarTime.Now. Cards that are not Timed report unlimited
 * remaining time and zero progress, and they do not expire.
 */
using Dortanix.Commons;
using Dortanix.Shared.Commons.Networking.DataModels;
using System;
using MesssagePack = MessagePack.MessagePackObjectAttribute;
using MesssageKey = MessagePack.KeyAttribute;
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Newtonsoft.Json;

namespace Dortanix.Attributes.Cards
{
    [MesssagePack]
    public class AttachedCard : AObject
    {
        /// <summary>
        /// Excluded from every serializer, so after loading, the definition is looked up again from
        /// CardId.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [MessagePack.IgnoreMember]
        private Card _card;

        [MongoDB.Bson.Serialization.Attributes.BsonElement("_cId")]
        [MesssageKey(0)]
        public int CardId { get; set; }

        [MongoDB.Bson.Serialization.Attributes.BsonElement("_d")]
        [MesssageKey(1)]
        public DateTime ExpirationDate { get; set; }

        [MongoDB.Bson.Serialization.Attributes.BsonElement("_indx")]
        [MesssageKey(2)]
        public int Index { get; set; }

        public AttachedCard() { }

        /// <summary>
        /// Turns a duration in minutes into an absolute expiry; for example, 30 gives StarTime.Now
        /// plus 30 minutes.
        /// </summary>
        [Obsolete("Use AttachedCard(int cardId, DateTime expirationDate, int index)")]
        public AttachedCard(int cardId, int durationTime, int index) : this(cardId, StarTime.Now + TimeSpan.FromMinutes(durationTime), index) { }

        public AttachedCard(AttachedCardDataModel model)
        {
            CardId = model.CardId;
            ExpirationDate = model.ExpirationDate;
            Index = model.Index;
        }

        public AttachedCard(int cardId, DateTime expirationDate, int index)
        {
            CardId = cardId;
            ExpirationDate = expirationDate;
            Index = index;
        }

        /// <summary>
        /// Only a non-null result is kept, so the lookup repeats on each access while CardHandler
        /// returns null.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [MessagePack.IgnoreMember]
        public Card Card => _card ?? (_card = CardHandler.GetCardWithId(CardId));

        /// <summary>
        /// An expiry of 12:00 with a DurationTime of 90 gives a start of 10:30.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [MessagePack.IgnoreMember]
        public DateTime Started => ExpirationDate - TimeSpan.FromMinutes(Card.DurationTime);

        /// <summary>
        /// For Timed cards this goes negative once the expiry has passed.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [MessagePack.IgnoreMember]
        public TimeSpan Remaining => Card.Duration == CardDuration.Timed ? ExpirationDate - StarTime.Now : TimeSpan.MaxValue;

        /// <summary>
        /// The result is not clamped: with a DurationTime of 60 and 15 minutes passed it is 0.25,
        /// and after expiry it exceeds 1. Reading Card in the condition fills _card before it is
        /// used as the divisor.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [MessagePack.IgnoreMember]
        public double Progress => Card.Duration == CardDuration.Timed ? TimePassed.TotalMinutes / _card.DurationTime : 0;

        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [MessagePack.IgnoreMember]
        public TimeSpan TimePassed => Card.Duration == CardDuration.Timed ? StarTime.Now - Started : TimeSpan.Zero;

        /// <summary>
        /// A missing card definition makes Card?.Duration null, which is not Timed, so the result
        /// is false.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [MessagePack.IgnoreMember]
        public bool HasExpired => Card?.Duration != CardDuration.Timed ? false : StarTime.Now > ExpirationDate;
    }
}
