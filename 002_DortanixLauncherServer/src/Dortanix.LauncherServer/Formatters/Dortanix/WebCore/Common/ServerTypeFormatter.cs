/*
 * Encodes the ServerType enum as its 32-bit integer value and decodes it by casting that integer
 * back, with no nil marker or array wrapper.
 */
using System.Buffers;
using MessagePack;


using Dortanix.WebCore.Common;


#pragma warning disable 282			// C# language specification does not define initialization order between fields in partial class
#pragma warning disable 169			// 'field' is never used
#pragma warning disable CS0618		// 'ExportAttribute' is obsolete: This attribute is used internally for generated code.

namespace MessagePack.Formatters.Dortanix.WebCore.Common
{
    public sealed class ServerTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.WebCore.Common.ServerType>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.WebCore.Common.ServerType value, global::MessagePack.MessagePackSerializerOptions options)
        {

            // Only the numeric value is written. Renaming a ServerType member keeps the wire form,
            // but renumbering one changes what every value already sent or stored means.
            writer.Write((int)value);
        }

        public global::Dortanix.WebCore.Common.ServerType Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {

            // The cast does not check that the integer names a defined ServerType, so an unknown
            // number comes back as an undefined enum value.
            return (global::Dortanix.WebCore.Common.ServerType)reader.ReadInt32();
        }

    }

}


#pragma warning restore 168
#pragma warning restore 414
#pragma warning restore 659
#pragma warning restore 282

#pragma warning restore 169
#pragma warning restore CS0618
