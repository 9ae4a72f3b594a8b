/*
 * Encodes a MissionHint as a three-element MessagePack array [Id, DateCreated, HexesAffected], or
 * nil for null. DateCreated and the HexIndex array are delegated to the resolver's formatters for
 * DateTime and HexIndex[]. Deserialize reads by position, then creates the object with its
 * parameterless constructor and assigns the three properties through their setters.
 */
using System;
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters
{
    namespace Dortanix.Commons.Board {
        public sealed class MissionHintFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Board.MissionHint>
        {
            public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Board.MissionHint value, global::MessagePack.MessagePackSerializerOptions options)
            {
                if (value == null)
                {
                    writer.WriteNil();
                    return;
                }
            
                IFormatterResolver formatterResolver = options.Resolver;
                // Element order here defines the indexes used by the switch in Deserialize.
                writer.WriteArrayHeader(3);
                writer.Write(value.Id);
                formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
                formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex[]>().Serialize(ref writer, value.HexesAffected, options);
            }
        
            public global::Dortanix.Commons.Board.MissionHint Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
                if (reader.TryReadNil())
                {
                    return null;
                }
            
                options.Security.DepthStep(ref reader);
                IFormatterResolver formatterResolver = options.Resolver;
                // A short array leaves missing fields at their defaults, e.g. length 2 leaves
                // HexesAffected null; extra elements are skipped.
                var length = reader.ReadArrayHeader();
                var ____HexesAffected____ = default(global::Dortanix.HexIndex[]);
                var __Id__ = default(int);
                var ____DateCreated____ = default(global::System.DateTime);
            
                for (int i = 0; i < length; i++)
                {
                    // The cases are listed out of order but keyed by array position, so index 2 is
                    // HexesAffected whatever its place in the switch.
                    switch (i)
                    {
                        case 2: 
                            ____HexesAffected____ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex[]>().Deserialize(ref reader, options);
                            break;
                        case 0: 
                            __Id__ = reader.ReadInt32();
                            break;
                        case 1: 
                            ____DateCreated____ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                            break;
                        default:
                            reader.Skip();
                            break;
                    }
                }
                
                // The object is created only after the read loop has consumed every element.
                var ____result = new global::Dortanix.Commons.Board.MissionHint();
                ____result.HexesAffected = ____HexesAffected____;
                ____result.Id = __Id__;
                ____result.DateCreated = ____DateCreated____;
                reader.Depth--;
                return ____result;
            }
        }
    }
}
