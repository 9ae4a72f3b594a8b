/*
 * Converts an AllianceRole to and from MessagePack as a five-element positional array. The order
 * is Id as an int, Name and Description as strings, Permissions as a HashSet of
 * AllianceMemberPermission, and ReadOnly as a boolean. Serialize writes nil for a null role and
 * otherwise writes the five values in that order. Deserialize reads them by index and assigns them
 * to a new role at the end. The permission set, including how each permission value is encoded, is
 * handled by the formatter the resolver returns for that HashSet type.
 */
using System.Collections.Concurrent;
using MessagePack;
using MessagePack.Formatters;
using System.Buffers;
using System.Collections.Generic;
using Dortanix.Shared.Commons.Entities.Alliances;
using Dortanix.Entities.Alliances;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.Alliances
{
    public sealed class AllianceRoleFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.Alliances.AllianceRole>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.Alliances.AllianceRole value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil(); return;
            }
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Five matches the five writes that follow. Adding a field means changing both this
            // count and the reader's switch.
            writer.WriteArrayHeader(5);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Description, options);
            // How the set and its elements are encoded depends entirely on the resolver in the
            // options, so both sides must use resolvers that agree on AllianceMemberPermission.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<global::Dortanix.Entities.Alliances.AllianceMemberPermission>>().Serialize(ref writer, value.Permissions, options);
            // ReadOnly sits last at index 4, and the reader expects a MessagePack boolean at that
            // position.
            writer.Write(value.ReadOnly);
        }

        public global::Dortanix.Shared.Commons.Entities.Alliances.AllianceRole Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this role as one nesting level. The permission set read inside it adds its
            // own level on top.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            var __Id__ = default(int);
            var __Name__ = default(string);
            var __Description__ = default(string);
            var __Permissions__ = default(global::System.Collections.Generic.HashSet<global::Dortanix.Entities.Alliances.AllianceMemberPermission>);
            var __ReadOnly__ = default(bool);

            // Missing trailing elements keep their defaults. For example, a four-element array
            // gives a role whose ReadOnly is false, and a three-element array also leaves
            // Permissions null.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Name__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Description__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __Permissions__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<global::Dortanix.Entities.Alliances.AllianceMemberPermission>>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __ReadOnly__ = reader.ReadBoolean();
                        break;
                    // Extra elements are skipped so the reader moves past the whole array.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The role is built only after every element has been read, using the parameterless
            // constructor and property setters, so those setters have to remain writable.
            var ____result = new global::Dortanix.Shared.Commons.Entities.Alliances.AllianceRole();
            ((global::Dortanix.Shared.Commons.Entities.Alliances.AllianceRole)____result).Id = __Id__;
            ((global::Dortanix.Shared.Commons.Entities.Alliances.AllianceRole)____result).Name = __Name__;
            ((global::Dortanix.Shared.Commons.Entities.Alliances.AllianceRole)____result).Description = __Description__;
            ((global::Dortanix.Shared.Commons.Entities.Alliances.AllianceRole)____result).Permissions = __Permissions__;
            ((global::Dortanix.Shared.Commons.Entities.Alliances.AllianceRole)____result).ReadOnly = __ReadOnly__;
            // Undoes the DepthStep from the start of this method.
            reader.Depth--;
            return ____result;
        }
    }
}
