/*
 * Writes an AllianceInvitePacket as a two-element MessagePack array holding its invitation list
 * and its application list, and reads one back into a new packet. Both lists are passed to list
 * formatters from the options' resolver. Position 0 is Invites and position 1 is Applications in
 * both directions.
 */
namespace MessagePack.Formatters.Dortanix.ClientObjects.Alliances
{
    using MessagePack;
    using global::Dortanix.ClientObjects.Alliances;

    public sealed class AllianceInvitePacketFormatter : IMessagePackFormatter<AllianceInvitePacket>
    {
        public void Serialize(ref MessagePackWriter writer, AllianceInvitePacket value, MessagePackSerializerOptions options)
        {
            // A null packet is written as one nil marker; Deserialize returns null for it before
            // any depth change.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Entities.Alliances.AllianceInvitation>>(formatterResolver).Serialize(ref writer, value.Invites, options);
            FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Commons.Entities.AllianceApplication>>(formatterResolver).Serialize(ref writer, value.Applications, options);
        }

        public AllianceInvitePacket Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Depth is raised before the lists are read, since their elements add their own
            // nesting, and the decrement before return restores it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            // Both lists stay null if the array is empty or short, so an empty array gives a
            // packet with no lists at all rather than empty lists.
            global::System.Collections.Generic.List<global::Dortanix.Entities.Alliances.AllianceInvitation> invites = null;
            global::System.Collections.Generic.List<global::Dortanix.Commons.Entities.AllianceApplication> applications = null;
            for (int i = 0; i < num; i++)
            {
                switch (i)
                {
                    case 0:
                        invites = FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Entities.Alliances.AllianceInvitation>>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 1:
                        applications = FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Commons.Entities.AllianceApplication>>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    default:
                        // Anything past the two lists is skipped to keep the reader aligned on the
                        // next value.
                        reader.Skip();
                        break;
                }
            }

            AllianceInvitePacket result = new AllianceInvitePacket();
            result.Invites = invites;
            result.Applications = applications;
            reader.Depth--;
            return result;
        }
    }
}
