/*
 * Pairs an integer empire id with a hex position, as MessagePack-serialized public fields.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Entities.Claims
{
    [MessagePackObject()]
    public class Claim : AObject
    {
        [Key(0)]
        public int EmpireId;
        [Key(1)]
        public HexIndex Position;

        public Claim() { }
    }
}
