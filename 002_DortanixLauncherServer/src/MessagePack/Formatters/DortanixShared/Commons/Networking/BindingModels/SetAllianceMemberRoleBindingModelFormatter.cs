using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    using MessagePack;

    /// <summary>
    /// Three integers by position: alliance id at 0, member empire id at 1, role id at 2.
    /// </summary>
    public sealed class SetAllianceMemberRoleBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceMemberRoleBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceMemberRoleBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            // All three values are ints. Swapping two writes here, or two cases in Deserialize,
            // still decodes without error but puts the ids in the wrong fields.
            writer.Write(value.AllianceId);
            writer.Write(value.MemberEmpireId);
            writer.Write(value.RoleId);

        }


        public global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceMemberRoleBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __AllianceId__ = default(int);
            var __MemberEmpireId__ = default(int);
            var __RoleId__ = default(int);

            // Missing trailing elements default to 0. For example, a two-element array yields
            // RoleId 0.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __AllianceId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __MemberEmpireId__ = reader.ReadInt32();
                        break;
                    case 2:
                        // ReadInt32 throws if the stored integer does not fit in an int, so an
                        // oversized id fails the whole read.
                        __RoleId__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceMemberRoleBindingModel();
            ____result.AllianceId = __AllianceId__;
            ____result.MemberEmpireId = __MemberEmpireId__;
            ____result.RoleId = __RoleId__;
            reader.Depth--;
            return ____result;
        }
    }
}
