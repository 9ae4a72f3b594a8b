/*
 * Converts EmpireInformationProfile objects to and from a five-element MessagePack array, where
 * each element's position rather than a key name identifies the field. Serialize writes Id,
 * DateCreated, EmpireId, EmpireDescription and Level in that order. Deserialize reads them back by
 * the same index into locals before it builds the object. Both methods take the string and
 * DateTime formatters from the resolver in the options they receive, so that resolver must be able
 * to supply them.
 */
using System;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Entities.Empires;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.Empires
{
    public sealed class EmpireInformationProfileFormatter : IMessagePackFormatter<EmpireInformationProfile>
    {
        public void Serialize(ref MessagePackWriter writer, EmpireInformationProfile value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;

            // The header count must match the five writes below. The reader assigns fields by
            // index against this order, so reordering the writes would shift every later field.
            writer.WriteArrayHeader(5);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.EmpireDescription, options);
            writer.Write(value.Level);
        }

        public EmpireInformationProfile Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth and throws once it passes the limit in
            // the security options. The decrement before the return undoes it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            int empireId = default(int);
            string empireDescription = default(string);
            int level = default(int);
            int id = default(int);
            global::System.DateTime dateCreated = default(global::System.DateTime);
            // Indices beyond 4 are skipped, and missing trailing ones keep their defaults. For
            // example, a three-element array yields a profile with a null description and Level 0.
            for (int i = 0; i < num; i++)
            {
                int num2 = i;
                switch (num2)
                {
                    case 2:
                        empireId = reader.ReadInt32();
                        break;
                    case 3:
                        empireDescription = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        level = reader.ReadInt32();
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

            // The id read at index 0 is passed to the constructor and is also assigned to Id
            // below.
            EmpireInformationProfile result = new EmpireInformationProfile(id);
            result.EmpireId = empireId;
            result.EmpireDescription = empireDescription;
            result.Level = level;
            result.Id = id;
            result.DateCreated = dateCreated;
            reader.Depth--;
            return result;
        }
    }
}
