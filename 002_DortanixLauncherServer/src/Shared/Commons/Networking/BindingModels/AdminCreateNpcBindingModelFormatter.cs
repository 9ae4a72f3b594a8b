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
    /// AdminCreateNpcBindingModel
    /// </summary>
    public sealed class AdminCreateNpcBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateNpcBindingModel> {

        /// <summary>
        /// Writes two elements in order: TargetLocation, then NpcName. Both go through the
        /// resolver, so formatters for HexIndex and string must be available.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateNpcBindingModel value, MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.TargetLocation, options);
            // A null NpcName is written as nil and read back as null.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.NpcName, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateNpcBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }

            // Counts one nesting level against the configured maximum. It is undone just before
            // the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            var targetLocation = default(global::Dortanix.HexIndex);
            var npcName = default(string);

            // If the array stops early, NpcName stays null and TargetLocation keeps
            // default(HexIndex).
            for (int i = 0; i < num; i++) {
                switch (i) {
                    case 0:
                        // GetFormatterWithVerify throws if no formatter for HexIndex is registered
                        // with the resolver.
                        targetLocation = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        npcName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Extra trailing elements are skipped.
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateNpcBindingModel();
            result.TargetLocation = targetLocation;
            result.NpcName = npcName;
            reader.Depth--;
            return result;
        }
    }
}
