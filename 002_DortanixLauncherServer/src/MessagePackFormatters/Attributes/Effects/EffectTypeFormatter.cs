using System;
using MessagePack;
using Dortanix.Shared.Commons.Attributes.Effects;

#nullable disable

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Attributes.Effects
{
    /// <summary>
    /// EffectType is sent as its byte value. Both directions must use the same width.
    /// </summary>
    public sealed class EffectTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Attributes.Effects.EffectType>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Attributes.Effects.EffectType value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write((Byte)value);
        }

        public global::Dortanix.Shared.Commons.Attributes.Effects.EffectType Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Integers above 255 make ReadByte throw.
            return (global::Dortanix.Shared.Commons.Attributes.Effects.EffectType)reader.ReadByte();
        }
    }
}
