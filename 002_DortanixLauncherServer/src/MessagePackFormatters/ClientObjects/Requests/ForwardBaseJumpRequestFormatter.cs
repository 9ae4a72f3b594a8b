/*
 * Converts a ForwardBaseJumpRequest to and from a four-element positional array of StationId,
 * Destination, DateRequested and Duration. StationId is written as an integer directly. The
 * HexIndex, DateTime and TimeSpan values go through formatters from the options' resolver. Reading
 * gathers all four values, passes them to the four-argument constructor in the same order, and
 * then assigns them to the properties again. A null request is written as nil, and nil reads back
 * as null.
 */
using System;
using MessagePack;
using Dortanix.Shared.Commons.ClientObjects.Requests;

#nullable disable

namespace MessagePack.Formatters.Dortanix.Shared.Commons.ClientObjects.Requests
{
    public sealed class ForwardBaseJumpRequestFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.ClientObjects.Requests.ForwardBaseJumpRequest>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.ClientObjects.Requests.ForwardBaseJumpRequest? value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The header of 4 must match the four writes below.
            writer.WriteArrayHeader(4);
            writer.Write(value.StationId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Destination, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateRequested, options);
            // Duration is encoded by the resolver's TimeSpan formatter, so the reading side must
            // resolve a formatter for TimeSpan that decodes the same form.
            formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Serialize(ref writer, value.Duration, options);
        }

        public global::Dortanix.Shared.Commons.ClientObjects.Requests.ForwardBaseJumpRequest? Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // The depth increment is paired with the Depth-- before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __StationId__ = default(global::System.Int32);
            var __Destination__ = default(global::Dortanix.HexIndex);
            var __DateRequested__ = default(global::System.DateTime);
            var __Duration__ = default(global::System.TimeSpan);

            // Missing trailing elements keep their defaults. For example, a two-element array
            // passes DateTime.MinValue as DateRequested and TimeSpan.Zero as Duration to the
            // constructor. Elements past index 3 are skipped.
            for (int i = 0; i < length; i++)
            {
                var key = i;
                switch (key)
                {
                    case 0:
                        __StationId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Destination__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __DateRequested__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __Duration__ = formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The constructor arguments follow the array order 0 to 3. The property assignments
            // after it then set the same decoded values once more.
            var ____result = new global::Dortanix.Shared.Commons.ClientObjects.Requests.ForwardBaseJumpRequest(__StationId__, __Destination__, __DateRequested__, __Duration__);
            ____result.StationId = __StationId__;
            ____result.Destination = __Destination__;
            ____result.DateRequested = __DateRequested__;
            ____result.Duration = __Duration__;
            reader.Depth--;
            return ____result;
        }
    }
}
