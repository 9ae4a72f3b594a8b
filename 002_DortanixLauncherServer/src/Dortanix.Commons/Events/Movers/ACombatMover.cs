/*
 * Cargo mover that takes part in combat: it exposes the combat type, target station, origin and
 * target hexes and tactics, and turns formation stats into combat units. OriginLocation and
 * TargetLocation are the mover's Position and Destination, read at call time.
 */
using System.Collections.Generic;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Attributes;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using Dortanix.Shared.Commons.CombatSystem.Initialization;
using Dortanix.Shared.Commons.CombatSystem.Tactics;

namespace Dortanix.Commons.Events.Movers
{
	public abstract class ACombatMover : ACargoMover, ICombatInstigator
	{
		/// <summary>
		/// Told to combat server
		/// </summary>
		public abstract CombatType CombatType { get; }

		/// <summary>
		/// Told to combat server
		/// </summary>
		public List<ACombatUnit> CombatUnits { get; set; }

		/// <summary>
		/// Told to combat server
		/// </summary>
		public int TargetStationId
		{
			get;
			set;
		}

		/// <summary>
		/// Told to combat server
		/// </summary>
		public HexIndex OriginLocation
		{
			get
			{
				return this.Position;
			}
		}

		/// <summary>
		/// Told to combat server
		/// </summary>
		public HexIndex TargetLocation
		{
			get
			{
				return this.Destination;
			}
		}

		public TacticContainer Tactics { get; set; }

		protected ACombatMover()
			: base()
		{
		}

		protected ACombatMover(Formation formation, HexIndex from, HexIndex to, Cargo cargo, 
			int targetStationId, double speed, double signalInterference, double speedBonus = 0)
			: base(formation, from, to, cargo, speed, signalInterference, speedBonus)
		{
			// Only this constructor creates the unit list; the parameterless one leaves
			// CombatUnits unset until it is assigned.
			this.CombatUnits = new List<ACombatUnit>();
			this.TargetStationId = targetStationId;
		}


		public void SetupCombatUnits(FormationStats formationStats, CombatContext context, TacticContainer tactics)
		{
			// Clearing first means repeated calls replace the units instead of adding to them, and
			// Tactics is replaced as well.
			CombatUnits.Clear();
			Tactics = tactics;
			foreach (var stats in formationStats.AllStats)
			{
				// A modifier below 1, such as 0.8, marks the unit as moving out of supply; exactly
				// 1 does not.
				var isMovingOutOfSupply = stats.OutOfSupplyModifier < 1;
				ACombatUnit combatUnit;
				// Bomb is checked before station capture, so stats with both attributes become a
				// BomberCombatUnit; stats with neither become a FleetCombatUnit.
				if (stats.GetAttribute(Attrib.UNIT_BOMB, false) > 0)
				{
					combatUnit = new BomberCombatUnit(stats, context, isMovingOutOfSupply);
				} else if (stats.GetAttribute(Attrib.UNIT_STATION_CAPTURE, false) > 0)
				{
					combatUnit = new StationCaptureUnit(stats, context, isMovingOutOfSupply);
				}else {
					combatUnit = new FleetCombatUnit(stats, context, isMovingOutOfSupply);
				}

				CombatUnits.Add(combatUnit);
			}
		}
	}
}
