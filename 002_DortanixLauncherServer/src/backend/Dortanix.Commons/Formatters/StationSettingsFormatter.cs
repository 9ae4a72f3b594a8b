/*
 * Converts StationSettings to and from a four-element MessagePack array made of the docking
 * restriction, the open-hangar flag, the combat tactic and the time the tactic last changed. The
 * two enums and the date are encoded by formatters from options.Resolver, and the flag is written
 * directly. Serialize's order defines the index each field is read from.
 */
using System;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.ClientObjects.Requests;
using Dortanix.Players;
using Dortanix.Shared.Commons.CombatSystem;

namespace MessagePack.Formatters.Dortanix.Commons.ClientObjects.Requests
{
	public sealed class StationSettingsFormatter : IMessagePackFormatter<StationSettings>
	{
		public void Serialize(ref MessagePackWriter writer, StationSettings value, MessagePackSerializerOptions options)
		{
			if (value == null) {
				writer.WriteNil();
			}
			else {
				IFormatterResolver formatterResolver = options.Resolver;
				writer.WriteArrayHeader(4);
				formatterResolver.GetFormatterWithVerify<global::Dortanix.Players.RestrictionType>().Serialize(ref writer, value.DockingRestriction, options);
				writer.Write(value.OpenHangarToAllies);
				formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatTactic>().Serialize(ref writer, value.Tactic, options);
				formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.TacticLastChangedDate, options);
			}
		}

		public StationSettings Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			if (reader.TryReadNil()) {
				return null;
			}
			
			// DepthStep counts this object against the configured depth limit, and the decrement
			// before return restores the depth.
			options.Security.DepthStep(ref reader);
			IFormatterResolver formatterResolver = options.Resolver;
			var length = reader.ReadArrayHeader();
			// Docking restriction falls back to AlliesOnly and the tactic to None when the array
			// is too short to hold them. For example, an empty array gives AlliesOnly,
			// OpenHangarToAllies false, tactic None and a TacticLastChangedDate of
			// DateTime.MinValue.
			global::Dortanix.Players.RestrictionType dockingRestriction = global::Dortanix.Players.RestrictionType.AlliesOnly;
			bool openHangarToAllies = default(bool);
			global::Dortanix.Shared.Commons.CombatSystem.CombatTactic tactic = global::Dortanix.Shared.Commons.CombatSystem.CombatTactic.None;
			System.DateTime tacticLastChangedDate = default(System.DateTime);
			for (int i = 0; i < length; i++)
			{
				switch (i)
				{
					case 0:
						dockingRestriction = formatterResolver.GetFormatterWithVerify<global::Dortanix.Players.RestrictionType>().Deserialize(ref reader, options);
						break;
					case 1:
						openHangarToAllies = reader.ReadBoolean();
						break;
					case 2:
						tactic = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatTactic>().Deserialize(ref reader, options);
						break;
					case 3:
						tacticLastChangedDate = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
						break;
					default:
						// Elements past index 3 are consumed and ignored, keeping the reader
						// positioned after the whole array.
						reader.Skip();
						break;
				}
			}
			
			StationSettings result = new StationSettings();
			result.DockingRestriction = dockingRestriction;
			result.OpenHangarToAllies = openHangarToAllies;
			result.Tactic = tactic;
			result.TacticLastChangedDate = tacticLastChangedDate;
			reader.Depth--;
			return result;
		}
	}
}
