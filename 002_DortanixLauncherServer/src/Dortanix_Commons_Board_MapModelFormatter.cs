/*
 * Encodes a MapModel as a four-element MessagePack array of MapName, MapRadius, Templates and
 * Sectors, or nil for null. The two collections go through the resolver's IEnumerable formatters,
 * whose element formatters for MapSystemModel and MapSectorModel encode the nested models, so one
 * call carries the whole map. Deserialize reads elements by position, passes all four to the
 * constructor, and then sets MapName and MapRadius again.
 */
using System.Collections.Generic;
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters
{
    namespace Dortanix.Commons.Board {
        public sealed class MapModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Board.MapModel>
        {
            public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Board.MapModel value, global::MessagePack.MessagePackSerializerOptions options)
            {
                if (value == null)
                {
                    writer.WriteNil();
                    return;
                }
            
                IFormatterResolver formatterResolver = options.Resolver;
                // Wire order MapName, MapRadius, Templates, Sectors must match the case indexes in
                // Deserialize.
                writer.WriteArrayHeader(4);
                formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MapName, options);
                writer.Write(value.MapRadius);
                // Templates and Sectors are typed as IEnumerable, so the concrete collection
                // returned on read depends on the resolver's formatter.
                formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.IEnumerable<global::Dortanix.Commons.Board.MapSystemModel>>().Serialize(ref writer, value.Templates, options);
                formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.IEnumerable<global::Dortanix.Commons.Board.MapSectorModel>>().Serialize(ref writer, value.Sectors, options);
            }
        
            public global::Dortanix.Commons.Board.MapModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
                if (reader.TryReadNil())
                {
                    return null;
                }
            
                // Raises the reader's depth and checks the options' limit; nested models read
                // below raise it further through their own formatters' calls.
                options.Security.DepthStep(ref reader);
                IFormatterResolver formatterResolver = options.Resolver;
                // By-position reading: a two-element array yields null Templates and Sectors, and
                // elements past index 3 are skipped.
                var length = reader.ReadArrayHeader();
                var ____MapName____ = default(string);
                var ____MapRadius____ = default(int);
                var ____Templates____ = default(global::System.Collections.Generic.IEnumerable<global::Dortanix.Commons.Board.MapSystemModel>);
                var ____Sectors____ = default(global::System.Collections.Generic.IEnumerable<global::Dortanix.Commons.Board.MapSectorModel>);
            
                for (int i = 0; i < length; i++)
                {
                    switch (i)
                    {
                        case 0: 
                            ____MapName____ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            break;
                        case 1: 
                            ____MapRadius____ = reader.ReadInt32();
                            break;
                        case 2: 
                            ____Templates____ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.IEnumerable<global::Dortanix.Commons.Board.MapSystemModel>>().Deserialize(ref reader, options);
                            break;
                        case 3: 
                            ____Sectors____ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.IEnumerable<global::Dortanix.Commons.Board.MapSectorModel>>().Deserialize(ref reader, options);
                            break;
                        default:
                            reader.Skip();
                            break;
                    }
                }
                
                var ____result = new global::Dortanix.Commons.Board.MapModel(____MapName____, ____MapRadius____, ____Templates____, ____Sectors____);
                // MapName and MapRadius are assigned after construction so the properties hold the
                // decoded values whatever the constructor did with them; Templates and Sectors are
                // only passed to the constructor.
                ____result.MapName = ____MapName____;
                ____result.MapRadius = ____MapRadius____;
                reader.Depth--;
                return ____result;
            }
        }
    }
}
