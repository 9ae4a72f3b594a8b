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
    /// AddPlayerBindingModel
    /// </summary>
    public sealed class AddPlayerBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AddPlayerBindingModel> {

        /// <summary>
        /// Writes four elements in key order: PlayerGlobalId, PlayerDisplayName, ZoneNumber,
        /// AvatarImageId. Each position must match its case index in Deserialize.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AddPlayerBindingModel value, MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The header count has to stay equal to the four writes below.
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<System.Guid>().Serialize(ref writer, value.PlayerGlobalId, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.PlayerDisplayName, options);
            // The Nullable<int> formatter writes nil when ZoneNumber has no value, so the reader
            // gets null back rather than 0.
            formatterResolver.GetFormatterWithVerify<System.Nullable<int>>().Serialize(ref writer, value.ZoneNumber, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AvatarImageId, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AddPlayerBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }

            // Raises the reader depth and throws once the configured maximum is passed. The
            // matching decrement happens just before the result is returned.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            var playerGlobalId = default(System.Guid);
            var playerDisplayName = default(string);
            var zoneNumber = default(System.Nullable<int>);
            var avatarImageId = default(string);

            // If the array ends early, fields that are not read keep their defaults. A header of 2
            // leaves ZoneNumber and AvatarImageId null.
            for (int i = 0; i < num; i++) {
                switch (i) {
                    case 0:
                        playerGlobalId = formatterResolver.GetFormatterWithVerify<System.Guid>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        playerDisplayName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        zoneNumber = formatterResolver.GetFormatterWithVerify<System.Nullable<int>>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        avatarImageId = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Indexes 4 and above are skipped, so a longer array from a peer still
                        // reads.
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AddPlayerBindingModel();
            result.PlayerGlobalId = playerGlobalId;
            result.PlayerDisplayName = playerDisplayName;
            result.ZoneNumber = zoneNumber;
            result.AvatarImageId = avatarImageId;
            reader.Depth--;
            return result;
        }
    }
}
