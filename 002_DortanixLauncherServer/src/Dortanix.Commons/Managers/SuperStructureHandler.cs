using Dortanix.Shared.Commons.Entities.SuperStructures;

namespace Dortanix.Shared.Commons.Managers
{
    /// <summary>
    /// For managing super structures.
    /// </summary>
    public interface ISuperStructureHandler
    {
		/// <summary>
		/// Gets the super structure with the identifier.
		/// </summary>
		/// <returns>The super structure.</returns>
		/// <param name="id">Identifier.</param>
		SuperStructure WithId(int id);

		/// <summary>
		/// Gets super structure at the specified location.
		/// </summary>
		/// <returns>The super structure.</returns>
		/// <param name="location">Location.</param>
		SuperStructure GetAt(HexIndex location);

		/// <summary>
		/// Gets super structure in the sector.
		/// </summary>
		/// <returns>The by sector.</returns>
		/// <param name="sectorId">Sector identifier.</param>
		SuperStructure GetBySector(int sectorId);

		/// <summary>
		/// Gets all super structures.
		/// </summary>
		/// <returns>The all super structures.</returns>
		System.Collections.Generic.IEnumerable<SuperStructure> GetAllSuperStructures();
    }
}
