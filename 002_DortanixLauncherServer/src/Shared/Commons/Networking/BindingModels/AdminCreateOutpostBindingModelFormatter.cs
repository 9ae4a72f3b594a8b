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
    /// AdminCreateOutpostBindingModel
    /// </summary>
    public sealed class AdminCreateOutpostBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateOutpostBindingModel> {

        /// <summary>
        /// Writes four elements in order: OwnerStationId, Position, OutpostType, OutpostSlotId. The
        /// integers and the resolver-based values interleave, so each position must match its case
        /// index exactly.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateOutpostBindingModel value, MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(4);
            writer.Write(value.OwnerStationId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostType>().Serialize(ref writer, value.OutpostType, options);
            // OutpostSlotId is last, at index 3. Moving it changes which case reads it.
            writer.Write(value.OutpostSlotId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateOutpostBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }

            // Counts one nesting level. This is balanced by the decrement before return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            var ownerStationId = default(int);
            var position = default(global::Dortanix.HexIndex);
            var outpostType = default(global::Dortanix.Entities.Outposts.OutpostType);
            var outpostSlotId = default(int);

            // A shorter array leaves the fields after it at their defaults. With a header of 2,
            // OutpostType is the enum's zero value and OutpostSlotId is 0.
            for (int i = 0; i < num; i++) {
                switch (i) {
                    case 0:
                        ownerStationId = reader.ReadInt32();
                        break;
                    case 1:
                        position = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        outpostType = formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostType>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        // ReadInt32 throws if the element is not an integer within 32-bit range.
                        outpostSlotId = reader.ReadInt32();
                        break;
                    default:
                        // Elements beyond index 3 are skipped.
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateOutpostBindingModel();
            result.OwnerStationId = ownerStationId;
            result.Position = position;
            result.OutpostType = outpostType;
            result.OutpostSlotId = outpostSlotId;
            reader.Depth--;
            return result;
        }
    }
}
