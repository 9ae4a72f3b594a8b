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
    /// AdminConvertToNpcBindingModel
    /// </summary>
    public sealed class AdminConvertToNpcBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminConvertToNpcBindingModel> {

        /// <summary>
        /// Writes a single-element array holding PlayerId, a short.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminConvertToNpcBindingModel value, MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            writer.Write(value.PlayerId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminConvertToNpcBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }

            // Counts one nesting level. This is balanced by the decrement before return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            var playerId = default(short);

            // An empty array leaves PlayerId at 0.
            for (int i = 0; i < num; i++) {
                switch (i) {
                    case 0:
                        // ReadInt16 throws OverflowException when the wire integer does not fit in
                        // a short. For example, 40000 fails, while 32767 is the largest value
                        // accepted.
                        playerId = reader.ReadInt16();
                        break;
                    default:
                        // Any elements after the first are skipped.
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminConvertToNpcBindingModel();
            result.PlayerId = playerId;
            reader.Depth--;
            return result;
        }
    }
}
