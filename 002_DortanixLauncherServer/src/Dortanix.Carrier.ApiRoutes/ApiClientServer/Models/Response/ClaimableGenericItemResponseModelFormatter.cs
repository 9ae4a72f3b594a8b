/*
 * Converts ClaimableGenericItemResponseModel to and from a ten-element MessagePack array.
 * Positions 0 to 3 hold the same Id, RecordId, DateCreated and DateSeenByOwner sequence as the
 * other item formatters here. They are followed by GameId, GameName, DateClaimed,
 * ClaimableItemType, ChargesMax and ChargesSpent. Nullable values, the string, the dates and the
 * enum go through formatters from the options' resolver, while plain integers are written
 * directly. Deserialize accepts arrays of any length, reading known positions into locals and
 * building the model once the array is consumed.
 */
using System;

// ReSharper disable once CheckNamespace
namespace MessagePack.Formatters.Dortanix.Shared.ApiClientServer.Models.Response
{
    public sealed class ClaimableGenericItemResponseModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableGenericItemResponseModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableGenericItemResponseModel value, MessagePackSerializerOptions options)
        {
            if (value is null) { writer.WriteNil(); return; }
            var resolver = options.Resolver;
            // Ten must match the writes below; a new property means raising this count and reading
            // it at position 10 in Deserialize.
            writer.WriteArrayHeader(10);
            writer.Write(value.Id);
            writer.Write(value.RecordId);
            
            resolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            
            resolver.GetFormatterWithVerify<System.Nullable<System.DateTime>>().Serialize(ref writer, value.DateSeenByOwner, options);
            
            // GameId travels as nil when it has no value and comes back as null.
            resolver.GetFormatterWithVerify<System.Nullable<int>>().Serialize(ref writer, value.GameId, options);
            
            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.GameName, options);
            
            // DateClaimed is likewise nil when absent, so a missing claim date stays null after a
            // round trip.
            resolver.GetFormatterWithVerify<System.Nullable<System.DateTime>>().Serialize(ref writer, value.DateClaimed, options);
            
            resolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableItemType>().Serialize(ref writer, value.ClaimableItemType, options);
            // ChargesMax and ChargesSpent use MessagePack's compact integer form; a value of 3,
            // for example, takes a single byte.
            writer.Write(value.ChargesMax);
            writer.Write(value.ChargesSpent);
        }

        public global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableGenericItemResponseModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null!; }
            options.Security.DepthStep(ref reader);
            var resolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // Stays Unknown if the array ends before position 7.
            global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableItemType __ClaimableItemType__ = global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableItemType.Unknown;
            int __ChargesMax__ = default!;
            int __ChargesSpent__ = default!;
            System.Nullable<int> __GameId__ = default!;
            string __GameName__ = default!;
            System.Nullable<System.DateTime> __DateClaimed__ = default!;
            int __Id__ = default!;
            int __RecordId__ = default!;
            System.DateTime __DateCreated__ = default!;
            System.Nullable<System.DateTime> __DateSeenByOwner__ = default!;
            // Positions fill only their own locals; an eight-element array, for instance, sets
            // everything up to ClaimableItemType and leaves ChargesMax and ChargesSpent at 0.
            for (var i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 7:
                        __ClaimableItemType__ = resolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableItemType>().Deserialize(ref reader, options);
                        break;
                    case 8:
                        __ChargesMax__ = reader.ReadInt32();
                        break;
                    case 9:
                        __ChargesSpent__ = reader.ReadInt32();
                        break;
                    case 4:
                        __GameId__ = resolver.GetFormatterWithVerify<System.Nullable<int>>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __GameName__ = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __DateClaimed__ = resolver.GetFormatterWithVerify<System.Nullable<System.DateTime>>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __RecordId__ = reader.ReadInt32();
                        break;
                    case 2:
                        __DateCreated__ = resolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __DateSeenByOwner__ = resolver.GetFormatterWithVerify<System.Nullable<System.DateTime>>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Positions past 9 are skipped whole, so longer arrays still read.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableGenericItemResponseModel();
            ____result.ClaimableItemType = __ClaimableItemType__;
            ____result.ChargesMax = __ChargesMax__;
            ____result.ChargesSpent = __ChargesSpent__;
            ____result.GameId = __GameId__;
            ____result.GameName = __GameName__;
            ____result.DateClaimed = __DateClaimed__;
            ____result.Id = __Id__;
            ____result.RecordId = __RecordId__;
            ____result.DateCreated = __DateCreated__;
            ____result.DateSeenByOwner = __DateSeenByOwner__;
            // Undoes DepthStep so nesting is counted correctly for the caller.
            reader.Depth--;
            return ____result;
        }
    }
}
