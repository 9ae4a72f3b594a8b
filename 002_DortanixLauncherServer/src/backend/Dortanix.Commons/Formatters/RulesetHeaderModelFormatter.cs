/*
 * Converts a RulesetHeaderModel to and from a two-element MessagePack array: the game identifier
 * string at 0 and the list of SerializedFileInfo entries at 1. Each list entry is encoded by the
 * formatter the resolver returns for SerializedFileInfo, so a change there changes this payload
 * too.
 */
using System.Collections.Generic;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Rules;

namespace MessagePack.Formatters.Dortanix.Commons.Rules
{
	public sealed class RulesetHeaderModelFormatter : IMessagePackFormatter<RulesetHeaderModel>
	{
		public void Serialize(ref MessagePackWriter writer, RulesetHeaderModel value, MessagePackSerializerOptions options)
		{
			if (value == null) {
				writer.WriteNil();
			}
			else {
				IFormatterResolver formatterResolver = options.Resolver;
				writer.WriteArrayHeader(2);
				formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.GameIdentifier, options);
				formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::Dortanix.Commons.Entities.SerializedFileInfo>>().Serialize(ref writer, value.Files, options);
			}
		}

		public RulesetHeaderModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil()) {
				return null;
			}
			
			// DepthStep counts this object as one nesting level, which guards against deeply
			// nested input. The matching decrement comes right before return.
			options.Security.DepthStep(ref reader);
			IFormatterResolver formatterResolver = options.Resolver;
			var length = reader.ReadArrayHeader();
			string gameIdentifier = default(string);
			System.Collections.Generic.List<global::Dortanix.Commons.Entities.SerializedFileInfo> files = default(System.Collections.Generic.List<global::Dortanix.Commons.Entities.SerializedFileInfo>);
			for (int i = 0; i < length; i++)
			{
				switch (i)
				{
					case 0:
						gameIdentifier = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
						break;
					case 1:
						files = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::Dortanix.Commons.Entities.SerializedFileInfo>>().Deserialize(ref reader, options);
						break;
					default:
						// Anything after index 1 is skipped, so a three-element array still yields
						// a model with its first two values filled.
						reader.Skip();
						break;
				}
			}
			
			// If the array ends early, or carries nil, the matching property stays null. Callers
			// must allow for a null GameIdentifier or Files.
			RulesetHeaderModel result = new RulesetHeaderModel();
			result.GameIdentifier = gameIdentifier;
			result.Files = files;
			reader.Depth--;
			return result;
		}
	}
}
