/*
 * Encodes BreakDownCardBindingModel as a three-slot MessagePack array: CardId, then StationId,
 * then IsBoosted. StationId is nullable, so it goes through the resolver's int? formatter, which
 * writes nil for a missing value. Deserialize reads the slots by position into locals and builds
 * the model once the loop ends. Absent trailing slots leave CardId 0, StationId null and IsBoosted
 * false.
 */
using System.Buffers;
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;




#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class BreakDownCardBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.BreakDownCardBindingModel>
    {

        /// <summary>
        /// A null model is written as nil, not as an array.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.BreakDownCardBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Three slots are declared, and there are three writes below.
            writer.WriteArrayHeader(3);
            writer.Write(value.CardId);
            // Going through the nullable formatter lets a missing station be sent as nil and
            // return as null, rather than as 0.
            formatterResolver.GetFormatterWithVerify<int?>().Serialize(ref writer, value.StationId, options);
            writer.Write(value.IsBoosted);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.BreakDownCardBindingModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            } 

            // Counts one level toward the maximum depth in options.Security. This is undone at the
            // end.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            int __CardId__ = default(int);
            // StationId starts as null. An array of length 1 therefore gives a model with no
            // station.
            int? __StationId__ = default(int?);
            bool __IsBoosted__ = default(bool);

            // For example, an array holding 12, nil and true yields CardId 12, StationId null and
            // IsBoosted true.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __CardId__ = reader.ReadInt32();
                        break;
                    case 1:
                        // Accepts either nil or an integer for slot 1.
                        __StationId__ = formatterResolver.GetFormatterWithVerify<int?>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __IsBoosted__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.BreakDownCardBindingModel();
            ____result.CardId = __CardId__;
            ____result.StationId = __StationId__;
            ____result.IsBoosted = __IsBoosted__;
        
            // Must accompany the DepthStep on every path that returns a model.
            reader.Depth--;
            return ____result;
        }
    }

}


#pragma warning restore 168
#pragma warning restore 219
