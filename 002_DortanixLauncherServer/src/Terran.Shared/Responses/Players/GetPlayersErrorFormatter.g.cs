using MessagePack;
using System;


// ReSharper disable RedundantNameQualifier
// ReSharper disable SuggestVarOrType_Elsewhere
// ReSharper disable SuggestVarOrType_SimpleTypes

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Responses.Players
{
    public sealed class GetPlayersErrorFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Responses.Players.GetPlayersError>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Responses.Players.GetPlayersError value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write((Int32)value);
        }

        public global::Dortanix.Shared.Commons.Responses.Players.GetPlayersError Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            return (global::Dortanix.Shared.Commons.Responses.Players.GetPlayersError)reader.ReadInt32();
        }
    }
}
