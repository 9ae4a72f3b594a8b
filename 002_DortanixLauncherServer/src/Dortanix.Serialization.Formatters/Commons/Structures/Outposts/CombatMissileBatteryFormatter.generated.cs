/*
 * Converts a CombatMissileBattery to and from an eleven-element MessagePack array with the same
 * slot layout as CombatLogisticsHubFormatter. Serialize writes the properties in slot order 0 to
 * 10. Deserialize reads each element into a local by index and assigns all of them to a new
 * battery once the array is exhausted. Dictionary, string, HexIndex and the two outpost enum-like
 * types go through formatters from options.Resolver, while the ints and doubles are written and
 * read directly.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts
{
    public sealed class CombatMissileBatteryFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts.CombatMissileBattery>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts.CombatMissileBattery value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Slots are 0 Stats, 1 TotalDamageReceived, 2 TotalDamageRestored, 3 TotalDamageDealt,
            // 4 Name, 5 Position, 6 ScanStrength, 7 Id, 8 Type, 9 Level and 10 Augmentation.
            writer.WriteArrayHeader(11);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Attrib, double>>().Serialize(ref writer, value.Stats, options);
            // The damage totals are written as doubles and must be read back with ReadDouble in
            // cases 1 to 3. A mismatch in MessagePack type makes the read throw.
            writer.Write(value.TotalDamageReceived);
            writer.Write(value.TotalDamageRestored);
            writer.Write(value.TotalDamageDealt);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            writer.Write(value.ScanStrength);
            // Id and Level are ints, read back with ReadInt32 in cases 7 and 9.
            writer.Write(value.Id);
            // Type and Augmentation are encoded by whatever formatter the resolver supplies for
            // their types, so the bytes here depend on that formatter.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostType>().Serialize(ref writer, value.Type, options);
            writer.Write(value.Level);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostAugmentation>().Serialize(ref writer, value.Augmentation, options);
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts.CombatMissileBattery Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The count comes from the data. A 5-element array yields Stats, the three damage
            // totals and Name, and leaves Position, ScanStrength, Id, Type, Level and Augmentation
            // at their defaults.
            var length = reader.ReadArrayHeader();
            var __Id__ = default(int);
            var __Type__ = default(global::Dortanix.Entities.Outposts.OutpostType);
            var __Level__ = default(int);
            var __Augmentation__ = default(global::Dortanix.Entities.Outposts.OutpostAugmentation);
            var __Name__ = default(string);
            var __Position__ = default(global::Dortanix.HexIndex);
            var __ScanStrength__ = default(double);
            var __TotalDamageReceived__ = default(double);
            var __TotalDamageRestored__ = default(double);
            var __TotalDamageDealt__ = default(double);
            var __Stats__ = default(global::System.Collections.Generic.Dictionary<global::Dortanix.Attrib, double>);

            for (int i = 0; i < length; i++)
            {
                // Cases start at 7 but are matched by index value only. What matters is that each
                // number equals the slot Serialize writes that property to.
                switch (i)
                {
                    case 7:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 8:
                        __Type__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostType>().Deserialize(ref reader, options);
                        break;
                    case 9:
                        __Level__ = reader.ReadInt32();
                        break;
                    case 10:
                        __Augmentation__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostAugmentation>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Name__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __Position__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __ScanStrength__ = reader.ReadDouble();
                        break;
                    case 1:
                        __TotalDamageReceived__ = reader.ReadDouble();
                        break;
                    case 2:
                        __TotalDamageRestored__ = reader.ReadDouble();
                        break;
                    case 3:
                        __TotalDamageDealt__ = reader.ReadDouble();
                        break;
                    case 0:
                        __Stats__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Attrib, double>>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Any index above 10 is consumed and ignored, so extra trailing elements
                        // do not break reading.
                        reader.Skip();
                        break;
                }
            }

            // The battery is built only after every slot is read, so a read that throws leaves no
            // partial CombatMissileBattery.
            var ____result = new global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts.CombatMissileBattery();
            ____result.Id = __Id__;
            ____result.Type = __Type__;
            ____result.Level = __Level__;
            ____result.Augmentation = __Augmentation__;
            ____result.Name = __Name__;
            ____result.Position = __Position__;
            ____result.ScanStrength = __ScanStrength__;
            ____result.TotalDamageReceived = __TotalDamageReceived__;
            ____result.TotalDamageRestored = __TotalDamageRestored__;
            ____result.TotalDamageDealt = __TotalDamageDealt__;
            ____result.Stats = __Stats__;
            // Pairs with DepthStep. The early nil return skips this because no step was taken
            // there.
            reader.Depth--;
            return ____result;
        }
    }
}
