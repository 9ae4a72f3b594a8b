/*
 * Stores an EffectOrigin as one MessagePack integer cast to byte and restores it with ReadByte
 * followed by an enum cast. Values must lie within 0 to 255 to round-trip. Being a value type, it
 * needs no nil check on either side.
 */
using System;
using MessagePack;
using Dortanix.Shared.Commons.Attributes.Effects;

#nullable disable

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Attributes.Effects
{
    public sealed class EffectOriginFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Attributes.Effects.EffectOrigin>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Attributes.Effects.EffectOrigin value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write((Byte)value);
        }

        public global::Dortanix.Shared.Commons.Attributes.Effects.EffectOrigin Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            return (global::Dortanix.Shared.Commons.Attributes.Effects.EffectOrigin)reader.ReadByte();
        }
    }
}
