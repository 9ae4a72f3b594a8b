/*
 * Converts PlayerPreferences to and from a four-element MessagePack array holding the id, creation
 * date, player id and a string-to-string dictionary of values, in that order. Deserialize fills
 * locals by index and assigns them to a new object only after the whole array has been read.
 */
using System;
using System.Collections.Generic;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.ClientObjects.Players;

namespace MessagePack.Formatters.Dortanix.Commons.ClientObjects.Players
{
	public sealed class PlayerPreferencesFormatter : IMessagePackFormatter<PlayerPreferences>
	{
		public void Serialize(ref MessagePackWriter writer, PlayerPreferences value, MessagePackSerializerOptions options)
		{
			if (value == null) {
				writer.WriteNil();
			}
			else {
				IFormatterResolver formatterResolver = options.Resolver;
				writer.WriteArrayHeader(4);
				writer.Write(value.Id);
				// DateCreated goes through the resolver's DateTime formatter rather than a direct
				// write, so its encoding follows whatever options.Resolver supplies.
				formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.DateCreated, options);
				writer.Write(value.PlayerId);
				formatterResolver.GetFormatterWithVerify<Dictionary<string, string>>().Serialize(ref writer, value.Values, options);
			}
		}

		public PlayerPreferences Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil()) {
				return null;
			}
			
			options.Security.DepthStep(ref reader);
			IFormatterResolver formatterResolver = options.Resolver;
			var length = reader.ReadArrayHeader();
			// PlayerId is read back into a short with ReadInt16, so the value written at index 2
			// must fit in 16 bits.
			short playerId = default(short);
			Dictionary<string, string> values = default(Dictionary<string, string>);
			int id_ = default(int);
			System.DateTime dateCreated_ = default(System.DateTime);
			for (int i = 0; i < length; i++)
			{
				switch (i)
				{
					case 2:
						playerId = reader.ReadInt16();
						break;
					case 3:
						// If the array stops before index 3, Values stays null rather than
						// becoming an empty dictionary.
						values = formatterResolver.GetFormatterWithVerify<Dictionary<string, string>>().Deserialize(ref reader, options);
						break;
					case 0:
						id_ = reader.ReadInt32();
						break;
					case 1:
						dateCreated_ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
						break;
					default:
						reader.Skip();
						break;
				}
			}
			
			PlayerPreferences result = new PlayerPreferences();
			result.PlayerId = playerId;
			result.Values = values;
			result.Id = id_;
			result.DateCreated = dateCreated_;
			reader.Depth--;
			return result;
		}
	}
}
