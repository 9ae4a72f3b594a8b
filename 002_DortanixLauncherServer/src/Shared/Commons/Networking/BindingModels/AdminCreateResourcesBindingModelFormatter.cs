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
    /// AdminCreateResourcesBindingModel
    /// </summary>
    public sealed class AdminCreateResourcesBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateResourcesBindingModel> {

        /// <summary>
        /// Writes two elements: StationId, then Resources. Resources is encoded by whatever
        /// formatter the resolver holds for DynamicResource.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateResourcesBindingModel value, MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            writer.Write(value.StationId);
            // Throws if no formatter for DynamicResource is registered.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Serialize(ref writer, value.Resources, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateResourcesBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }

            // Counts one nesting level against the configured maximum. It is undone before the
            // return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            var stationId = default(int);
            var resources = default(global::Dortanix.DynamicResource);

            // With a header of 1, Resources keeps default(DynamicResource). With a header of 0,
            // StationId is also 0.
            for (int i = 0; i < num; i++) {
                switch (i) {
                    case 0:
                        stationId = reader.ReadInt32();
                        break;
                    case 1:
                        resources = formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Trailing elements past index 1 are skipped.
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateResourcesBindingModel();
            result.StationId = stationId;
            result.Resources = resources;
            reader.Depth--;
            return result;
        }
    }
}
