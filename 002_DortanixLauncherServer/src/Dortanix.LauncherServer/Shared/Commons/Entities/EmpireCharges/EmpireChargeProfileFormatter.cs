/*
 * Converts an EmpireChargeProfile to and from MessagePack as a seven-element positional array. Id
 * and DateCreated from the AEntity<int> base come first, at indexes 0 and 1. Next come EmpireId,
 * the ChargeUsesByType dictionary, and the LastDailyReset, LastWeeklyReset and LastMonthlyReset
 * timestamps. Serialize writes nil for null and otherwise writes the seven values in that order.
 * Deserialize reads them by index into locals, creates the profile, and assigns the derived fields
 * and then the base fields. The dictionary and DateTime values are encoded by formatters from
 * options.Resolver, so reading and writing need resolvers that agree on those types.
 */
using System.Collections.Concurrent;
using MessagePack;
using MessagePack.Formatters;
using System;
using System.Buffers;
using Dortanix.Shared.Commons.Entities.EmpireCharges;
using Dortanix.Commons.Rules;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.EmpireCharges
{
    public sealed class EmpireChargeProfileFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil(); return;
            }
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The header count covers both base fields and the five fields of this type.
            writer.WriteArrayHeader(7);
            // Inherited members are reached through the base cast and written first, which fixes
            // them at indexes 0 and 1.
            writer.Write(((global::Dortanix.Commons.Entities.AEntity<System.Int32>)value).Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, ((global::Dortanix.Commons.Entities.AEntity<System.Int32>)value).DateCreated, options);
            writer.Write(value.EmpireId);
            // The per-type use counts are encoded by the formatter the resolver returns for
            // ConcurrentDictionary<EmpireChargeType, int>. That formatter also determines how each
            // EmpireChargeType key is written.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Concurrent.ConcurrentDictionary<global::Dortanix.Commons.Rules.EmpireChargeType, int>>().Serialize(ref writer, value.ChargeUsesByType, options);
            // The three reset timestamps follow in daily, weekly, monthly order at indexes 4, 5
            // and 6. Swapping two of them would swap their meaning for stored data without any
            // error.
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.LastDailyReset, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.LastWeeklyReset, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.LastMonthlyReset, options);
        }

        public global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts the profile as one nesting level. The dictionary read inside it adds another.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // The stored length limits which fields are filled. For example, a length of 5 fills
            // Id, DateCreated, EmpireId, ChargeUsesByType and LastDailyReset, while
            // LastWeeklyReset and LastMonthlyReset stay DateTime.MinValue.
            int length = reader.ReadArrayHeader();
            var __EmpireId__ = default(int);
            var __ChargeUsesByType__ = default(global::System.Collections.Concurrent.ConcurrentDictionary<global::Dortanix.Commons.Rules.EmpireChargeType, int>);
            var __LastDailyReset__ = default(global::System.DateTime);
            var __LastWeeklyReset__ = default(global::System.DateTime);
            var __LastMonthlyReset__ = default(global::System.DateTime);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        // The dictionary returned here becomes ChargeUsesByType as it is. If the
                        // array ends before index 3, the property stays null rather than holding
                        // an empty dictionary.
                        __ChargeUsesByType__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Concurrent.ConcurrentDictionary<global::Dortanix.Commons.Rules.EmpireChargeType, int>>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __LastDailyReset__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __LastWeeklyReset__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __LastMonthlyReset__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    // The base fields are handled last in the switch even though they are the
                    // first two values on the wire.
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    // Values past index 6 are skipped so the reader is left after this array.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The profile is created only once every element has been read. The base properties
            // are set through the AEntity<int> cast after the derived ones.
            var ____result = new global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile();
            ((global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile)____result).EmpireId = __EmpireId__;
            ((global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile)____result).ChargeUsesByType = __ChargeUsesByType__;
            ((global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile)____result).LastDailyReset = __LastDailyReset__;
            ((global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile)____result).LastWeeklyReset = __LastWeeklyReset__;
            ((global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile)____result).LastMonthlyReset = __LastMonthlyReset__;
            ((global::Dortanix.Commons.Entities.AEntity<System.Int32>)____result).Id = __Id__;
            ((global::Dortanix.Commons.Entities.AEntity<System.Int32>)____result).DateCreated = __DateCreated__;
            // Restores the depth raised by DepthStep.
            reader.Depth--;
            return ____result;
        }
    }
}
