/*
 * Converts a MissionsDataModel to and from a two-element MessagePack array, with Missions at index
 * 0 and Hints at index 1. Serialize writes the two collections in that order through the
 * resolver's formatters. Deserialize reads the array by position into locals and only then builds
 * the model. The index at which a property is written must match the case that reads it back.
 */
using MessagePack;
using MessagePack.Formatters;
using System.Collections.Generic;
using Dortanix.Shared.Commons.Networking.DataModels;
using Dortanix.Shared.Networking.DataModels;


namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.DataModels
{
    public sealed class MissionsDataModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.MissionsDataModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.MissionsDataModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null model is written as a single nil, which Deserialize turns back into null
            // rather than into an empty model.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The header count must equal the number of values written below; a mismatch leaves
            // any reader misaligned with the stream.
            writer.WriteArrayHeader(2);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Networking.DataModels.MissionModel>>().Serialize(ref writer, value.Missions, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Networking.DataModels.MissionHintModel>>().Serialize(ref writer, value.Hints, options);
        }

        public global::Dortanix.Shared.Commons.Networking.DataModels.MissionsDataModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth and throws once it passes the limit in
            // the security options; the matching decrement comes just before the return.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __Missions__ = default(global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Networking.DataModels.MissionModel>);
            var __Hints__ = default(global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Networking.DataModels.MissionHintModel>);

            // The loop runs over the length read from the stream, not over 2. A one-element array
            // leaves Hints null, an empty array leaves both null, and extra elements fall to the
            // default case and are skipped.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Missions__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Networking.DataModels.MissionModel>>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __Hints__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Networking.DataModels.MissionHintModel>>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.MissionsDataModel();
            ____result.Missions = __Missions__;
            ____result.Hints = __Hints__;
            reader.Depth--;
            return ____result;
        }
    }
}
