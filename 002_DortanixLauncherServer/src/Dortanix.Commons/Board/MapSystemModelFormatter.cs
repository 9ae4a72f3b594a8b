/*
 * Encodes a MapSystemModel as a four-element MessagePack array of ID, SectorID, Tags and Hexes, or
 * nil for null. The tag and hex collections go to the resolver's IEnumerable formatters, so each
 * MapHexModel inside is encoded by whichever formatter the resolver returns for that type.
 * Deserialize collects the elements by position, builds the model through its four-argument
 * constructor and then assigns Hexes once more.
 */
using System.Collections.Generic;
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters
{
    namespace Dortanix.Commons.Board {
        public sealed class MapSystemModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Board.MapSystemModel>
        {
            public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Board.MapSystemModel value, global::MessagePack.MessagePackSerializerOptions options)
            {
                if (value == null)
                {
                    writer.WriteNil();
                    return;
                }
            
                IFormatterResolver formatterResolver = options.Resolver;
                // Wire order ID, SectorID, Tags, Hexes must match case indexes 0 to 3 in
                // Deserialize.
                writer.WriteArrayHeader(4);
                formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.ID, options);
                writer.Write(value.SectorID);
                // Tags and Hexes are typed as IEnumerable, so the concrete collection returned on
                // read is chosen by the resolver's formatter, not by the type the caller stored.
                formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.IEnumerable<string>>().Serialize(ref writer, value.Tags, options);
                formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.IEnumerable<global::Dortanix.Commons.Board.MapHexModel>>().Serialize(ref writer, value.Hexes, options);
            }
        
            public global::Dortanix.Commons.Board.MapSystemModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
                if (reader.TryReadNil())
                {
                    return null;
                }
            
                options.Security.DepthStep(ref reader);
                IFormatterResolver formatterResolver = options.Resolver;
                // Elements are taken by position and missing ones stay null or 0, so a two-element
                // array yields a model with null Tags and Hexes; extras are skipped.
                var length = reader.ReadArrayHeader();
                var ____ID____ = default(string);
                var __SectorID__ = default(int);
                var ____Tags____ = default(global::System.Collections.Generic.IEnumerable<string>);
                var ____Hexes____ = default(global::System.Collections.Generic.IEnumerable<global::Dortanix.Commons.Board.MapHexModel>);
            
                for (int i = 0; i < length; i++)
                {
                    switch (i)
                    {
                        case 0: 
                            ____ID____ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            break;
                        case 1: 
                            __SectorID__ = reader.ReadInt32();
                            break;
                        case 2: 
                            ____Tags____ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.IEnumerable<string>>().Deserialize(ref reader, options);
                            break;
                        case 3: 
                            ____Hexes____ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.IEnumerable<global::Dortanix.Commons.Board.MapHexModel>>().Deserialize(ref reader, options);
                            break;
                        default:
                            reader.Skip();
                            break;
                    }
                }
                
                var ____result = new global::Dortanix.Commons.Board.MapSystemModel(____ID____, __SectorID__, ____Tags____, ____Hexes____);
                // Hexes is set again after the constructor so the property holds exactly the
                // decoded sequence, whatever the constructor did with it.
                ____result.Hexes = ____Hexes____;
                reader.Depth--;
                return ____result;
            }
        }
    }
}
