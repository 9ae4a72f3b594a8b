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
    /// AdminModifyGarrisonBindingModel
    /// </summary>
    public sealed class AdminModifyGarrisonBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminModifyGarrisonBindingModel> {

        /// <summary>
        /// Writes three elements in order: StationId, Type, Amount. The enum sits between two
        /// integers, so its position must match case 1.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminModifyGarrisonBindingModel value, MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            writer.Write(value.StationId);
            // Type goes through the resolver, which throws if no formatter for UnitType is
            // registered.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Serialize(ref writer, value.Type, options);
            writer.Write(value.Amount);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminModifyGarrisonBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }

            // Counts one nesting level. This is balanced by the decrement before return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            var stationId = default(int);
            var type = default(global::Dortanix.UnitType);
            var amount = default(int);

            // A shorter array leaves later fields at their defaults. A header of 2 gives Amount =
            // 0.
            for (int i = 0; i < num; i++) {
                switch (i) {
                    case 0:
                        stationId = reader.ReadInt32();
                        break;
                    case 1:
                        type = formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        // ReadInt32 throws on an integer outside 32-bit range.
                        amount = reader.ReadInt32();
                        break;
                    default:
                        // Elements past index 2 are skipped.
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminModifyGarrisonBindingModel();
            result.StationId = stationId;
            result.Type = type;
            result.Amount = amount;
            reader.Depth--;
            return result;
        }
    }
}
