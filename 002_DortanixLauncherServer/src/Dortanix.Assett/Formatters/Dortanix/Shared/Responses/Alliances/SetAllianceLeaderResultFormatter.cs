/*
 * Turns a SetAllianceLeaderResult into a five-element MessagePack array and back, matching fields
 * by index rather than name: 0 Message, 1 IsSuccess, 4 Error, with 2 and 3 written as nil.
 * Deserialize copies the values onto a new instance only after the whole array has been read.
 */
using System;
using MessagePack;
using Dortanix.Shared.Responses.Alliances;

namespace MessagePack.Formatters.Dortanix.Shared.Responses.Alliances {
    public sealed class SetAllianceLeaderResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Responses.Alliances.SetAllianceLeaderResult> {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Responses.Alliances.SetAllianceLeaderResult value, global::MessagePack.MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The header promises exactly five values, matching the five writes that follow.
            writer.WriteArrayHeader(5);
            formatterResolver.GetFormatterWithVerify<System.String>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            writer.WriteNil();
            writer.WriteNil();
            // A null Error goes out as nil, so Message "no", IsSuccess false and no Error give
            // ["no", false, nil, nil, nil].
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Responses.Alliances.SetAllianceLeaderError?>().Serialize(ref writer, value.Error, options);
        }

        public global::Dortanix.Shared.Responses.Alliances.SetAllianceLeaderResult Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            // Nil in place of the array yields null without touching the depth counter.
            if (reader.TryReadNil()) {
                return null;
            }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __Error__ = default(global::Dortanix.Shared.Responses.Alliances.SetAllianceLeaderError?);
            var __Message__ = default(System.String);
            var __IsSuccess__ = default(System.Boolean);

            for (int i = 0; i < length; i++) {
                switch (i) {
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<System.String>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        // Slot 1 must hold a boolean; nil or any other type makes ReadBoolean
                        // fail.
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    case 4:
                        __Error__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Responses.Alliances.SetAllianceLeaderError?>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Skip consumes one whole value, nested or not, keeping later indexes
                        // aligned with their slots.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Responses.Alliances.SetAllianceLeaderResult();
            ____result.Error = __Error__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            reader.Depth--;
            return ____result;
        }
    }
}
