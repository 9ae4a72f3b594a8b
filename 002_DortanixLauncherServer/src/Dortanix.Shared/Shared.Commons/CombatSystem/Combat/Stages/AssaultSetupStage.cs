using System.Linq;
using Dortanix.Attributes.Effects;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using Weighted_Randomizer;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Stages
{
	public class AssaultSetupStage : SetupStage
	{
		/// <summary>
		/// Assigns bomber target buildings. The same seed gives the same picks.
		/// </summary>
		public void Process(
			CombatStation defenderStation,
			Attackers attackForce,
			Defenders defenseForce,
			int seed)
		{
			base.Process(attackForce, defenseForce);

			var bombers = attackForce.Bombers;

			// Without bombers only the base setup runs.
			if (!bombers.Any())
				return;

			// Load building ids 
			var weightedIds = new System.Collections.Generic.Dictionary<int, StaticWeightedRandomizer<int>>();

			foreach (var pair in attackForce.Details)
			{
				var empireId = pair.Key;
				var details = pair.Value;
				var productionBuildingBiasWeight = details.ProductionBuildingBiasWeight;
				// One weighted pool per attacking empire, all seeded alike. Only the refinery
				// weights differ between them.
				var buildingIds = new StaticWeightedRandomizer<int>(seed);

				foreach (var building in defenderStation.Buildings.Values)
				{
					// Destroyed buildings never enter a pool, so they cannot be picked.
					if (building.IsDestroyed)
						continue;

					// We keep this check here so we can load only the building ids we can actually target
					// But of course, the bias weight for the cache does not bias towards the cache target because no cache building exists
					// It technically biases towards refineries which is no biggie since we will only calculate the final cache chance
					// if the player is looting the refinery
					var effectTarget = building.Role.AsTargetType();

					// A refinery weighs the empire's bias and every other building weighs 1. With
					// bias 3 and two other buildings, the refinery is picked 3 times in 5.
					if (effectTarget == EffectTarget.RefineryBuildings)
					{
						buildingIds.Add(building.SlotId, productionBuildingBiasWeight);
					}
					else
					{
						buildingIds.Add(building.SlotId, 1);
					}
				}

				weightedIds.Add(empireId, buildingIds);
			}

			foreach (var bomber in bombers)
			{
				// Bombers of empires without Details keep their targets untouched.
				if (!weightedIds.TryGetValue(bomber.EmpireId, out var weightedRandomizer))
					continue;

				// Every pool holds the same surviving buildings, so an empty one means none remain
				// for any bomber. That is why the loop stops rather than skips.
				if (!weightedRandomizer.Any())
					break;

				var buildingIds = bomber.TargetBuildingIds;

				// With no preset targets, a bomber draws BomberTargetCount picks with replacement,
				// so one building may be hit more than once.
				if (!(buildingIds != null && buildingIds.Any()) && attackForce.Details.TryGetValue(bomber.EmpireId, out var details))
				{
					buildingIds = new int[details.BomberTargetCount];

					for (var i = 0; i < buildingIds.Length; i++)
					{
						buildingIds[i] = weightedRandomizer.NextWithReplacement();
					}
				}
				else
				{
					// Reached only with non-empty ids, since every empire with a pool also has
					// Details. Valid ids are kept and only missing or destroyed ones are redrawn.
					for (var index = 0; index < buildingIds.Length; index++)
					{
						var buildingId = buildingIds[index];
						var building = defenderStation.GetBuilding(buildingId);

						if (building == null || building.IsDestroyed)
							buildingIds[index] = weightedRandomizer.NextWithReplacement();
					}
				}

				bomber.SetTargetBuildingIds(buildingIds);
			}
		}
	}
}
