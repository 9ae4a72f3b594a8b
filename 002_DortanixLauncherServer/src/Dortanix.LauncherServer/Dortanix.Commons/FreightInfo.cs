/*
 * Holds a player's resource shipment between a departure station and a destination station.
 */
namespace Dortanix.Commons.ClientObjects.Freight
{
    public class FreightInfo
    {
        public short PlayerId { get; set; }

        public int StationIdDeparted { get; set; }

        public int StationIdDestination { get; set; }

        public DynamicResource Resources { get; set; }


        public FreightInfo()
        {

        }
    }
}
