/*
 * Converts a PointGenerator to and from a three-element MessagePack array made of the recorded
 * yield, the recorded points and the last update time. The two numbers are read as doubles and the
 * time through the resolver's DateTime formatter.
 */
using System;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.GamePieces;

namespace MessagePack.Formatters.Dortanix.Commons.GamePieces
{
	public sealed class PointGeneratorFormatter : IMessagePackFormatter<PointGenerator>
	{
		public void Serialize(ref MessagePackWriter writer, PointGenerator value, MessagePackSerializerOptions options)
		{
			if (value == null) {
				writer.WriteNil();
			}
			else {
				IFormatterResolver formatterResolver = options.Resolver;
				writer.WriteArrayHeader(3);
				writer.Write(value.YieldRecorded);
				writer.Write(value.PointsRecorded);
				formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.TimeLastUpdated, options);
			}
		}

		public PointGenerator Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil()) {
				return null;
			}
			
			options.Security.DepthStep(ref reader);
			IFormatterResolver formatterResolver = options.Resolver;
			// Missing elements keep zero or DateTime.MinValue. For example, an empty array builds
			// a generator from a yield of 0 with a time of DateTime.MinValue.
			var length = reader.ReadArrayHeader();
			double yieldRecorded_ = default(double);
			double pointsRecorded_ = default(double);
			System.DateTime timeLastUpdated_ = default(System.DateTime);
			for (int i = 0; i < length; i++)
			{
				switch (i)
				{
					case 0:
						yieldRecorded_ = reader.ReadDouble();
						break;
					case 1:
						pointsRecorded_ = reader.ReadDouble();
						break;
					case 2:
						timeLastUpdated_ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
						break;
					default:
						reader.Skip();
						break;
				}
			}
			
			// The constructor receives the decoded yield, and the three properties are then
			// assigned directly. The object therefore ends up holding the wire values, whatever
			// the constructor set them to.
			PointGenerator result = new PointGenerator(yieldRecorded_);
			result.YieldRecorded = yieldRecorded_;
			result.PointsRecorded = pointsRecorded_;
			result.TimeLastUpdated = timeLastUpdated_;
			// This decrement balances the DepthStep above before the result is handed back.
			reader.Depth--;
			return result;
		}
	}
}
