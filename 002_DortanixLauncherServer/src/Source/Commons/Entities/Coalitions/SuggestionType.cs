namespace Dortanix.Entities.Coalitions
{
	public enum SuggestionType : byte
	{
		Undefined = 0,
		/// <summary>
		/// Signals that the suggest has been approved by both the Inviter and the Invitee Alliance
		/// </summary>
		Approved = 3,
		/// <summary>
		/// Invitation and Application are never stored; they are derived from which approver field
		/// is set.
		/// </summary>
		Invitation = 1,
		Application = 2,
	}
}
