/*
 * Converts an AttackerDetails object to and from a seven-element MessagePack array whose slots
 * follow the write order in Serialize. The writer emits bool, int and double fields directly. The
 * Attrib-keyed Stats dictionary, the HexIndex Origin and the StationName string go through
 * formatters fetched from options.Resolver. Deserialize reads each slot into a local by index,
 * then constructs the object and copies the locals in.
 */
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Settings
{
    public sealed class AttackerDetailsFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Settings.AttackerDetails>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Settings.AttackerDetails value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Slot order is 0 Stats, 1 Origin, 2 StationName, 3 LootsResources, 4
            // ProductionBuildingBiasWeight, 5 SignalInterference and 6 IsStealthed. The cases in
            // Deserialize use the same numbers.
            writer.WriteArrayHeader(7);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Attrib, double>>().Serialize(ref writer, value.Stats, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Origin, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.StationName, options);
            // The Write overload is chosen by the static type. The bool, int and double written
            // here must match ReadBoolean, ReadInt32 and ReadDouble in the corresponding cases,
            // because those reads throw on a different MessagePack type.
            writer.Write(value.LootsResources);
            writer.Write(value.ProductionBuildingBiasWeight);
            writer.Write(value.SignalInterference);
            writer.Write(value.IsStealthed);
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Settings.AttackerDetails Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // If the data holds fewer elements, say five, SignalInterference stays 0 and
            // IsStealthed stays false. Elements past index 6 go to the default branch and are
            // skipped.
            var length = reader.ReadArrayHeader();
            var __Stats__ = default(global::System.Collections.Generic.Dictionary<global::Dortanix.Attrib, double>);
            // Origin stays default(HexIndex) when the array ends before slot 1.
            var __Origin__ = default(global::Dortanix.HexIndex);
            var __StationName__ = default(string);
            var __LootsResources__ = default(bool);
            var __ProductionBuildingBiasWeight__ = default(int);
            var __SignalInterference__ = default(double);
            var __IsStealthed__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Stats__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Attrib, double>>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __Origin__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        // A nil string in slot 2 comes back as a null StationName.
                        __StationName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __LootsResources__ = reader.ReadBoolean();
                        break;
                    case 4:
                        __ProductionBuildingBiasWeight__ = reader.ReadInt32();
                        break;
                    case 5:
                        __SignalInterference__ = reader.ReadDouble();
                        break;
                    case 6:
                        __IsStealthed__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The object is created only after every slot is read, so a read that throws produces
            // no partial AttackerDetails.
            var ____result = new global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Settings.AttackerDetails();
            ____result.Stats = __Stats__;
            ____result.Origin = __Origin__;
            ____result.StationName = __StationName__;
            ____result.LootsResources = __LootsResources__;
            ____result.ProductionBuildingBiasWeight = __ProductionBuildingBiasWeight__;
            ____result.SignalInterference = __SignalInterference__;
            ____result.IsStealthed = __IsStealthed__;
            // Pairs with DepthStep. The early nil return skips this because no step was taken
            // there.
            reader.Depth--;
            return ____result;
        }
    }
}
