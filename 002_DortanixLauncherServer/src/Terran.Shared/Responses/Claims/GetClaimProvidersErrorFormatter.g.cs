using MessagePack;
using System;


// ReSharper disable RedundantNameQualifier
// ReSharper disable SuggestVarOrType_Elsewhere
// ReSharper disable SuggestVarOrType_SimpleTypes

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Responses.Claims
{
    public sealed class GetClaimProvidersErrorFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Responses.Claims.GetClaimProvidersError>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Responses.Claims.GetClaimProvidersError value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write((Int32)value);
        }

        public global::Dortanix.Shared.Commons.Responses.Claims.GetClaimProvidersError Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            return (global::Dortanix.Shared.Commons.Responses.Claims.GetClaimProvidersError)reader.ReadInt32();
        }
    }
}
