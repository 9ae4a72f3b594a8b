using System;
using System.Collections.Generic;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.ClientObjects.Requests;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Shared.Commons.Networking.DataModels;

namespace Dortanix.Shared.Commons.Entities.SuperStructures
{
	/// <summary>
	/// A SuperStructure of enormous power.
	/// </summary>
	public class SuperStructure : AStation
	{
		#region PUBLIC PROPERTIES

        /// <summary>
        /// The power ups granted by the SS.
        /// </summary>
        public Dictionary<PowerUpType, SuperStructurePowerUp> PowerUps { get; set; }

        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Blank constructor, used with derived types.
        /// </summary>
        public SuperStructure()
		{
            
		}

        /// <summary>
        /// Constructor taking a <see cref="StationDataModel"/>, presumably from the client.
        /// </summary>
        public SuperStructure(StationDataModel dataModel) : base(dataModel)
        {
		}

        /// <summary>
        /// A constructor taking an empire ID, position and a name among other parameters
        /// </summary>
		public SuperStructure(int empireId, HexIndex position, string name, IDictionary<int, BuildingSlot> buildings) : base (empireId, position, name, buildings)
		{
            // Only this constructor creates PowerUps, and the other two leave it null, so code
            // reading the property directly must allow for null.
            PowerUps = new Dictionary<PowerUpType, SuperStructurePowerUp>();
		}

        #endregion

        /// <summary>
        /// The actual entity type
        /// </summary>
        public override StructureType Type => StructureType.SuperStructure;

        /// <summary>
        /// The higher-level entity type
        /// </summary>
        public override StationType StationType => StationType.SuperStructure;

        #region PUBLIC METHODS
        /// <summary>
        /// Adds a <see cref="SuperStructurePowerUp"/> to this structure.
        /// </summary>
        /// <param name="powerUp"></param>
        public void AddPowerUp(SuperStructurePowerUp powerUp)
        {
            // Each method creates the dictionary on first use, so PowerUps is not null after any
            // call.
            if (PowerUps == null)
                PowerUps = new Dictionary<PowerUpType, SuperStructurePowerUp>();

            // One power-up per type: adding another of the same type replaces the first, and a
            // null powerUp throws here.
            this.PowerUps[powerUp.PowerUpType] = powerUp;
        }

        /// <summary>
        /// Removes the specified <see cref="PowerUpType"/> from this SS.
        /// </summary>
        /// <param name="type"></param>
        public void RemovePowerUp(PowerUpType type)
        {
            if (PowerUps == null)
                PowerUps = new Dictionary<PowerUpType, SuperStructurePowerUp>();

            // Removing a type that is absent does nothing.
            this.PowerUps.Remove(type);
        }

        /// <summary>
        /// Returns the requested <see cref="SuperStructurePowerUp"/> from the PowerUps collection.
        /// </summary>
        public SuperStructurePowerUp GetActivePowerUp(PowerUpType type)
        {
            if (PowerUps == null)
                PowerUps = new Dictionary<PowerUpType, SuperStructurePowerUp>();

            // Returns null rather than throwing when the type is absent.
            if (PowerUps.ContainsKey(type))
                return PowerUps[type];

            return null;
        }
        #endregion
    }
}
