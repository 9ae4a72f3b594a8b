using MessagePack;


// ReSharper disable RedundantNameQualifier
// ReSharper disable SuggestVarOrType_Elsewhere
// ReSharper disable SuggestVarOrType_SimpleTypes

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Responses.Players
{
    public sealed class GetPlayersResponseFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Responses.Players.GetPlayersResponse>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Responses.Players.GetPlayersResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(6);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            writer.WriteNil();
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Responses.Players.GetPlayersError?>().Serialize(ref writer, value.Error, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Networking.DataModels.PlayerDataModel>>().Serialize(ref writer, value.Players, options);
        }

        public global::Dortanix.Shared.Commons.Responses.Players.GetPlayersResponse Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __Players__ = default(global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Networking.DataModels.PlayerDataModel>);
            var __Error__ = default(global::Dortanix.Shared.Commons.Responses.Players.GetPlayersError?);
            var __Message__ = default(string);
            var __IsSuccess__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 5:
                        __Players__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Networking.DataModels.PlayerDataModel>>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Error__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Responses.Players.GetPlayersError?>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Responses.Players.GetPlayersResponse();
            ____result.Players = __Players__;
            ____result.Error = __Error__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            reader.Depth--;
            return ____result;
        }
    }
}
