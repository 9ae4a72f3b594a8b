/*
 * Converts StationSelfDestruct objects to and from a five-element MessagePack array holding Id,
 * DateCreated, StationId, StartedByEmpireId and DestructionTime at indices 0 to 4. Serialize
 * writes nil for null and otherwise writes the values in index order. Deserialize reads them by
 * index into locals, skips extra indices, and sets them on a new StationSelfDestruct.
 */
using System;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Entities.SelfDestruct;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.SelfDestruct
{
    public sealed class StationSelfDestructFormatter : IMessagePackFormatter<StationSelfDestruct>
    {
        public void Serialize(ref MessagePackWriter writer, StationSelfDestruct value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;

            writer.WriteArrayHeader(5);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            // StationId and StartedByEmpireId are plain integers at indices 2 and 3. Because both
            // are ints, swapping them here would go unnoticed on read.
            writer.Write(value.StationId);
            writer.Write(value.StartedByEmpireId);
            // DestructionTime at index 4 uses the same DateTime formatter as DateCreated at index
            // 1.
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DestructionTime, options);
        }

        public StationSelfDestruct Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Depth is raised here against the security limit and lowered again just before the
            // return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            int id = default(int);
            global::System.DateTime dateCreated = default(global::System.DateTime);
            int stationId = default(int);
            int startedByEmpireId = default(int);
            global::System.DateTime destructionTime = default(global::System.DateTime);
            // A two-element array leaves StationId and StartedByEmpireId at 0 and DestructionTime
            // at default(DateTime).
            for (int i = 0; i < num; i++)
            {
                int num2 = i;
                switch (num2)
                {
                    case 2:
                        stationId = reader.ReadInt32();
                        break;
                    case 3:
                        startedByEmpireId = reader.ReadInt32();
                        break;
                    case 4:
                        destructionTime = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        id = reader.ReadInt32();
                        break;
                    case 1:
                        dateCreated = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Fields are assigned only after the loop, so the object reflects the complete array.
            StationSelfDestruct result = new StationSelfDestruct();
            result.StationId = stationId;
            result.StartedByEmpireId = startedByEmpireId;
            result.DestructionTime = destructionTime;
            result.Id = id;
            result.DateCreated = dateCreated;
            reader.Depth--;
            return result;
        }
    }
}
