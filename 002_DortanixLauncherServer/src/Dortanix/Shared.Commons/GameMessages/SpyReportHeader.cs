/*
 * Reduces a spy report message to the header a client lists: target empire, target name, execution
 * time and message id, under MessagePack keys 2 to 5.
 */
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Entities.Messages;
using System;

namespace Dortanix.Shared.Commons.GameMessages
{
    /// <summary>
    /// Simple information to send a client about their scan reports list.
    /// </summary>
    [MessagePackObject]
    public class SpyReportHeader : AEntity<int>
    {
        [Key(2)]
        public int EmpireId { get; set; }
        [Key(3)]
        public string Location { get; set; }
        [Key(4)]
        public DateTime Date { get; set; }
        [Key(5)]
        public int MessageId { get; set; }

        /// <summary>
        /// The message must be a SpyReport; any other type makes the as-cast null and the
        /// initializer throw.
        /// </summary>
        public static SpyReportHeader GetHeaderForRecipient(AbstractMessage absMessage)
        {
            SpyReport spyReport = absMessage as SpyReport;

            return new SpyReportHeader()
            {
                EmpireId = spyReport.TargetEmpireId,
                Location = spyReport.TargetName,
                Date = spyReport.TimeExecuted,
                MessageId = spyReport.Id
            };
        }
    }
}
