/*
 * One outpost as seen in a spy report. The constructor copies its type and, depending on two
 * flags, its level and state or its augmentation.
 */
using MessagePack;
using Dortanix.Entities.Outposts;

namespace Dortanix.Commons.Entities.Messages.Recon
{
    [MessagePackObject]
    public class OutpostReconReport
    {
        [Key(0)]
        public OutpostType OutpostType { get; set; }
        [Key(1)]
        public int Level { get; set; }

        [Key(2)] public OutpostState State { get; set; }
        [Key(3)]
        public OutpostAugmentation Augmentation;

        public OutpostReconReport()
        {
        }

        public OutpostReconReport(Outpost outpost, bool showLevel, bool showAugmentation)
        {
            OutpostType = outpost.OPType;
            // When the level is hidden, Level becomes -1 and State becomes Unknown.
            if (showLevel)
            {
                Level = outpost.Level;
                State = outpost.State;
            }
            else
            {
                Level = -1;
                State = OutpostState.Unknown;
            }
            
            // When hidden, Augmentation keeps its default.
            if (showAugmentation)
                Augmentation = outpost.Augmentation; 
            
        }
    }
}
