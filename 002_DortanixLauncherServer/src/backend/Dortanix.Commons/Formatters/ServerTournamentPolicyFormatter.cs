/*
 * Converts a ServerTournamentPolicy to and from a two-element MessagePack array: the access
 * restriction flag at 0 and the TimeSpan until removal at 1. A null policy is written as nil and
 * read back as null, which is how the policy field embedded in ServerPolicies can end up empty.
 */
using System;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.Rules;

namespace MessagePack.Formatters.Dortanix.Commons.Rules
{
	public sealed class ServerTournamentPolicyFormatter : IMessagePackFormatter<ServerTournamentPolicy>
	{
		public void Serialize(ref MessagePackWriter writer, ServerTournamentPolicy value, MessagePackSerializerOptions options)
		{
			if (value == null) {
				writer.WriteNil();
			}
			else {
				IFormatterResolver formatterResolver = options.Resolver;
				writer.WriteArrayHeader(2);
				writer.Write(value.IsRestrictAccessToEstablishedOrPremiumPlayersOnly);
				// The TimeSpan is encoded by the resolver's formatter rather than by the writer
				// directly, so its wire form depends on options.Resolver.
				formatterResolver.GetFormatterWithVerify<System.TimeSpan>().Serialize(ref writer, value.TimeUntilKickedOutIfNotEligible, options);
			}
		}

		public ServerTournamentPolicy Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil()) {
				return null;
			}
			
			options.Security.DepthStep(ref reader);
			IFormatterResolver formatterResolver = options.Resolver;
			var length = reader.ReadArrayHeader();
			bool isRestrictAccessToEstablishedOrPremiumPlayersOnly = default(bool);
			// If index 1 is absent, the timeout stays TimeSpan.Zero and the flag keeps whatever
			// index 0 held; an empty array gives false and zero.
			System.TimeSpan timeUntilKickedOutIfNotEligible = default(System.TimeSpan);
			for (int i = 0; i < length; i++)
			{
				switch (i)
				{
					case 0:
						isRestrictAccessToEstablishedOrPremiumPlayersOnly = reader.ReadBoolean();
						break;
					case 1:
						timeUntilKickedOutIfNotEligible = formatterResolver.GetFormatterWithVerify<System.TimeSpan>().Deserialize(ref reader, options);
						break;
					// Trailing elements are skipped so that a longer array still decodes its first
					// two values.
					default:
						reader.Skip();
						break;
				}
			}
			
			ServerTournamentPolicy result = new ServerTournamentPolicy();
			result.IsRestrictAccessToEstablishedOrPremiumPlayersOnly = isRestrictAccessToEstablishedOrPremiumPlayersOnly;
			result.TimeUntilKickedOutIfNotEligible = timeUntilKickedOutIfNotEligible;
			reader.Depth--;
			return result;
		}
	}
}
