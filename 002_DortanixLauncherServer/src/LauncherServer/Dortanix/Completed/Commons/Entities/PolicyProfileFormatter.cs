/*
 * Converts a PolicyProfile to and from a six-element MessagePack array: id, creation time, empire
 * id, faction, faction change time and the list of card slots. Id and DateCreated sit at positions
 * 0 and 1 and are read into separate locals, because the id is also the constructor argument for
 * the result. The slot list is written through the resolver's list formatter, which uses the
 * resolver's PolicyCardSlot formatter for each element. Fields missing from a short array keep
 * their defaults.
 */
using System;
using System.Collections.Generic;
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.Entities;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities
{
    public sealed class PolicyProfileFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.PolicyProfile>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.PolicyProfile value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(6);
            // Id and EmpireId are plain ints written directly with MessagePack's compact integer
            // encoding, not through the resolver.
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.FactionId>().Serialize(ref writer, value.Faction, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.FactionLastModified, options);
            // Slots goes last, at index 5, which matches case 5 in Deserialize.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.Entities.PolicyCardSlot>>().Serialize(ref writer, value.Slots, options);
        }

        public global::Dortanix.Shared.Commons.Entities.PolicyProfile Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this object toward the reader's nesting limit; reader.Depth-- at the end
            // undoes it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var EmpireId = default(int);
            var Faction = global::Dortanix.Shared.ApiClientServer.FactionId.Unknown;
            var FactionLastModified = default(global::System.DateTime);
            // Slots stays null unless element 5 is present, so a five-element array yields a
            // profile with a null slot list.
            var Slots = default(global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.Entities.PolicyCardSlot>);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    // The loop index chooses the field, not the order of the cases in the switch.
                    // Listing indexes 0 and 1 last changes nothing.
                    case 2:
                        // ReadInt32 throws if the stored integer does not fit in an int.
                        EmpireId = reader.ReadInt32();
                        break;
                    case 3:
                        Faction = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.FactionId>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        FactionLastModified = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        Slots = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.Entities.PolicyCardSlot>>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The id read from index 0 is passed to the constructor and is assigned to Id again
            // below. When index 0 is missing, both use 0.
            var ____result = new global::Dortanix.Shared.Commons.Entities.PolicyProfile(__Id__);
            ____result.EmpireId = EmpireId;
            ____result.Faction = Faction;
            ____result.FactionLastModified = FactionLastModified;
            ____result.Slots = Slots;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;

            reader.Depth--;
            return ____result;
        }
    }
}
