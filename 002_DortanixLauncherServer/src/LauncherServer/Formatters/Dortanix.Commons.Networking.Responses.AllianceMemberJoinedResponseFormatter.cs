/*
 * Converts the message sent when a member joins an alliance into a four-element positional
 * MessagePack array, and back. The indexes are AllianceId=0, Member=1, LastOnline=2 and
 * LastLogOff=3. The member object and the two optional dates are written by formatters from the
 * resolver in the options. Deserialize collects elements by position and sets the properties after
 * the loop.
 */
using System;
using MessagePack;
using Dortanix.Shared.Commons.Networking.Responses;
using Dortanix.Entities.Alliances;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.Responses
{
    public sealed class AllianceMemberJoinedResponseFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.Responses.AllianceMemberJoinedResponse>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.Responses.AllianceMemberJoinedResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Must equal the four values written below. A reader relies on the positions, not on
            // names.
            writer.WriteArrayHeader(4);
            writer.Write(value.AllianceId);
            // The nested member object is written by the resolver's AllianceMember formatter. This
            // nests one level deeper in the data.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Alliances.AllianceMember>().Serialize(ref writer, value.Member, options);
            // The nullable-date formatter writes a missing date as nil. That nil reads back as
            // null instead of a default date.
            formatterResolver.GetFormatterWithVerify<System.Nullable<System.DateTime>>().Serialize(ref writer, value.LastOnline, options);
            formatterResolver.GetFormatterWithVerify<System.Nullable<System.DateTime>>().Serialize(ref writer, value.LastLogOff, options);
        }

        public global::Dortanix.Shared.Commons.Networking.Responses.AllianceMemberJoinedResponse Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            global::Dortanix.Entities.Alliances.AllianceMember __Member__ = default;
            System.Nullable<System.DateTime> __LastOnline__ = default;
            System.Nullable<System.DateTime> __LastLogOff__ = default;
            int __AllianceId__ = default;

            // Reads as many elements as the stream's array holds. For example, a 2-element array
            // sets AllianceId and Member and leaves both dates null.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 1:
                        __Member__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Alliances.AllianceMember>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __LastOnline__ = formatterResolver.GetFormatterWithVerify<System.Nullable<System.DateTime>>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __LastLogOff__ = formatterResolver.GetFormatterWithVerify<System.Nullable<System.DateTime>>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __AllianceId__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Properties are set once all elements have been read. Elements that were missing keep
            // their defaults: null for Member and the dates, and 0 for AllianceId.
            var ____result = new global::Dortanix.Shared.Commons.Networking.Responses.AllianceMemberJoinedResponse();
            ____result.Member = __Member__;
            ____result.LastOnline = __LastOnline__;
            ____result.LastLogOff = __LastLogOff__;
            ____result.AllianceId = __AllianceId__;
            reader.Depth--;
            return ____result;
        }
    }
}
