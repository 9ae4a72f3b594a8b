using MessagePack;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    [MessagePackObject]
    public class ClaimProviderDataModel
    {
        /// <summary>
        /// The id of the claim provider.
        /// </summary>
        [Key(0)]
        public int Id { get; set; }

        /// <summary>
        /// The id of the owner of this claim provider.
        /// </summary>
        [Key(1)]
        public int EmpireId { get; set; }
        /// <summary>
        /// The key numbers, not the names, fix each field's position on the wire, so renumbering
        /// breaks existing readers.
        /// </summary>
        [Key(2)] public HexIndex Origin { get; set; }
        [Key(3)] public int Radius { get; set; }
        [Key(4)] public int Strength { get; set; }
    }
}
