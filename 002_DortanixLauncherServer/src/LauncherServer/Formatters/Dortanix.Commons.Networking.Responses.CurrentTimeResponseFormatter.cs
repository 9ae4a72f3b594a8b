/*
 * Converts a pair of client and server tick counts to and from a two-element MessagePack array,
 * and back. ClientTicks is at index 0 and ServerTicks at index 1. Both are plain 64-bit integers,
 * so no other formatter is involved.
 */
using MessagePack;
using Dortanix.Shared.Commons.Networking.Responses;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.Responses
{
    public sealed class CurrentTimeResponseFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.Responses.CurrentTimeResponse>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.Responses.CurrentTimeResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Two elements, in the order that Deserialize reads them.
            writer.WriteArrayHeader(2);
            // Write(long) picks the shortest integer encoding that holds the value. Small tick
            // counts therefore take fewer than nine bytes.
            writer.Write(value.ClientTicks);
            writer.Write(value.ServerTicks);
        }

        public global::Dortanix.Shared.Commons.Networking.Responses.CurrentTimeResponse Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The stream's own array length drives the loop. A one-element array sets ClientTicks
            // and leaves ServerTicks at 0.
            var length = reader.ReadArrayHeader();
            long __ClientTicks__ = default;
            long __ServerTicks__ = default;

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __ClientTicks__ = reader.ReadInt64();
                        break;
                    case 1:
                        __ServerTicks__ = reader.ReadInt64();
                        break;
                    // Any elements past index 1 are read past and ignored.
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.Responses.CurrentTimeResponse();
            ____result.ClientTicks = __ClientTicks__;
            ____result.ServerTicks = __ServerTicks__;
            reader.Depth--;
            return ____result;
        }
    }
}
