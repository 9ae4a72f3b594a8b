namespace Dortanix.Shared.Commons.Entities.MapPins
{
    // Please Do no reorder this enum as numerical values are used in db and the api
    public enum MapPinType
    {
        /// <summary>
        /// Private is 0, Public is 1 and Alliance is 2, so new types go at the end.
        /// </summary>
        Private,
        Public,
        Alliance
    }
}
