/*
 * Converts ServerPolicies to and from a nine-element MessagePack array. Indexes 0 to 3 and 6 to 8
 * hold booleans, index 4 holds the server type and index 5 holds the nested tournament policy,
 * each read back by its position alone. The server type and the policy are encoded by whatever
 * formatters options.Resolver supplies, so the policy adds one more nesting level. The write order
 * and the read switch must match index for index.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.Rules;
using Dortanix.WebCore.Common;

namespace MessagePack.Formatters.Dortanix.Commons.Rules
{
	public sealed class ServerPoliciesFormatter : IMessagePackFormatter<ServerPolicies>
	{
		public void Serialize(ref MessagePackWriter writer, ServerPolicies value, MessagePackSerializerOptions options)
		{
			if (value == null) {
				writer.WriteNil();
			}
			else {
				IFormatterResolver formatterResolver = options.Resolver;
				writer.WriteArrayHeader(9);
				writer.Write(value.AllowBlueprintFragmentBreakdown);
				writer.Write(value.AllowPlatPurchase);
				writer.Write(value.AllowMonetaryTransactions);
				writer.Write(value.AllowAccountSpecifics);
				formatterResolver.GetFormatterWithVerify<global::Dortanix.WebCore.Common.ServerType>().Serialize(ref writer, value.ServerType, options);
				// A null tournament policy is passed on to the resolver's formatter, which decides
				// how nil is written at index 5.
				formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.ServerTournamentPolicy>().Serialize(ref writer, value.Tournament, options);
				writer.Write(value.AllowDeadzonePolicies);
				writer.Write(value.SectorChatEnabled);
				writer.Write(value.AllowCrossSectorAlliances);
			}
		}

		public ServerPolicies Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil()) {
				return null;
			}
			
			// DepthStep counts this object against the security depth limit, and the nested
			// tournament policy adds another level below it.
			options.Security.DepthStep(ref reader);
			IFormatterResolver formatterResolver = options.Resolver;
			var length = reader.ReadArrayHeader();
			bool allowBlueprintFragmentBreakdown_ = default(bool);
			bool allowPlatPurchase_ = default(bool);
			bool allowMonetaryTransactions_ = default(bool);
			bool allowAccountSpecifics_ = default(bool);
			// If the array ends before index 4, ServerType defaults to Standard rather than to the
			// enum's default value. The booleans fall back to false.
			global::Dortanix.WebCore.Common.ServerType serverType_ = global::Dortanix.WebCore.Common.ServerType.Standard;
			// Tournament stays null when index 5 is missing, so code reading the result must
			// handle a null policy.
			global::Dortanix.Commons.Rules.ServerTournamentPolicy tournament_ = default(global::Dortanix.Commons.Rules.ServerTournamentPolicy);
			bool allowDeadzonePolicies_ = default(bool);
			bool sectorChatEnabled_ = default(bool);
			bool allowCrossSectorAlliances_ = default(bool);
			for (int i = 0; i < length; i++)
			{
				switch (i)
				{
					case 0:
						allowBlueprintFragmentBreakdown_ = reader.ReadBoolean();
						break;
					case 1:
						allowPlatPurchase_ = reader.ReadBoolean();
						break;
					case 2:
						allowMonetaryTransactions_ = reader.ReadBoolean();
						break;
					case 3:
						allowAccountSpecifics_ = reader.ReadBoolean();
						break;
					case 4:
						serverType_ = formatterResolver.GetFormatterWithVerify<global::Dortanix.WebCore.Common.ServerType>().Deserialize(ref reader, options);
						break;
					case 5:
						tournament_ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.ServerTournamentPolicy>().Deserialize(ref reader, options);
						break;
					case 6:
						allowDeadzonePolicies_ = reader.ReadBoolean();
						break;
					case 7:
						sectorChatEnabled_ = reader.ReadBoolean();
						break;
					case 8:
						allowCrossSectorAlliances_ = reader.ReadBoolean();
						break;
					// Elements beyond index 8 are skipped, so a longer array still decodes with
					// its first nine values kept.
					default:
						reader.Skip();
						break;
				}
			}
			
			// The object is created only after every element has been read, so an exception
			// partway through leaves no half-filled instance behind.
			ServerPolicies result = new ServerPolicies();
			result.AllowBlueprintFragmentBreakdown = allowBlueprintFragmentBreakdown_;
			result.AllowPlatPurchase = allowPlatPurchase_;
			result.AllowMonetaryTransactions = allowMonetaryTransactions_;
			result.AllowAccountSpecifics = allowAccountSpecifics_;
			result.ServerType = serverType_;
			result.Tournament = tournament_;
			result.AllowDeadzonePolicies = allowDeadzonePolicies_;
			result.SectorChatEnabled = sectorChatEnabled_;
			result.AllowCrossSectorAlliances = allowCrossSectorAlliances_;
			// This decrement undoes the DepthStep made at the start of Deserialize.
			reader.Depth--;
			return result;
		}
	}
}
