/*
 * Writes AvatarAssemblyItemModel as a six-element MessagePack array with fixed positions: 0 Id, 1
 * RecordId, 2 DateCreated, 3 DateSeenByOwner, 4 DefinitionId, 5 Definition. Definition is handed
 * to the resolver's formatter for AvatarAssemblyDefinitionModel and nested inside this array.
 * Deserialize reads the positions into locals and builds the model afterwards.
 */
namespace MessagePack.Formatters.Dortanix.Shared.ApiClientServer.Models.Response
{
    using System;
    using System.Buffers;
    using MessagePack;

    /// <summary> Formatter for MessagePack. </summary>
    public sealed class AvatarAssemblyItemModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarAssemblyItemModel>
    {

        /// <summary> Serialization call for custom MessagePack implementation. </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarAssemblyItemModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null item is written as nil and read back as null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Six must match the number of values written below, because the reader loops over
            // whatever count it finds here.
            writer.WriteArrayHeader(6);
            // Id and RecordId are written directly and read back with ReadInt32 at positions 0 and
            // 1.
            writer.Write(value.Id);
            writer.Write(value.RecordId);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Serialize(ref writer, value.DateCreated, options);
            // DateSeenByOwner uses the nullable DateTime formatter, so a missing date is written
            // as nil rather than as a default DateTime.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.Nullable<global::System.DateTime>>(formatterResolver).Serialize(ref writer, value.DateSeenByOwner, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.String>(formatterResolver).Serialize(ref writer, value.DefinitionId, options);
            // The nested definition is serialized inside this array by whatever formatter the
            // resolver returns for AvatarAssemblyDefinitionModel.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarAssemblyDefinitionModel>(formatterResolver).Serialize(ref writer, value.Definition, options);
        }

        /// <summary> Deserialization call for custom MessagePack implementation. </summary>
        public global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarAssemblyItemModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            // Counts one nesting level against the security depth limit. reader.Depth-- at the end
            // releases it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // A shorter array leaves the later fields at their defaults; for a length of 4,
            // DefinitionId and Definition stay null.
            var length = reader.ReadArrayHeader();
            var __DefinitionId__ = default(global::System.String);
            var __Definition__ = default(global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarAssemblyDefinitionModel);
            var __Id__ = default(int);
            var __RecordId__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);
            var __DateSeenByOwner__ = default(global::System.Nullable<global::System.DateTime>);

            for (int i = 0; i < length; i++)
            {
                var key = i;

                // Cases are keyed by array position, so their order in the switch does not matter.
                // Case 4 reads the element that was written fifth.
                switch (key)
                {
                    case 4:
                        __DefinitionId__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.String>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 5:
                        __Definition__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarAssemblyDefinitionModel>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __RecordId__ = reader.ReadInt32();
                        break;
                    case 2:
                        __DateCreated__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 3:
                        __DateSeenByOwner__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.Nullable<global::System.DateTime>>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    default:
                        // Positions past 5 are skipped, so extra trailing values do not break
                        // decoding.
                        reader.Skip();
                        break;
                }
            }
            // Properties are assigned only after the loop, so an exception while reading leaves no
            // partly filled item.
            var ____result = new global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarAssemblyItemModel();
            ____result.DefinitionId = __DefinitionId__;
            ____result.Definition = __Definition__;
            ____result.Id = __Id__;
            ____result.RecordId = __RecordId__;
            ____result.DateCreated = __DateCreated__;
            ____result.DateSeenByOwner = __DateSeenByOwner__;
            reader.Depth--;
            return ____result;
        }
    }
}
