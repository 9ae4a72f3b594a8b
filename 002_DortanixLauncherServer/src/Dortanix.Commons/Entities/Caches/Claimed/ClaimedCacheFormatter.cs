/*
 * Encodes a ClaimedCache as a five-element MessagePack array of CacheId, TemplateId, PlayerId,
 * CacheType and Reward, or nil for null. The three numeric ids are written directly, while
 * CacheType and the GenericReward go through formatters from the resolver. Deserialize reads the
 * elements by position into locals, creates the object with its parameterless constructor and
 * copies the locals into its properties.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters
{
    namespace Dortanix.Commons.Entities.Caches.Claimed {
        
        
        public sealed class ClaimedCacheFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Entities.Caches.Claimed.ClaimedCache>
        {
            public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Entities.Caches.Claimed.ClaimedCache value, global::MessagePack.MessagePackSerializerOptions options)
            {
                if (value == null)
                {
                    writer.WriteNil();
                    return;
                }
            
                IFormatterResolver formatterResolver = options.Resolver;
                // Order here fixes the wire layout that cases 0 to 4 in Deserialize read back.
                writer.WriteArrayHeader(5);
                writer.Write(value.CacheId);
                writer.Write(value.TemplateId);
                // Read back with ReadInt16 into a short, so this value travels as a 16-bit
                // integer.
                writer.Write(value.PlayerId);
                formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Caches.CacheType>().Serialize(ref writer, value.CacheType, options);
                formatterResolver.GetFormatterWithVerify<global::Dortanix.Achievements.GenericReward>().Serialize(ref writer, value.Reward, options);
            }
        
            public global::Dortanix.Commons.Entities.Caches.Claimed.ClaimedCache Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
                if (reader.TryReadNil())
                {
                    return null;
                }
            
                options.Security.DepthStep(ref reader);
                IFormatterResolver formatterResolver = options.Resolver;
                // Fields are matched by array position: missing trailing ones keep their defaults
                // (a four-element array leaves Reward at its default) and extras are skipped.
                var length = reader.ReadArrayHeader();
                var __CacheID__ = default(int);
                var __TemplateID__ = default(int);
                var __PlayerId__ = default(short);
                var ____CacheType____ = default(global::Dortanix.Commons.Entities.Caches.CacheType);
                var ____Reward____ = default(global::Dortanix.Achievements.GenericReward);
            
                for (int i = 0; i < length; i++)
                {
                    switch (i)
                    {
                        case 0: 
                            __CacheID__ = reader.ReadInt32();
                            break;
                        case 1: 
                            __TemplateID__ = reader.ReadInt32();
                            break;
                        case 2: 
                            __PlayerId__ = reader.ReadInt16();
                            break;
                        case 3: 
                            ____CacheType____ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Caches.CacheType>().Deserialize(ref reader, options);
                            break;
                        case 4: 
                            ____Reward____ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Achievements.GenericReward>().Deserialize(ref reader, options);
                            break;
                        default:
                            reader.Skip();
                            break;
                    }
                }
                
                // The object is created only after the whole array is consumed, so a read that
                // throws midway returns no partly filled instance.
                var ____result = new global::Dortanix.Commons.Entities.Caches.Claimed.ClaimedCache();
                ____result.CacheId = __CacheID__;
                ____result.TemplateId = __TemplateID__;
                ____result.PlayerId = __PlayerId__;
                ____result.CacheType = ____CacheType____;
                ____result.Reward = ____Reward____;
                reader.Depth--;
                return ____result;
            }
        }
    }
}
