using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    using MessagePack;

    /// <summary>
    /// Three-element array: alliance id at 0, role id at 1, role name at 2.
    /// </summary>
    public sealed class SetAllianceRoleNameBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceRoleNameBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceRoleNameBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            writer.Write(value.AllianceId);
            // AllianceId and RoleId are both ints, so their order here and cases 0 and 1 in
            // Deserialize must change together. A mismatch decodes silently into the wrong fields.
            writer.Write(value.RoleId);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RoleName, options);

        }


        public global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceRoleNameBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __AllianceId__ = default(int);
            var __RoleId__ = default(int);
            var __RoleName__ = default(string);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __AllianceId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __RoleId__ = reader.ReadInt32();
                        break;
                    // A two-element array leaves RoleName null; a longer one has its extra
                    // elements skipped.
                    case 2:
                        __RoleName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceRoleNameBindingModel();
            ____result.AllianceId = __AllianceId__;
            ____result.RoleId = __RoleId__;
            ____result.RoleName = __RoleName__;
            // Restores the depth raised by DepthStep; it must run before every successful return.
            reader.Depth--;
            return ____result;
        }
    }
}
