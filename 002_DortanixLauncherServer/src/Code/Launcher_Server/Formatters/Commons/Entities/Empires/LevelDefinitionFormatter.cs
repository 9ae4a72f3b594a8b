/*
 * Converts LevelDefinition objects to and from a five-element MessagePack array whose positions
 * hold Id, DateCreated, Level, Min and Max. Serialize writes nil for a null object and otherwise
 * writes the five values in order. Deserialize turns nil back into null, reads each array index
 * into a matching local, and then fills a new LevelDefinition from those locals.
 */
using System;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Entities.Empires;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.Empires
{
    public sealed class LevelDefinitionFormatter : IMessagePackFormatter<LevelDefinition>
    {
        public void Serialize(ref MessagePackWriter writer, LevelDefinition value, MessagePackSerializerOptions options)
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
            writer.Write(value.Level);
            // Min and Max are written as doubles, and Deserialize expects doubles at indices 3 and
            // 4.
            writer.Write(value.Min);
            writer.Write(value.Max);
        }

        public LevelDefinition Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // This step and the Depth decrement before the return keep the reader's nesting count
            // balanced across nested formatters.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            int level = default(int);
            double min = default(double);
            double max = default(double);
            int id = default(int);
            global::System.DateTime dateCreated = default(global::System.DateTime);
            // The loop runs for the count in the header, not a fixed five. Extra elements fall to
            // the default case and are skipped, and a shorter array leaves Min and Max at 0.0.
            for (int i = 0; i < num; i++)
            {
                int num2 = i;
                switch (num2)
                {
                    case 2:
                        level = reader.ReadInt32();
                        break;
                    case 3:
                        min = reader.ReadDouble();
                        break;
                    case 4:
                        max = reader.ReadDouble();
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

            LevelDefinition result = new LevelDefinition();
            result.Level = level;
            result.Min = min;
            result.Max = max;
            result.Id = id;
            result.DateCreated = dateCreated;
            reader.Depth--;
            return result;
        }
    }
}
