/*
 * Encodes PlayerMinimumInfo as a three-element MessagePack array of Id, Name and AvatarAssembly
 * and decodes it by position into a new instance. Name and AvatarAssembly go through formatters
 * from the options' resolver, and Id is written and read as a 32-bit integer. Position order is
 * the only link between the two methods, so reordering one must be mirrored in the other.
 */
namespace MessagePack.Formatters.Dortanix.ClientObjects.Alliances
{
    using MessagePack;
    using global::Dortanix.ClientObjects.Alliances;

    public sealed class PlayerMinimumInfoFormatter : IMessagePackFormatter<PlayerMinimumInfo>
    {
        public void Serialize(ref MessagePackWriter writer, PlayerMinimumInfo value, MessagePackSerializerOptions options)
        {
            // Null becomes nil, and nil reads back as null, so a missing player survives a round
            // trip.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            writer.Write(value.Id);
            FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref writer, value.Name, options);
            FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly>(formatterResolver).Serialize(ref writer, value.AvatarAssembly, options);
        }

        public PlayerMinimumInfo Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Guards nesting before the avatar object is read; the decrement before return undoes
            // it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            // With a one-element array only Id is set, and Name and AvatarAssembly remain null.
            int id = 0;
            string name = null;
            global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly avatarAssembly = null;
            for (int i = 0; i < num; i++)
            {
                switch (i)
                {
                    case 0:
                        id = reader.ReadInt32();
                        break;
                    case 1:
                        name = FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 2:
                        avatarAssembly = FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    default:
                        // Positions from 3 on are skipped, so data with extra trailing values
                        // still reads.
                        reader.Skip();
                        break;
                }
            }

            PlayerMinimumInfo result = new PlayerMinimumInfo();
            result.Id = id;
            result.Name = name;
            result.AvatarAssembly = avatarAssembly;
            reader.Depth--;
            return result;
        }
    }
}
