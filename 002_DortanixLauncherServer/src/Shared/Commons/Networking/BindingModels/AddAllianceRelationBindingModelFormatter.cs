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
    /// AddAllianceRelationBindingModel
    /// </summary>
    public sealed class AddAllianceRelationBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AddAllianceRelationBindingModel> {

        /// <summary>
        /// Writes the model as a three-element array in the order AllianceId, TargetAllianceId,
        /// RelationType. Deserialize reads the same positions back, so reordering only one side
        /// swaps fields on the wire.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AddAllianceRelationBindingModel value, MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // This count must equal the number of values written below, or the reader misaligns on
            // whatever follows.
            writer.WriteArrayHeader(3);
            writer.Write(value.AllianceId);
            writer.Write(value.TargetAllianceId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Alliances.AllianceRelationType>().Serialize(ref writer, value.RelationType, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AddAllianceRelationBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }

            // Counts one nesting level against the configured maximum depth. It is paired with the
            // decrement before return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            var allianceId = default(int);
            var targetAllianceId = default(int);
            var relationType = default(global::Dortanix.Entities.Alliances.AllianceRelationType);

            // A shorter array leaves the missing fields at their defaults. With a header of 2,
            // RelationType stays the enum's zero value.
            for (int i = 0; i < num; i++) {
                switch (i) {
                    case 0:
                        allianceId = reader.ReadInt32();
                        break;
                    case 1:
                        targetAllianceId = reader.ReadInt32();
                        break;
                    case 2:
                        relationType = formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Alliances.AllianceRelationType>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Elements past index 2 are skipped, so extra trailing values from a peer
                        // are tolerated.
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AddAllianceRelationBindingModel();
            result.AllianceId = allianceId;
            result.TargetAllianceId = targetAllianceId;
            result.RelationType = relationType;
            reader.Depth--;
            return result;
        }
    }
}
