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
    /// AdminModifyOperativesBindingModel
    /// </summary>
    public sealed class AdminModifyOperativesBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminModifyOperativesBindingModel> {

        /// <summary>
        /// Writes two integers in order: EmpireId, then OperativeAmount. Each position must match
        /// its case index in Deserialize.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminModifyOperativesBindingModel value, MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            writer.Write(value.EmpireId);
            writer.Write(value.OperativeAmount);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminModifyOperativesBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }

            // Counts one nesting level against the configured maximum. It is undone before the
            // return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            var empireId = default(int);
            var operativeAmount = default(int);

            // Missing trailing elements keep their defaults. A header of 1 gives OperativeAmount =
            // 0.
            for (int i = 0; i < num; i++) {
                switch (i) {
                    case 0:
                        empireId = reader.ReadInt32();
                        break;
                    case 1:
                        // ReadInt32 throws if the element is not an integer or exceeds 32-bit
                        // range.
                        operativeAmount = reader.ReadInt32();
                        break;
                    default:
                        // Extra elements are skipped.
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminModifyOperativesBindingModel();
            result.EmpireId = empireId;
            result.OperativeAmount = operativeAmount;
            reader.Depth--;
            return result;
        }
    }
}
