/*
 * Converts an AllianceApplication to and from a five-element MessagePack array and back. Serialize
 * writes nil for a null object. Otherwise it writes the array header and then AllianceId,
 * EmpireId, Sent, MessageTitle and MessageBody in that order. Deserialize reads by the same index
 * positions, so both methods must agree on which slot each property occupies. DateTime and string
 * values go through whatever formatters the options' resolver supplies.
 */
#pragma warning disable 105
using System;
using System.Linq;
using MessagePack;

#pragma warning restore 105

namespace MessagePack.Formatters.Dortanix.Commons.Entities {
    /// <summary>
    /// Serialized by object key number mode(non primitive format.).
    /// </summary>
    public sealed class AllianceApplicationFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Entities.AllianceApplication> {
        
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Entities.AllianceApplication value, global::MessagePack.MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
            }
            else {
                global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
                // The count must match the number of writes below, because a reader relies on the
                // header to know how many elements belong to this object.
                writer.WriteArrayHeader(5);
                writer.Write(value.AllianceId);
                writer.Write(value.EmpireId);
                // GetFormatterWithVerify throws when the resolver has no formatter for the type,
                // so a misconfigured resolver fails here instead of producing partial output.
                formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.Sent, options);
                formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MessageTitle, options);
                formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MessageBody, options);
            }
        }
        
        public global::Dortanix.Commons.Entities.AllianceApplication Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }
            
            // DepthStep raises reader.Depth and throws once the configured maximum nesting is
            // exceeded; the matching decrement comes just before the return.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The length may differ from five. With a three-element array only indices 0 to 2 are
            // read and both message strings stay null, while any elements past index 4 fall to the
            // default branch and are skipped.
            int length = reader.ReadArrayHeader();
            int __AllianceId__ = default(int);
            int __EmpireId__ = default(int);
            global::System.DateTime __Sent__ = default(global::System.DateTime);
            string __MessageTitle__ = default(string);
            string __MessageBody__ = default(string);
            
            for (int i = 0; i < length; i++) {
                switch (i) {
                    case 0:
                        __AllianceId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 2:
                        __Sent__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __MessageTitle__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __MessageBody__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Skip consumes the whole unknown element, nested content included,
                        // keeping the reader positioned on the next one.
                        reader.Skip();
                        break;
                }
            }
            
            // The object is built only after the loop, so fields absent from the data keep the
            // defaults declared above: 0, default DateTime or null.
            var ____result = new global::Dortanix.Commons.Entities.AllianceApplication();
            ____result.AllianceId = __AllianceId__;
            ____result.EmpireId = __EmpireId__;
            ____result.Sent = __Sent__;
            ____result.MessageTitle = __MessageTitle__;
            ____result.MessageBody = __MessageBody__;
            // Undoes the DepthStep above; it is not reached if any read throws.
            reader.Depth--;
            return ____result;
        }
    }
}
