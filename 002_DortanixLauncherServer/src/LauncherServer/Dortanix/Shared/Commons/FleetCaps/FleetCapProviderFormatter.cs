/*
 * Converts a FleetCapProvider to and from a three-element MessagePack array: reference type,
 * reference id and amount. The reference type goes through the resolver's formatter, while the
 * short id and the int amount are written directly with compact integer encoding. Deserialize
 * fills each field from its position and keeps defaults for positions the array lacks.
 */
using MessagePack;
using Dortanix.Shared.Commons.FleetCaps;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.FleetCaps
{
    public sealed class FleetCapProviderFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.FleetCaps.FleetCapProvider>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.FleetCaps.FleetCapProvider value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.FleetCaps.FleetCapReferenceType>().Serialize(ref writer, value.ReferenceType, options);
            // ReferenceId is a short, and Deserialize reads it back with ReadInt16.
            writer.Write(value.ReferenceId);
            writer.Write(value.Amount);
        }

        public global::Dortanix.Shared.Commons.FleetCaps.FleetCapProvider Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // Defaults for a short array: ReferenceType Unknown, ReferenceId 0 and Amount 0.
            var ReferenceType = global::Dortanix.Shared.Commons.FleetCaps.FleetCapReferenceType.Unknown;
            var ReferenceId = default(short);
            var Amount = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        ReferenceType = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.FleetCaps.FleetCapReferenceType>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        // ReadInt16 throws if the stored integer is outside short's range, for
                        // example 40000.
                        ReferenceId = reader.ReadInt16();
                        break;
                    case 2:
                        Amount = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.FleetCaps.FleetCapProvider();
            ____result.ReferenceType = ReferenceType;
            ____result.ReferenceId = ReferenceId;
            ____result.Amount = Amount;

            reader.Depth--;
            return ____result;
        }
    }
}
