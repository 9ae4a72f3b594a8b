namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels {
    using System.Buffers;
    using MessagePack;
    using global::Dortanix;
    using global::Dortanix.Commons.Events;
    using global::Dortanix.Commons.Rules;
    using global::Dortanix.Entities.Alliances;
    using global::Dortanix.Entities.Outposts;
    using global::Dortanix.Entities.Stations;
    using global::Dortanix.Shared.Commons.Networking.BindingModels;

    /// <summary>
    /// AdminModifyPlayerNameBindingModel
    /// </summary>
    public sealed class AdminModifyPlayerNameBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminModifyPlayerNameBindingModel> {

        /// <summary>
        /// Writes two elements in order: PlayerId as a short, then NewName through the string
        /// formatter.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminModifyPlayerNameBindingModel value, MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            writer.Write(value.PlayerId);
            // A null NewName is written as nil and read back as null.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.NewName, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminModifyPlayerNameBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }

            // Counts one nesting level. The decrement before the return balances it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            var playerId = default(short);
            var newName = default(string);

            // If the array ends early, PlayerId stays 0 and NewName stays null.
            for (int i = 0; i < num; i++) {
                switch (i) {
                    case 0:
                        // ReadInt16 throws OverflowException for values outside the short range.
                        // For example, 40000 fails, while 32767 is the largest value accepted.
                        playerId = reader.ReadInt16();
                        break;
                    case 1:
                        newName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Elements past index 1 are skipped.
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminModifyPlayerNameBindingModel();
            result.PlayerId = playerId;
            result.NewName = newName;
            reader.Depth--;
            return result;
        }
    }
}
