/*
 * Serializes BreakdownDailyRewardGiverBindingModel as a one-element MessagePack array whose only
 * slot is a CardId value. CardId is not a plain integer here. It is written and read through the
 * formatter that options.Resolver supplies for the CardId type. When reading, an empty array
 * leaves the value at CardId.Unknown, and any extra elements are skipped.
 */
using System.Buffers;
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;


using Dortanix.Shared.Commons.GamePieces.Cards;



#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class BreakdownDailyRewardGiverBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.BreakdownDailyRewardGiverBindingModel>
    {

        /// <summary>
        /// Null becomes nil. Otherwise the value is wrapped in a one-element array, which
        /// Deserialize expects.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.BreakdownDailyRewardGiverBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            // Throws if the resolver has no formatter for CardId. The encoding in the slot is
            // whatever that formatter produces.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.GamePieces.Cards.CardId>().Serialize(ref writer, value.CardId, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.BreakdownDailyRewardGiverBindingModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            } 

            // Raises reader.Depth under the security limit. The decrement before returning
            // restores it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // CardId.Unknown is what an empty array produces, rather than the type's zero value.
            global::Dortanix.Shared.Commons.GamePieces.Cards.CardId __CardId__ = global::Dortanix.Shared.Commons.GamePieces.Cards.CardId.Unknown;

            // Only index 0 is read. For example, a two-element array keeps the first value and
            // skips the second.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // Uses the same resolver lookup as Serialize, so both sides agree on
                        // CardId's encoding.
                        __CardId__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.GamePieces.Cards.CardId>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.BreakdownDailyRewardGiverBindingModel();
            ____result.CardId = __CardId__;
        
            // Balances DepthStep so the caller's nesting count is unchanged.
            reader.Depth--;
            return ____result;
        }
    }

}


#pragma warning restore 168
#pragma warning restore 219
