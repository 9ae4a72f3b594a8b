using System;
using MessagePack;
using Newtonsoft.Json;
using Dortanix.Commons;
using Dortanix.Entities.Empires;

namespace Dortanix.Achievements.Actions
{
	public class PlayerCompletedGameAction:  IPlayerActionDetails
	{
		public int EmpireId { get; }

		public DateTime Date { get; }

		public Empire Empire { get; }

		public HexIndex Position { get;  }
		public int TotalGamesCompleted { get; set; }
	}
}
