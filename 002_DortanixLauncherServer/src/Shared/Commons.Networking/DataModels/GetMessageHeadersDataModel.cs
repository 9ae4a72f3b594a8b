/*
 * Returns one page of report headers together with paging figures. The Union attributes register
 * four closed header types under union keys 0 to 3. The page, size and total values travel
 * alongside the header list.
 */
using System.Collections.Generic;
using MessagePack;
using Dortanix.Shared.Commons.GameMessages;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    [MessagePackObject]
    [Union(0, typeof(GetMessageHeadersDataModel<StationCombatReportHeader>))]
    [Union(1, typeof(GetMessageHeadersDataModel<AReportHeader>))]
    [Union(2, typeof(GetMessageHeadersDataModel<SabotageReportHeader>))]
    [Union(3, typeof(GetMessageHeadersDataModel<SpyReportHeader>))]
    public class GetMessageHeadersDataModel<THeader>
    {
        [Key(0)]
        public int Page { get; set; }

        [Key(1)]
        public int PerPage { get; set; }

        [Key(2)]
        public int TotalPages { get; set; }

        [Key(3)]
        public List<THeader> Headers { get; set; }

        [Key(4)]
        public int TotalHeaders { get; set; }
    }
}
