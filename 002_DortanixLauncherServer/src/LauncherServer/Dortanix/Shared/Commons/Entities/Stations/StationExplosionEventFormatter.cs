/*
 * Converts a StationExplosionEvent to and from a three-element MessagePack array: station id, an
 * exploding flag and the explosion type string. The int and the bool are written directly by the
 * writer, and the string goes through the resolver's string formatter. Deserialize reads the same
 * positions and skips anything beyond index 2.
 */
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.Entities.Stations;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.Stations
{
    public sealed class StationExplosionEventFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.Stations.StationExplosionEvent>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.Stations.StationExplosionEvent value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Index 0 holds StationId, index 1 IsExploding and index 2 ExplostionType.
            writer.WriteArrayHeader(3);
            writer.Write(value.StationId);
            writer.Write(value.IsExploding);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.ExplostionType, options);
        }

        public global::Dortanix.Shared.Commons.Entities.Stations.StationExplosionEvent Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this event toward the reader's nesting limit; reader.Depth-- before the
            // return undoes it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var StationId = default(int);
            // With a one-element array, IsExploding stays false and ExplostionType stays null.
            var IsExploding = default(bool);
            var ExplostionType = default(string);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        StationId = reader.ReadInt32();
                        break;
                    case 1:
                        // ReadBoolean expects a MessagePack true or false token and throws on any
                        // other type.
                        IsExploding = reader.ReadBoolean();
                        break;
                    case 2:
                        ExplostionType = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Entities.Stations.StationExplosionEvent();
            ____result.StationId = StationId;
            ____result.IsExploding = IsExploding;
            ____result.ExplostionType = ExplostionType;

            reader.Depth--;
            return ____result;
        }
    }
}
