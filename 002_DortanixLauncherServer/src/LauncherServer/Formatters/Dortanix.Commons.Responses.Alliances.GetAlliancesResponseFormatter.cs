/*
 * Converts the alliance-listing response to and from a six-element positional MessagePack array,
 * and back. Message is at index 0 and IsSuccess at 1. Indexes 2 and 3 are written as nil and never
 * read. The optional Error is at 4 and the Alliances collection at 5. Deserialize skips the unread
 * positions and sets the four properties after the loop. Each AllianceDataModel inside the
 * collection is written by the resolver's formatter for that type.
 */
using System;
using System.Collections.Generic;
using MessagePack;
using Dortanix.Shared.Commons.Responses.Alliances;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Responses.Alliances
{
    public sealed class GetAlliancesResponseFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Responses.Alliances.GetAlliancesResponse>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Responses.Alliances.GetAlliancesResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Six slots, including the two nil slots at indexes 2 and 3. The count keeps Error and
            // Alliances at 4 and 5, where Deserialize expects them.
            writer.WriteArrayHeader(6);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            // These two nils hold indexes 2 and 3. Deserialize routes both to its default branch
            // and skips them.
            writer.WriteNil();
            writer.WriteNil();
            // The nullable-enum formatter writes nil when no error is set. That nil reads back as
            // a null Error.
            formatterResolver.GetFormatterWithVerify<System.Nullable<global::Dortanix.Shared.Commons.Responses.Alliances.GetAlliancesError>>().Serialize(ref writer, value.Error, options);
            // The collection is written through the resolver's ICollection formatter. Each
            // alliance inside it is written as its own nested array.
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.ICollection <global::Dortanix.Shared.Commons.Responses.Alliances.AllianceDataModel>>().Serialize(ref writer, value.Alliances, options);
        }

        public global::Dortanix.Shared.Commons.Responses.Alliances.GetAlliancesResponse Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The array length from the stream bounds the loop. A 2-element array sets Message and
            // IsSuccess and leaves Error and Alliances null.
            var length = reader.ReadArrayHeader();
            System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Responses.Alliances.AllianceDataModel> __Alliances__ = default;
            System.Nullable<global::Dortanix.Shared.Commons.Responses.Alliances.GetAlliancesError> __Error__ = default;
            string __Message__ = default;
            bool __IsSuccess__ = default;

            // The cases are keyed by position. Indexes 2 and 3 have no case, so they fall through
            // to Skip.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 5:
                        __Alliances__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Responses.Alliances.AllianceDataModel>>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Error__ = formatterResolver.GetFormatterWithVerify<System.Nullable<global::Dortanix.Shared.Commons.Responses.Alliances.GetAlliancesError>>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    // Handles the nil placeholders at 2 and 3 and any elements past index 5.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Properties are set after the loop, so nothing is assigned until every element has
            // been read.
            var ____result = new global::Dortanix.Shared.Commons.Responses.Alliances.GetAlliancesResponse();
            ____result.Alliances = __Alliances__;
            ____result.Error = __Error__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            reader.Depth--;
            return ____result;
        }
    }
}
