/*
 * Converts a ProbeModel to and from a nine-element MessagePack array in which each property holds
 * a fixed index. Serialize writes the integers and the double scan strength directly, and passes
 * the two dates, the duration and the hex position to formatters from the options' resolver.
 * Deserialize reads them back in the same index order into locals. The new ProbeModel is filled
 * only after the whole array has been read, and elements beyond index 8 are skipped.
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
    public sealed class ProbeModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Networking.DataModels.ProbeModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Networking.DataModels.ProbeModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Nine elements, from Id at index 0 to ScanStrength at index 8.
            writer.WriteArrayHeader(9);
            writer.Write(value.Id);
            // Date and DateCreated are two distinct DateTime values at indices 1 and 2. Swapping
            // them here or in Deserialize would silently exchange them, because both have the same
            // type on the wire.
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.Date, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            // Duration uses the resolver's TimeSpan formatter, so that formatter, not this method,
            // sets its wire form.
            formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Serialize(ref writer, value.Duration, options);
            writer.Write(value.EmpireId);
            writer.Write(value.MissionId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            writer.Write(value.Radius);
            // ScanStrength is a double, the only floating-point element, and must be read with
            // ReadDouble at index 8.
            writer.Write(value.ScanStrength);
        }

        public global::Dortanix.Shared.Networking.DataModels.ProbeModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the depth for this probe before reading its elements. The Depth-- at the end
            // restores it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Elements are matched by position. For example, a seven-element payload fills Id
            // through Position and leaves Radius at 0 and ScanStrength at 0.0.
            var length = reader.ReadArrayHeader();
            var __Id__ = default(int);
            var __Date__ = default(global::System.DateTime);
            var __DateCreated__ = default(global::System.DateTime);
            var __Duration__ = default(global::System.TimeSpan);
            var __EmpireId__ = default(int);
            var __MissionId__ = default(int);
            var __Position__ = default(global::Dortanix.HexIndex);
            var __Radius__ = default(int);
            var __ScanStrength__ = default(double);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Date__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __Duration__ = formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 5:
                        __MissionId__ = reader.ReadInt32();
                        break;
                    case 6:
                        __Position__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 7:
                        __Radius__ = reader.ReadInt32();
                        break;
                    case 8:
                        __ScanStrength__ = reader.ReadDouble();
                        break;
                    default:
                        // Trailing elements beyond the nine known ones are skipped without error.
                        reader.Skip();
                        break;
                }
            }

            // The probe is built only after the loop, with each property taking either its decoded
            // value or its default.
            var ____result = new global::Dortanix.Shared.Networking.DataModels.ProbeModel();
            ____result.Id = __Id__;
            ____result.Date = __Date__;
            ____result.DateCreated = __DateCreated__;
            ____result.Duration = __Duration__;
            ____result.EmpireId = __EmpireId__;
            ____result.MissionId = __MissionId__;
            ____result.Position = __Position__;
            ____result.Radius = __Radius__;
            ____result.ScanStrength = __ScanStrength__;
            // Undoes the depth raised by DepthStep at the start of the method.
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
