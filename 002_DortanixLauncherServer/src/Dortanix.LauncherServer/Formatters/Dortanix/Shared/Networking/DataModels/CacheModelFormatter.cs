/*
 * Converts a CacheModel to and from an eleven-element MessagePack array in which each property
 * sits at a fixed index. Integer fields and the tick count are written straight to the writer. The
 * creation date, the strings, the two enums and the loot-table id collection go through formatters
 * obtained from the options' resolver. Deserialize mirrors Serialize index by index into locals
 * and only then creates the CacheModel and sets each property, so a truncated array yields an
 * object whose missing properties hold their defaults. Both directions must agree on the index of
 * every property.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using MessagePack;


using Dortanix.Commons.Entities.Caches;
using Dortanix.Shared.Networking.DataModels;


#pragma warning disable 282			// C# language specification does not define initialization order between fields in partial class
#pragma warning disable 169			// 'field' is never used
#pragma warning disable CS0618		// 'ExportAttribute' is obsolete: This attribute is used internally for generated code.

namespace MessagePack.Formatters.Dortanix.Shared.Networking.DataModels
{
    public sealed class CacheModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Networking.DataModels.CacheModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Networking.DataModels.CacheModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null model is written as a single nil token, and Deserialize maps that token back
            // to null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Eleven matches the writes below, from Id at index 0 to DateReceivedTicks at index
            // 10.
            writer.WriteArrayHeader(11);
            writer.Write(value.Id);
            // DateCreated goes through the resolver's DateTime formatter, while DateReceivedTicks
            // at index 10 is a plain long. The two time values are therefore encoded differently
            // and must each be read back with their own method.
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            writer.Write(value.TemplateId);
            writer.Write(value.Version);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
            // CacheType and CacheRarity are resolved per type, so each one's wire form is whatever
            // the resolver's formatter for that enum writes.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Caches.CacheType>().Serialize(ref writer, value.CacheType, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Caches.CacheRarity>().Serialize(ref writer, value.CacheRarity, options);
            // LootTableIds is typed as ICollection<int>. Deserialize gets back whatever concrete
            // collection the resolver's formatter for that interface produces, not necessarily the
            // type that was serialized.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<int>>().Serialize(ref writer, value.LootTableIds, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Description, options);
            writer.Write(value.DateReceivedTicks);
        }

        public global::Dortanix.Shared.Networking.DataModels.CacheModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil token is consumed here and yields null, without creating a CacheModel or
            // touching the depth counter.
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the reader depth and checks it against the security limit. The Depth-- before
            // the return lowers it again.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The loop runs to the count found in the data. For example, a 12-element payload
            // reads indices 0 to 10 and skips index 11.
            var length = reader.ReadArrayHeader();
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);
            var __EmpireId__ = default(int);
            var __TemplateId__ = default(int);
            var __Version__ = default(int);
            var __Name__ = default(string);
            var __CacheType__ = default(global::Dortanix.Commons.Entities.Caches.CacheType);
            var __CacheRarity__ = default(global::Dortanix.Commons.Entities.Caches.CacheRarity);
            var __LootTableIds__ = default(global::System.Collections.Generic.ICollection<int>);
            var __Description__ = default(string);
            // Any index the payload does not reach leaves its local at the default, such as a null
            // Name or a DateReceivedTicks of 0.
            var __DateReceivedTicks__ = default(long);

            for (int i = 0; i < length; i++)
            {
                // Cases follow the same index order as Serialize. Changing an index in one method
                // without the other would shift every later property.
                switch (i)
                {
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __TemplateId__ = reader.ReadInt32();
                        break;
                    case 4:
                        __Version__ = reader.ReadInt32();
                        break;
                    case 5:
                        __Name__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __CacheType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Caches.CacheType>().Deserialize(ref reader, options);
                        break;
                    case 7:
                        __CacheRarity__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Caches.CacheRarity>().Deserialize(ref reader, options);
                        break;
                    case 8:
                        __LootTableIds__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<int>>().Deserialize(ref reader, options);
                        break;
                    case 9:
                        __Description__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 10:
                        // Read as a raw 64-bit integer, matching the long written at index 10.
                        __DateReceivedTicks__ = reader.ReadInt64();
                        break;
                    default:
                        // Unknown trailing elements are consumed with Skip, so the reader ends
                        // after the whole array.
                        reader.Skip();
                        break;
                }
            }

            // Properties are set only after all elements are read, so a failure partway through
            // throws before any CacheModel is produced.
            var ____result = new global::Dortanix.Shared.Networking.DataModels.CacheModel();
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            ____result.EmpireId = __EmpireId__;
            ____result.TemplateId = __TemplateId__;
            ____result.Version = __Version__;
            ____result.Name = __Name__;
            ____result.CacheType = __CacheType__;
            ____result.CacheRarity = __CacheRarity__;
            ____result.LootTableIds = __LootTableIds__;
            ____result.Description = __Description__;
            ____result.DateReceivedTicks = __DateReceivedTicks__;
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
