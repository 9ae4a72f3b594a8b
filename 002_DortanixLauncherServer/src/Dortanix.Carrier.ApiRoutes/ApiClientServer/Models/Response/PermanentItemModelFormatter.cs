/*
 * Maps PermanentItemModel to a seven-element MessagePack array and back. It shares the Id,
 * RecordId, DateCreated and DateSeenByOwner prefix at positions 0 to 3 with the other item
 * formatters. Unlike them, it places PermanentItemDefinition, PermanentItemClass and IsDraft
 * directly at positions 4 to 6 instead of nesting a definition object. Dates, the string and the
 * enum use formatters from the options' resolver, while the integers and the bool are written
 * directly. Deserialize reads positions into locals and builds the model after the array ends.
 */
using System;

// ReSharper disable once CheckNamespace
namespace MessagePack.Formatters.Dortanix.Shared.ApiClientServer.Models.Response
{
    public sealed class PermanentItemModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.ApiClientServer.Models.Response.PermanentItemModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.ApiClientServer.Models.Response.PermanentItemModel value, MessagePackSerializerOptions options)
        {
            if (value is null) { writer.WriteNil(); return; }
            var resolver = options.Resolver;
            // Seven must equal the writes below, since the reader depends on it to know where the
            // object stops.
            writer.WriteArrayHeader(7);
            writer.Write(value.Id);
            writer.Write(value.RecordId);
            
            resolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            
            // Written as nil when there is no value, and read back as null.
            resolver.GetFormatterWithVerify<System.Nullable<System.DateTime>>().Serialize(ref writer, value.DateSeenByOwner, options);
            
            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.PermanentItemDefinition, options);
            
            resolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.PermanentItemClass>().Serialize(ref writer, value.PermanentItemClass, options);
            // IsDraft is the last element, so a new property must be appended after it at position
            // 7 to keep existing positions intact.
            writer.Write(value.IsDraft);
        }

        public global::Dortanix.Shared.ApiClientServer.Models.Response.PermanentItemModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null!; }
            options.Security.DepthStep(ref reader);
            var resolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            string __PermanentItemDefinition__ = default!;
            // Stays Unknown if the array has fewer than six elements.
            global::Dortanix.Shared.ApiClientServer.PermanentItemClass __PermanentItemClass__ = global::Dortanix.Shared.ApiClientServer.PermanentItemClass.Unknown;
            bool __IsDraft__ = default!;
            int __Id__ = default!;
            int __RecordId__ = default!;
            System.DateTime __DateCreated__ = default!;
            System.Nullable<System.DateTime> __DateSeenByOwner__ = default!;
            // The cases are out of order but still match the written positions; a four-element
            // array, for instance, leaves PermanentItemDefinition null and IsDraft false.
            for (var i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 4:
                        __PermanentItemDefinition__ = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __PermanentItemClass__ = resolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.PermanentItemClass>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __IsDraft__ = reader.ReadBoolean();
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __RecordId__ = reader.ReadInt32();
                        break;
                    case 2:
                        __DateCreated__ = resolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __DateSeenByOwner__ = resolver.GetFormatterWithVerify<System.Nullable<System.DateTime>>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Positions after 6 are skipped whole.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.ApiClientServer.Models.Response.PermanentItemModel();
            ____result.PermanentItemDefinition = __PermanentItemDefinition__;
            ____result.PermanentItemClass = __PermanentItemClass__;
            ____result.IsDraft = __IsDraft__;
            ____result.Id = __Id__;
            ____result.RecordId = __RecordId__;
            ____result.DateCreated = __DateCreated__;
            ____result.DateSeenByOwner = __DateSeenByOwner__;
            // Restores the depth raised by DepthStep.
            reader.Depth--;
            return ____result;
        }
    }
}
