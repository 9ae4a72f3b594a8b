/*
 * Converts a MissionHintModel to and from a three-element MessagePack array holding the mission
 * id, the creation date and the array of affected hexes, each at a fixed index. Serialize writes
 * nil for a null model and otherwise the three elements in order. Deserialize reverses this,
 * reading into locals and then setting the properties on a new model.
 */
using System;
using System.Buffers;
using MessagePack;


using Dortanix.Shared.Networking.DataModels;


#pragma warning disable 282			// C# language specification does not define initialization order between fields in partial class
#pragma warning disable 169			// 'field' is never used
#pragma warning disable CS0618		// 'ExportAttribute' is obsolete: This attribute is used internally for generated code.

namespace MessagePack.Formatters.Dortanix.Shared.Networking.DataModels
{
    public sealed class MissionHintModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Networking.DataModels.MissionHintModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Networking.DataModels.MissionHintModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Three elements: MissionId at 0, DateCreated at 1, HexesAffected at 2.
            writer.WriteArrayHeader(3);
            writer.Write(value.MissionId);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            // HexesAffected is an array of HexIndex, so both the element encoding and the handling
            // of a null array are left to the resolver's formatter for HexIndex[].
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex[]>().Serialize(ref writer, value.HexesAffected, options);
        }

        public global::Dortanix.Shared.Networking.DataModels.MissionHintModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the depth before the hex array is read. The Depth-- at the end restores it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // With fewer than three elements, the missing values keep their defaults. For example,
            // a one-element array leaves DateCreated as the default DateTime and HexesAffected
            // null.
            var length = reader.ReadArrayHeader();
            var __MissionId__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);
            var __HexesAffected__ = default(global::Dortanix.HexIndex[]);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __MissionId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __HexesAffected__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex[]>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Any index past 2 is skipped, so extra trailing data does not break the
                        // read.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Networking.DataModels.MissionHintModel();
            ____result.MissionId = __MissionId__;
            ____result.DateCreated = __DateCreated__;
            ____result.HexesAffected = __HexesAffected__;
            // Lowers the depth raised by DepthStep before handing the model back.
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
