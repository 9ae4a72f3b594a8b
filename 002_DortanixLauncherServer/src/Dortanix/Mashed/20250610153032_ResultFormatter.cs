/*
 * Converts a DisableEmpiresResult to and from a ten-element MessagePack array. Message and
 * IsSuccess occupy indices 0 and 1, and indices 2 and 3 are always written as nil. The nullable
 * error sits at index 4, the API error message at 5, and four sets of empire ids at 6 through 9.
 * Deserialize reads by index into locals, skipping the two nil slots and anything past index 9,
 * and then assigns every value to a new result through its setters.
 */
using System.Buffers;
using System.Collections.Generic;
using MessagePack;


using Dortanix.Shared.Results;


#pragma warning disable 282			// C# language specification does not define initialization order between fields in partial class
#pragma warning disable 169			// 'field' is never used
#pragma warning disable CS0618		// 'ExportAttribute' is obsolete: This attribute is used internally for generated code.

namespace MessagePack.Formatters.Dortanix.Shared.Results
{
    public sealed class DisableEmpiresResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Results.DisableEmpiresResult>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Results.DisableEmpiresResult value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Ten elements, counting the two nil placeholders at indices 2 and 3.
            writer.WriteArrayHeader(10);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            // Indices 2 and 3 carry no data but must still be written, because readers find Error,
            // ApiErrorMessage and the sets by position. Dropping them would move Error to index 2.
            writer.WriteNil();
            writer.WriteNil();
            // Error is nullable, so a result without an error goes through the nullable formatter
            // and comes back as null rather than as the enum's zero value.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Results.DisableEmpiresError?>().Serialize(ref writer, value.Error, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.ApiErrorMessage, options);
            // Each of the four id sets is typed as ISet<int>, so Deserialize gets back whichever
            // concrete set the resolver's formatter for that interface creates.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ISet<int>>().Serialize(ref writer, value.EmpireIdsAlreadyDisabled, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ISet<int>>().Serialize(ref writer, value.EmpireIdsAlreadyBeingDisabled, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ISet<int>>().Serialize(ref writer, value.EmpireIdsNotFound, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ISet<int>>().Serialize(ref writer, value.EmpireIdsDisabled, options);
        }

        public global::Dortanix.Shared.Results.DisableEmpiresResult Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // With fewer than ten elements, the later values stay at their defaults. For example,
            // a six-element array leaves all four id sets null.
            var length = reader.ReadArrayHeader();
            var __ApiErrorMessage__ = default(string);
            var __EmpireIdsAlreadyDisabled__ = default(global::System.Collections.Generic.ISet<int>);
            var __EmpireIdsAlreadyBeingDisabled__ = default(global::System.Collections.Generic.ISet<int>);
            var __EmpireIdsNotFound__ = default(global::System.Collections.Generic.ISet<int>);
            var __EmpireIdsDisabled__ = default(global::System.Collections.Generic.ISet<int>);
            var __Error__ = default(global::Dortanix.Shared.Results.DisableEmpiresError?);
            // Message and IsSuccess are held under backing-field style local names, but they are
            // still assigned through their property setters below.
            var ____Message_k__BackingField = default(string);
            var ____IsSuccess_k__BackingField = default(bool);

            for (int i = 0; i < length; i++)
            {
                // The case labels are listed out of index order, but the switch matches on i, so
                // each element is still read at its own index.
                switch (i)
                {
                    case 5:
                        __ApiErrorMessage__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __EmpireIdsAlreadyDisabled__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ISet<int>>().Deserialize(ref reader, options);
                        break;
                    case 7:
                        __EmpireIdsAlreadyBeingDisabled__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ISet<int>>().Deserialize(ref reader, options);
                        break;
                    case 8:
                        __EmpireIdsNotFound__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ISet<int>>().Deserialize(ref reader, options);
                        break;
                    case 9:
                        __EmpireIdsDisabled__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ISet<int>>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Error__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Results.DisableEmpiresError?>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        ____Message_k__BackingField = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        ____IsSuccess_k__BackingField = reader.ReadBoolean();
                        break;
                    default:
                        // The nil tokens at indices 2 and 3 land here and are skipped, as is
                        // anything after index 9.
                        reader.Skip();
                        break;
                }
            }

            // Every value, including IsSuccess, is set after reading, so a payload that lacks
            // index 1 leaves IsSuccess false.
            var ____result = new global::Dortanix.Shared.Results.DisableEmpiresResult();
            ____result.ApiErrorMessage = __ApiErrorMessage__;
            ____result.EmpireIdsAlreadyDisabled = __EmpireIdsAlreadyDisabled__;
            ____result.EmpireIdsAlreadyBeingDisabled = __EmpireIdsAlreadyBeingDisabled__;
            ____result.EmpireIdsNotFound = __EmpireIdsNotFound__;
            ____result.EmpireIdsDisabled = __EmpireIdsDisabled__;
            ____result.Error = __Error__;
            ____result.Message = ____Message_k__BackingField;
            ____result.IsSuccess = ____IsSuccess_k__BackingField;
            reader.Depth--;
            return ____result;
        }

    }

}


#pragma warning restore 168
#pragma warning restore 414
#pragma warning restore 659
#pragma warning restore 282

#pragma warning restore 169
#pragma warning restore CS0618
