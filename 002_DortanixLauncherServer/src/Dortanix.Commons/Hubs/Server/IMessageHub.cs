using System.Threading.Tasks;
using Dortanix.Commons.Entities.Messages;
using Dortanix.Shared.Commons.GameMessages;
using Dortanix.Shared.Commons.Hubs.Server;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.DataModels;

namespace Dortanix.Shared.Commons.Hubs.Server
{
	/// <summary>
	/// For sending and receiving messages.
	/// </summary>
	public interface IMessageHub
      : IHub
	{
		/// <summary>
		/// Deletes a mail.
		/// </summary>
		/// <returns>The mail.</returns>
		/// <param name="model">Model.</param>
		Task<GameActionResult> DeleteMail(DeleteMailBindingModel model);
		
		/// <summary>
		/// Gets the unread report count.
		/// </summary>
		/// <returns>The unread report count.</returns>
		Task<GameActionResult<GetUnreadReportCountDataModel>> GetUnreadReportCount();

		/// <summary>
		/// Marks all reports as read.
		/// </summary>
		/// <returns>The all reports as read.</returns>
		Task MarkAllReportsAsRead();

		/// <summary>
		/// Gets the battle report headers.
		/// </summary>
		/// <returns>The battle report headers.</returns>
		Task<GameActionResult<GetMessageHeadersDataModel<StationCombatReportHeader>>> GetCombatReportHeaders(GetCombatReportHeadersBindingModel model);
		
		/// <summary>
		/// Gets the sabotage report headers.
		/// </summary>
		/// <returns>The sabotage report headers.</returns>
		Task<GameActionResult<GetMessageHeadersDataModel<SabotageReportHeader>>> GetSabotageReportHeaders(PagingBindingModel model);
		
		/// <summary>
		/// Gets the spy report headers.
		/// </summary>
		/// <returns>The spy report headers.</returns>
		Task<GameActionResult<GetMessageHeadersDataModel<SpyReportHeader>>> GetSpyReportHeaders(PagingBindingModel model);
		
		/// <summary>
		/// Gets the spy report.
		/// </summary>
		/// <returns>The spy report.</returns>
		/// <param name="reportId">Report identifier.</param>
		Task<GameActionResult<SpyReport>> GetSpyReport(int reportId);

		/// <summary>
		/// Gets the battle report.
		/// </summary>
		/// <returns>The battle report.</returns>
		/// <param name="reportId">Report identifier.</param>
		Task<GameActionResult<CombatReport>> GetCombatReport(int reportId);

		/// <summary>
		/// Gets the sabotage report.
		/// </summary>
		/// <returns>The sabotage report.</returns>
		/// <param name="reportId">Report identifier.</param>
		Task<GameActionResult<CombatReport>> GetSabotageReport(int reportId);


		/// <summary>
		/// Gets the report headers.
		/// </summary>
		/// <returns>The report headers.</returns>
		/// <param name="model">Model.</param>
		Task<GameActionResult<GetMessageHeadersDataModel<AReportHeader>>> GetReportHeaders(PagingBindingModel model);
	}
}
