/*
 * Converts a SectorInfo to and from a five-element MessagePack array: id, name, player count, open
 * slots left and an optional zone type. The three integers are written and read directly, while
 * the name and the zone type go through resolver formatters.
 */
using System;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons;
using Dortanix.Commons.Rules;

namespace MessagePack.Formatters.Dortanix.Commons
{
	public sealed class SectorInfoFormatter : IMessagePackFormatter<SectorInfo>
	{
		public void Serialize(ref MessagePackWriter writer, SectorInfo value, MessagePackSerializerOptions options)
		{
			if (value == null) {
				writer.WriteNil();
			}
			else {
				IFormatterResolver formatterResolver = options.Resolver;
				writer.WriteArrayHeader(5);
				writer.Write(value.Id);
				formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
				writer.Write(value.PlayerCount);
				writer.Write(value.OpenSlotsLeft);
				// Type is nullable, so a sector without a zone type is written as nil and read
				// back as null rather than as any ZoneType member.
				formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.ZoneType?>().Serialize(ref writer, value.Type, options);
			}
		}

		public SectorInfo Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil()) {
				return null;
			}
			
			options.Security.DepthStep(ref reader);
			IFormatterResolver formatterResolver = options.Resolver;
			var length = reader.ReadArrayHeader();
			var id = default(int);
			string name = default(string);
			int playerCount = default(int);
			int openSlotsLeft = default(int);
			global::Dortanix.Commons.Rules.ZoneType? type = default(global::Dortanix.Commons.Rules.ZoneType?);
			// The loop reads exactly as many elements as the header declares, consuming each one.
			// A four-element array therefore leaves Type null, and a six-element array has its
			// last value skipped.
			for (int i = 0; i < length; i++)
			{
				switch (i)
				{
					case 0:
						id = reader.ReadInt32();
						break;
					case 1:
						name = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
						break;
					case 2:
						playerCount = reader.ReadInt32();
						break;
					case 3:
						openSlotsLeft = reader.ReadInt32();
						break;
					case 4:
						type = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.ZoneType?>().Deserialize(ref reader, options);
						break;
					default:
						reader.Skip();
						break;
				}
			}
			
			// Fields are gathered into locals first and assigned only after the whole array has
			// been consumed.
			SectorInfo result = new SectorInfo();
			result.Id = id;
			result.Name = name;
			result.PlayerCount = playerCount;
			result.OpenSlotsLeft = openSlotsLeft;
			result.Type = type;
			reader.Depth--;
			return result;
		}
	}
}
