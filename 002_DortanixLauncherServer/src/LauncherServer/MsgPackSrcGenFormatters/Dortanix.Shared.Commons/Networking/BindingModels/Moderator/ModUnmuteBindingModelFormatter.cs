/*
 * Converts a ModUnmuteBindingModel to and from a two-element MessagePack array of target username
 * then reason. Both strings go through the string formatter from the options' resolver.
 * Deserialize maps elements to properties by index and skips any extras.
 */
using MessagePack;
using MessagePack.Formatters;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels.Moderator
{
    public sealed class ModUnmuteBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.Moderator.ModUnmuteBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.Moderator.ModUnmuteBindingModel value, MessagePackSerializerOptions options)
        {
            // Null is encoded as nil; Deserialize returns null for it before touching the header.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The count must equal the two strings written below, or readers lose their place in
            // the stream.
            writer.WriteArrayHeader(2);
            // A null username or reason is written as nil and comes back as null.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TargetUsername, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Reason, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.Moderator.ModUnmuteBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Guards against nesting beyond the configured maximum; the decrement before the
            // return restores the depth.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // The element count comes from the input. One element sets only TargetUsername, and
            // three or more skip everything after Reason.
            var length = reader.ReadArrayHeader();
            string __TargetUsername__ = default(string);
            string __Reason__ = default(string);
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __TargetUsername__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        // Index 1 always fills Reason, so swapping the two writes in Serialize
                        // would swap the values on arrival.
                        __Reason__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Skip consumes a whole element, including any nested structure, keeping
                        // the reader aligned.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.Moderator.ModUnmuteBindingModel();
            ____result.TargetUsername = __TargetUsername__;
            ____result.Reason = __Reason__;
            reader.Depth--;
            return ____result;
        }
    }
}
