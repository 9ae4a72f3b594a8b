/*
 * Implements IPlayerActionDetails directly rather than deriving from APlayerAction, so Date gets
 * no default and Empire is a plain settable property. Adds the total number of games completed.
 */
using System;
using MessagePack;
using Newtonsoft.Json;
using Dortanix.Commons;
using Dortanix.Entities.Empires;

namespace Dortanix.Achievements.Actions
{
	public class PlayerCompletedGameAction:  IPlayerActionDetails
	{
		public int EmpireId { get; set; }

		public DateTime Date { get; set; }

		public Empire Empire { get; set; }

		public HexIndex Position { get; set; }
		public int TotalGamesCompleted { get; set; }
	}
}
