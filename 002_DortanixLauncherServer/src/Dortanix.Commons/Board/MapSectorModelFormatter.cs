/*
 * Encodes a MapSectorModel as a five-element MessagePack array in the order Id, Name,
 * HasSuperstructure, SuperStructureLocation, Center, or as nil when the value is null. The int and
 * bool are written directly, while the string, the nullable HexIndex and the HexIndex go through
 * formatters from the resolver. Deserialize reads elements by position into locals, calls the
 * five-argument constructor and then sets Center again.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters
{
    namespace Dortanix.Commons.Board {
        public sealed class MapSectorModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Board.MapSectorModel>
        {
            public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Board.MapSectorModel value, global::MessagePack.MessagePackSerializerOptions options)
            {
                if (value == null)
                {
                    writer.WriteNil();
                    return;
                }
            
                IFormatterResolver formatterResolver = options.Resolver;
                // Count and order form the wire layout; a new field has to be appended here and
                // given a matching case in Deserialize.
                writer.WriteArrayHeader(5);
                writer.Write(value.Id);
                formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
                // The flag and the location are written independently; nothing here checks that
                // they agree.
                writer.Write(value.HasSuperstructure);
                // The nullable formatter lets a missing location be written as nil and read back
                // as null.
                formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex?>().Serialize(ref writer, value.SuperStructureLocation, options);
                formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Center, options);
            }
        
            public global::Dortanix.Commons.Board.MapSectorModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
                if (reader.TryReadNil())
                {
                    return null;
                }
            
                options.Security.DepthStep(ref reader);
                IFormatterResolver formatterResolver = options.Resolver;
                // Matching by index lets an array of any length be read: missing trailing elements
                // keep the defaults below (a three-element array leaves both
                // SuperStructureLocation and Center at their defaults) and extra ones are skipped.
                var length = reader.ReadArrayHeader();
                var __Id__ = default(int);
                var ____Name____ = default(string);
                var __HasSuperstructure__ = default(bool);
                var ____SuperStructureLocation____ = default(global::Dortanix.HexIndex?);
                var ____Center____ = default(global::Dortanix.HexIndex);
            
                for (int i = 0; i < length; i++)
                {
                    switch (i)
                    {
                        case 0: 
                            __Id__ = reader.ReadInt32();
                            break;
                        case 1: 
                            ____Name____ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            break;
                        case 2: 
                            __HasSuperstructure__ = reader.ReadBoolean();
                            break;
                        case 3: 
                            ____SuperStructureLocation____ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex?>().Deserialize(ref reader, options);
                            break;
                        case 4: 
                            ____Center____ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                            break;
                        default:
                            reader.Skip();
                            break;
                    }
                }
                
                var ____result = new global::Dortanix.Commons.Board.MapSectorModel(__Id__, ____Name____, __HasSuperstructure__, ____SuperStructureLocation____, ____Center____);
                // Re-assigning Center after construction makes the property hold the decoded value
                // whatever the constructor does with that argument.
                ____result.Center = ____Center____;
                reader.Depth--;
                return ____result;
            }
        }
    }
}
