/*
 * Writes a DisbandFleetResult as a six-slot MessagePack array and reads it back by position: 0
 * Message, 1 IsSuccess, 2 and 3 nil fillers, 4 the nullable Error, 5 the nullable UnitsDeposited
 * count. Deserialize collects the slots into locals and only then fills a new instance, so the
 * slot order on the wire, not the order of assignment, is what both methods must share.
 */
using System;
using MessagePack;
using Dortanix.Shared.Results;

namespace MessagePack.Formatters.Dortanix.Shared.Results {
    public sealed class DisbandFleetResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Results.DisbandFleetResult> {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Results.DisbandFleetResult value, global::MessagePack.MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // Six here matches the six values written below; adding a field means raising it.
            writer.WriteArrayHeader(6);
            formatterResolver.GetFormatterWithVerify<System.String>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            writer.WriteNil();
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Results.DisbandFleetError?>().Serialize(ref writer, value.Error, options);
            // A null UnitsDeposited is written as nil and a set one as an integer: Message "ok",
            // IsSuccess true, no Error and 12 units give ["ok", true, nil, nil, nil, 12].
            formatterResolver.GetFormatterWithVerify<System.Int32?>().Serialize(ref writer, value.UnitsDeposited, options);
        }

        public global::Dortanix.Shared.Results.DisbandFleetResult Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }

            // Counts this level toward the maximum nesting depth; the matching decrement is just
            // before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __UnitsDeposited__ = default(System.Int32?);
            var __Error__ = default(global::Dortanix.Shared.Results.DisbandFleetError?);
            var __Message__ = default(System.String);
            var __IsSuccess__ = default(System.Boolean);

            // With a five-slot array, slot 5 is never read and UnitsDeposited stays null.
            for (int i = 0; i < length; i++) {
                switch (i) {
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<System.String>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    case 4:
                        __Error__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Results.DisbandFleetError?>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __UnitsDeposited__ = formatterResolver.GetFormatterWithVerify<System.Int32?>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Any index not handled above, such as 2, 3 or 6 and beyond, is skipped as
                        // one whole value.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Results.DisbandFleetResult();
            ____result.UnitsDeposited = __UnitsDeposited__;
            ____result.Error = __Error__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            reader.Depth--;
            return ____result;
        }
    }
}
