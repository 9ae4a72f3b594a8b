/*
 * Encodes a MapHexModel as a two-element MessagePack array [Position, ContentID], or nil for null,
 * and rebuilds it through its two-argument constructor. Position goes through whatever formatter
 * the resolver supplies for HexIndex, while ContentID is written directly as an integer.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters
{
    namespace Dortanix.Commons.Board {
        public sealed class MapHexModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Board.MapHexModel>
        {
            public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Board.MapHexModel value, global::MessagePack.MessagePackSerializerOptions options)
            {
                if (value == null)
                {
                    writer.WriteNil();
                    return;
                }
            
                IFormatterResolver formatterResolver = options.Resolver;
                // The element order here is the wire format and must match the case indexes in
                // Deserialize.
                writer.WriteArrayHeader(2);
                formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
                writer.Write(value.ContentID);
            }
        
            public global::Dortanix.Commons.Board.MapHexModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
                if (reader.TryReadNil())
                {
                    return null;
                }
            
                // Raises the reader's nesting depth and checks the configured limit; the decrement
                // before return undoes it.
                options.Security.DepthStep(ref reader);
                IFormatterResolver formatterResolver = options.Resolver;
                // Fields are matched by position, so a shorter array leaves the missing ones at
                // their defaults (a one-element array gives ContentID 0) and any extra elements
                // are skipped.
                var length = reader.ReadArrayHeader();
                var ____Position____ = default(global::Dortanix.HexIndex);
                var __ContentID__ = default(int);

                for (int i = 0; i < length; i++)
                {
                    switch (i)
                    {
                        case 0: 
                            ____Position____ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                            break;
                        case 1: 
                            __ContentID__ = reader.ReadInt32();
                            break;
                        default:
                            reader.Skip();
                            break;
                    }
                }
                
                // Built only after the whole array is read, since the constructor needs both
                // values.
                var ____result = new global::Dortanix.Commons.Board.MapHexModel(____Position____, __ContentID__);
                reader.Depth--;
                return ____result;
            }
        }
    }
}
