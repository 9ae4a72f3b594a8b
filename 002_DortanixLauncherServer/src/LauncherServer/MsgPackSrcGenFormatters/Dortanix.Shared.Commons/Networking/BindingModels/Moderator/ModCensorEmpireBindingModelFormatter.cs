/*
 * Writes a ModCensorEmpireBindingModel as a two-element MessagePack array of target empire id and
 * reason, and reads it back in the same order. The id is written and read directly as an integer.
 * The reason goes through the resolver's string formatter.
 */
using MessagePack;
using MessagePack.Formatters;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels.Moderator
{
    public sealed class ModCensorEmpireBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.Moderator.ModCensorEmpireBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.Moderator.ModCensorEmpireBindingModel value, MessagePackSerializerOptions options)
        {
            // A null model is written as nil and read back as null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // Two elements follow: the id at index 0 and the reason at index 1. The count must
            // change together with the writes.
            writer.WriteArrayHeader(2);
            // Write(int) picks the shortest integer form. For example, 5 takes one byte and 70000
            // takes five bytes.
            writer.Write(value.TargetEmpireId);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Reason, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.Moderator.ModCensorEmpireBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Enforces the maximum nesting depth from the options and is undone by the decrement
            // before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            int __TargetEmpireId__ = default(int);
            string __Reason__ = default(string);
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // ReadInt32 accepts any MessagePack integer form but throws if the value
                        // does not fit in an int, such as 3000000000.
                        __TargetEmpireId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Reason__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    // Extra elements after the reason are skipped; a one-element array leaves
                    // Reason null.
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.Moderator.ModCensorEmpireBindingModel();
            ____result.TargetEmpireId = __TargetEmpireId__;
            ____result.Reason = __Reason__;
            reader.Depth--;
            return ____result;
        }
    }
}
