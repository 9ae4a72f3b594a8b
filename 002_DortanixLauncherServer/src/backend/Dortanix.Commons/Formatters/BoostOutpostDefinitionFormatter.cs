/*
 * Converts a BoostOutpostDefinition to and from a four-element MessagePack array. Each property
 * sits at a fixed index: outpost type at 0, augmentation at 1, attribute requirements at 2 and
 * unit type requirements at 3. The array carries no property names, so Serialize and Deserialize
 * must keep the same index order. Both the enums and the lists are encoded by formatters fetched
 * from options.Resolver.
 */
using System.Collections.Generic;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Outposts;

namespace MessagePack.Formatters.Dortanix.Commons.Rules
{
	public sealed class BoostOutpostDefinitionFormatter : IMessagePackFormatter<BoostOutpostDefinition>
	{
		public void Serialize(ref MessagePackWriter writer, BoostOutpostDefinition value, MessagePackSerializerOptions options)
		{
			// A null definition becomes a MessagePack nil, which Deserialize reads back as null
			// before touching depth.
			if (value == null) {
				writer.WriteNil();
			}
			else {
				IFormatterResolver formatterResolver = options.Resolver;
				writer.WriteArrayHeader(4);
				formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostType>().Serialize(ref writer, value.OutpostType, options);
				formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostAugmentation>().Serialize(ref writer, value.OutpostAugmentation, options);
				formatterResolver.GetFormatterWithVerify<List<global::Dortanix.AttributePair>>().Serialize(ref writer, value.AttributeRequirements, options);
				formatterResolver.GetFormatterWithVerify<List<global::Dortanix.UnitTypePair>>().Serialize(ref writer, value.UnitTypeRequirements, options);
			}
		}

		public BoostOutpostDefinition Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil()) {
				return null;
			}
			
			// DepthStep raises the reader's nesting depth and enforces the limit in
			// options.Security. The decrement just before return keeps the depth balanced for
			// whoever called this formatter.
			options.Security.DepthStep(ref reader);
			IFormatterResolver formatterResolver = options.Resolver;
			var length = reader.ReadArrayHeader();
			global::Dortanix.Entities.Outposts.OutpostType outpostType = default(global::Dortanix.Entities.Outposts.OutpostType);
			// Fields missing from a short array keep these starting values. A one-element array
			// leaves augmentation at None and both lists null, and a three-element array leaves
			// only the unit type list null.
			global::Dortanix.Entities.Outposts.OutpostAugmentation outpostAugmentation = global::Dortanix.Entities.Outposts.OutpostAugmentation.None;
			List<global::Dortanix.AttributePair> attributeRequirements = default(List<global::Dortanix.AttributePair>);
			List<global::Dortanix.UnitTypePair> unitTypeRequirements = default(List<global::Dortanix.UnitTypePair>);
			for (int i = 0; i < length; i++)
			{
				switch (i)
				{
					case 0:
						outpostType = formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostType>().Deserialize(ref reader, options);
						break;
					case 1:
						outpostAugmentation = formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostAugmentation>().Deserialize(ref reader, options);
						break;
					case 2:
						attributeRequirements = formatterResolver.GetFormatterWithVerify<List<global::Dortanix.AttributePair>>().Deserialize(ref reader, options);
						break;
					case 3:
						unitTypeRequirements = formatterResolver.GetFormatterWithVerify<List<global::Dortanix.UnitTypePair>>().Deserialize(ref reader, options);
						break;
					// Elements past index 3 are read and dropped, so a longer array still decodes
					// with its first four values kept.
					default:
						reader.Skip();
						break;
				}
			}
			
			// The object is built only after every element has been consumed, so the reader
			// already sits past the whole array.
			BoostOutpostDefinition result = new BoostOutpostDefinition();
			result.OutpostType = outpostType;
			result.OutpostAugmentation = outpostAugmentation;
			result.AttributeRequirements = attributeRequirements;
			result.UnitTypeRequirements = unitTypeRequirements;
			reader.Depth--;
			return result;
		}
	}
}
