/*
 * Records a scanned fleet's owner, type, name, scan strength and unit counts before and after, as
 * seen in a recon report.
 */
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;

namespace Dortanix.Commons.Entities.Messages.Recon
{
	public class ReconFleetInfo
	{
		/// <summary>
		/// Stored in BSON under "OwnerId" rather than the property name.
		/// </summary>
		[ BsonElement( "OwnerId" ) ]
		public int								EmpireId { get; private set; }

		[ BsonElement( "Type" ) ]
		public UnitType Type { get; private set; }	// The type of the ship.

		[ BsonElement( "Name" ) ]
		public string							Name { get; private set; }

		[ BsonElement( "ScanStrength" ) ]
		public double 							ScanStrength { get; private set; }

		[ BsonElement( "UnitsBefore" ) ]
		public int								UnitsBefore { get; private set; }

		[ BsonElement( "UnitsAfter" ) ]
		public int								UnitsAfter { get; private set; }

		/// <summary>
		/// Computed, not stored. Before 10 and after 7 gives 3; growth gives a negative value.
		/// </summary>
		[ BsonIgnore ]
		[ IgnoreMember ]
		public int								UnitsChanged { get { return this.UnitsBefore - this.UnitsAfter; } }

		public ReconFleetInfo( int empireId, UnitType type, string name, double scanStrength, int unitsBefore, int unitsAfter )
		{
			this.EmpireId = empireId;
			this.Type = type;
			this.Name = name;
			this.ScanStrength = scanStrength;
			this.UnitsBefore = unitsBefore;
			this.UnitsAfter = unitsAfter;
		}

		/// <summary>
		/// Lets the counts be changed after construction, even though the property setters are
		/// private.
		/// </summary>
		public void						SetUnitsBefore( int n )
		{
			this.UnitsBefore = n;
		}

		public void						SetUnitsAfter( int n )
		{
			this.UnitsAfter = n;
		}
	}
}
