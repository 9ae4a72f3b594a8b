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
    /// AdminChangeBuildingLevelBindingModel
    /// </summary>
    public sealed class AdminChangeBuildingLevelBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminChangeBuildingLevelBindingModel> {

        /// <summary>
        /// Writes four elements in order: StationId, SlotId, BuildingTypeId, ConstructionType. The
        /// integers are written with the smallest MessagePack encoding that fits.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminChangeBuildingLevelBindingModel value, MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(4);
            writer.Write(value.StationId);
            writer.Write(value.SlotId);
            writer.Write(value.BuildingTypeId);
            // The ConstructionType enum goes through the resolver, so a formatter for that type
            // must be registered or GetFormatterWithVerify throws.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Events.ConstructionType>().Serialize(ref writer, value.ConstructionType, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminChangeBuildingLevelBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }

            // Counts one nesting level. Depth is decremented again before the result is returned.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            var stationId = default(int);
            var slotId = default(int);
            var buildingTypeId = default(int);
            var constructionType = default(global::Dortanix.Commons.Events.ConstructionType);

            // A header shorter than 4 leaves the remaining fields at their defaults. For example,
            // a header of 3 gives ConstructionType its zero value.
            for (int i = 0; i < num; i++) {
                switch (i) {
                    case 0:
                        // ReadInt32 throws if the element is not an integer or does not fit in 32
                        // bits.
                        stationId = reader.ReadInt32();
                        break;
                    case 1:
                        slotId = reader.ReadInt32();
                        break;
                    case 2:
                        buildingTypeId = reader.ReadInt32();
                        break;
                    case 3:
                        constructionType = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Events.ConstructionType>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Elements past index 3 are skipped.
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminChangeBuildingLevelBindingModel();
            result.StationId = stationId;
            result.SlotId = slotId;
            result.BuildingTypeId = buildingTypeId;
            result.ConstructionType = constructionType;
            reader.Depth--;
            return result;
        }
    }
}
