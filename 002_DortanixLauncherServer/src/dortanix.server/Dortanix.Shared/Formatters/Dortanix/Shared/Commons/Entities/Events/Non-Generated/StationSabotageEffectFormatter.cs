/*
 * Converts a StationSabotageEffect to and from a ten-slot MessagePack array. Slots 0 to 2 hold the
 * id, creation time and total duration. Slots 3 to 7 hold the empire id, hex position, disabled
 * outgoing movement types and the two disable flags. Slot 8 is written as nil, and slot 9 holds
 * the serialized effects. The date, time span, position and both arrays go through the resolver's
 * formatters. Deserialize matches slots by index whatever the order of its switch cases, skips
 * slot 8 and anything past 9, and sets every read value on a fresh instance.
 */
namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.Events
{
    using global::Dortanix.Shared.Commons.Attributes.Effects;
    using global::Dortanix.Shared.Commons.Entities.Events;
    using global::System;
    using global::Dortanix;
    using global::Dortanix.Commons.Events;

    using global::MessagePack;

    public sealed class StationSabotageEffectFormatter : IMessagePackFormatter<StationSabotageEffect>
    {
        public void Serialize(ref MessagePackWriter writer, StationSabotageEffect value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Ten slots are written, even though only nine carry properties, because slot 8 is
            // occupied by a nil.
            writer.WriteArrayHeader(10);
            writer.Write(value.Id);
            // The DateTime and TimeSpan use the resolver's formatters, so their wire form depends
            // on the formatters registered there.
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Serialize(ref writer, value.TotalDuration, options);
            writer.Write(value.EmpireId);
            // The position is a HexIndex, delegated to its own formatter and read back at index 4.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            // The arrays are written through the resolver's array formatters, which handle null
            // and the element encoding.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Events.MovementType[]>().Serialize(ref writer, value.DisableOutgoingMovementTypes, options);
            writer.Write(value.DisableProduction);
            writer.Write(value.DisableConstruction);
            // Slot 8 carries no property; Deserialize skips it through its default case, so slot 9
            // stays at a fixed index.
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Effects.SerializedEffect[]>().Serialize(ref writer, value.Effects, options);
        }

        public StationSabotageEffect Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // A shorter array leaves the trailing fields at their defaults; for example, an
            // eight-slot array never reaches index 9, so Effects stays null.
            var length = reader.ReadArrayHeader();
            var __EmpireId__ = default(int);
            var __Position__ = default(global::Dortanix.HexIndex);
            var __DisableOutgoingMovementTypes__ = default(global::Dortanix.Commons.Events.MovementType[]);
            var __DisableProduction__ = default(bool);
            var __DisableConstruction__ = default(bool);
            var __Effects__ = default(global::Dortanix.Shared.Commons.Attributes.Effects.SerializedEffect[]);
            var __TotalDuration__ = default(global::System.TimeSpan);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            for (int i = 0; i < length; i++)
            {
                // Each index selects its own field, so the case order is irrelevant; for example,
                // the DateTime written second is read when i is 1.
                switch (i)
                {
                    case 3:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 4:
                        __Position__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __DisableOutgoingMovementTypes__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Events.MovementType[]>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __DisableProduction__ = reader.ReadBoolean();
                        break;
                    case 7:
                        __DisableConstruction__ = reader.ReadBoolean();
                        break;
                    case 9:
                        __Effects__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Effects.SerializedEffect[]>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __TotalDuration__ = formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    // Index 8 and any index above 9 land here and are skipped, keeping the reader
                    // aligned.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Requires a parameterless constructor and public setters; fields for slots that were
            // not present keep their defaults.
            var ____result = new global::Dortanix.Shared.Commons.Entities.Events.StationSabotageEffect();
            ____result.EmpireId = __EmpireId__;
            ____result.Position = __Position__;
            ____result.DisableOutgoingMovementTypes = __DisableOutgoingMovementTypes__;
            ____result.DisableProduction = __DisableProduction__;
            ____result.DisableConstruction = __DisableConstruction__;
            ____result.Effects = __Effects__;
            ____result.TotalDuration = __TotalDuration__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            // Undoes DepthStep before the result is returned.
            reader.Depth--;
            return ____result;
        }
    }
}
