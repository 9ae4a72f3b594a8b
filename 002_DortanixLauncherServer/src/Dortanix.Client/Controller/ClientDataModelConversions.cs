using Dortanix.Commons;
using Dortanix.Managers;

namespace Dortanix.Shared
{
	/// <summary>
	///		A static provider of data model converters.
	/// </summary>
	public static class DataModelConversions
	{
		/// <summary>
		///		Claims converter.
		/// </summary>
		public static readonly ClaimProviderDataModelConverter Claims = new ClaimProviderDataModelConverter();

		/// <summary>
		///		Fleet converter.
		/// </summary>
		public static readonly FleetDataModelConverter Fleets = new FleetDataModelConverter();

		/// <summary>
		/// Map Pin converter.
		/// </summary>
		public static readonly MapPinDataModelConverter MapPins = new MapPinDataModelConverter();
	}
}
