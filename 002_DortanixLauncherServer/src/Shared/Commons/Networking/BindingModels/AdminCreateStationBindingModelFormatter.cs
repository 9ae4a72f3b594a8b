namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels {
    using System;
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
    /// AdminCreateStationBindingModel
    /// </summary>
    public sealed class AdminCreateStationBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateStationBindingModel> {

        /// <summary>
        /// Writes three elements in order: EmpireId, Position, StationType. All three go through
        /// the resolver, so each type needs a registered formatter.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateStationBindingModel value, MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            // The Nullable<int> formatter writes nil when EmpireId has no value, so "no empire"
            // survives the round trip as null rather than 0.
            formatterResolver.GetFormatterWithVerify<System.Nullable<int>>().Serialize(ref writer, value.EmpireId, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.StationType>().Serialize(ref writer, value.StationType, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateStationBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }

            // Counts one nesting level. The matching decrement happens just before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            var empireId = default(System.Nullable<int>);
            var position = default(global::Dortanix.HexIndex);
            var stationType = default(global::Dortanix.Commons.Rules.StationType);

            // A shorter array leaves the rest at their defaults. For example, a header of 1 leaves
            // Position at default(HexIndex) and StationType at its zero value.
            for (int i = 0; i < num; i++) {
                switch (i) {
                    case 0:
                        empireId = formatterResolver.GetFormatterWithVerify<System.Nullable<int>>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        position = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        stationType = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.StationType>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Elements past index 2 are skipped.
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminCreateStationBindingModel();
            result.EmpireId = empireId;
            result.Position = position;
            result.StationType = stationType;
            reader.Depth--;
            return result;
        }
    }
}
