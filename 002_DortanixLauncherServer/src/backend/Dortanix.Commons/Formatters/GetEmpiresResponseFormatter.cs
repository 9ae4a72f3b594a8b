/*
 * Converts a GetEmpiresResponse to and from a six-element MessagePack array. Message is at 0, the
 * success flag at 1, nil at 2 and 3, the optional error at 4 and the empire collection at 5.
 * Deserialize dispatches on the index number, so the order of its switch cases has no effect; only
 * the numbers must match what Serialize writes.
 */
using System.Collections.Generic;
using MessagePack;
using MessagePack.Formatters;

namespace MessagePack.Formatters.Dortanix.Commons.Responses.Empires
{
	public sealed class GetEmpiresResponseFormatter : IMessagePackFormatter<global::Dortanix.Commons.Responses.Empires.GetEmpiresResponse>
	{
		public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Responses.Empires.GetEmpiresResponse value, MessagePackSerializerOptions options)
		{
			if (value == null) {
				writer.WriteNil();
			}
			else {
				IFormatterResolver formatterResolver = options.Resolver;
				writer.WriteArrayHeader(6);
				formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
				writer.Write(value.IsSuccess);
				// Indexes 2 and 3 are always written as nil. On read they fall to the default
				// branch and are skipped, so any value found there is ignored.
				writer.WriteNil();
				writer.WriteNil();
				// Error is nullable, so a response without one is written as nil at index 4 and is
				// left null on read.
				formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Responses.Empires.GetEmpiresError?>().Serialize(ref writer, value.Error, options);
				formatterResolver.GetFormatterWithVerify<ICollection<global::Dortanix.Shared.Commons.Networking.DataModels.AEmpireDataModel>>().Serialize(ref writer, value.Empires, options);
			}
		}

		public global::Dortanix.Commons.Responses.Empires.GetEmpiresResponse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil()) {
				return null;
			}
			
			options.Security.DepthStep(ref reader);
			IFormatterResolver formatterResolver = options.Resolver;
			var length = reader.ReadArrayHeader();
			ICollection<global::Dortanix.Shared.Commons.Networking.DataModels.AEmpireDataModel> empires = default(ICollection<global::Dortanix.Shared.Commons.Networking.DataModels.AEmpireDataModel>);
			global::Dortanix.Commons.Responses.Empires.GetEmpiresError? error = default(global::Dortanix.Commons.Responses.Empires.GetEmpiresError?);
			string message_ = default(string);
			// If the array has fewer than two elements, IsSuccess stays false and Message stays
			// null, so a truncated payload reads as an unsuccessful response.
			bool isSuccess_ = default(bool);
			for (int i = 0; i < length; i++)
			{
				switch (i)
				{
					case 5:
						empires = formatterResolver.GetFormatterWithVerify<ICollection<global::Dortanix.Shared.Commons.Networking.DataModels.AEmpireDataModel>>().Deserialize(ref reader, options);
						break;
					case 4:
						error = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Responses.Empires.GetEmpiresError?>().Deserialize(ref reader, options);
						break;
					case 0:
						message_ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
						break;
					case 1:
						isSuccess_ = reader.ReadBoolean();
						break;
					// Unknown indexes, including 2, 3 and anything past 5, are consumed with Skip
					// so that the reader stays aligned on the next element.
					default:
						reader.Skip();
						break;
				}
			}
			
			global::Dortanix.Commons.Responses.Empires.GetEmpiresResponse result = new global::Dortanix.Commons.Responses.Empires.GetEmpiresResponse();
			result.Empires = empires;
			result.Error = error;
			result.Message = message_;
			result.IsSuccess = isSuccess_;
			// This decrement pairs with the DepthStep call above and must run on every successful
			// return.
			reader.Depth--;
			return result;
		}
	}
}
