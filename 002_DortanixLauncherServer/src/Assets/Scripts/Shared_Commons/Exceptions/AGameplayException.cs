/*
 * Maps gameplay error ids to fixed message texts and defines the abstract exception base that
 * carries one of those ids. A subclass built from an id stores that id and uses its mapped text as
 * the exception message. A subclass built from free text keeps that text and records the id as
 * Unspecified. Callers can branch on GameplayExceptionId instead of parsing messages.
 */
using System;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Exceptions
{
    public class GameplayExceptionIds
    {
        /// <summary>
        /// Any id not listed here gets the generic fallback text from GetMessage rather than an
        /// error.
        /// </summary>
        private static readonly Dictionary<GameplayExceptionId, String> MessageMapping = new Dictionary<GameplayExceptionId, String>
        {
            {GameplayExceptionId.Unspecified, "Unspecified exception"},
            {GameplayExceptionId.AllianceFull, "Can't add Alliance member; Alliance is too big!"},
            {GameplayExceptionId.AlliancePlayerIsAlreadyMember, "Can't add Alliance member; Player is already a member of the given Alliance"},
            {GameplayExceptionId.AlliancePlayerReferenceInvalid, "Can't add Alliance member; Player is null"},
            {GameplayExceptionId.AllianceReferenceInvalid, "Can't add Alliance member; Alliance is null"},
            {GameplayExceptionId.AlliancePlayerAlreadyInvited, "Can't send Alliance invitation, invitee has already been invited"},
            {GameplayExceptionId.StationNoCurrentConstruction, "Can't rush construction; Station has no current construction"},
            {GameplayExceptionId.StationConstructionCantBeRushedYet, "Can't rush construction; Construction can not be rushed yet"},
            {GameplayExceptionId.CardSlotInvalid, "Can't add card; Slot is invalid for this card."},
            {GameplayExceptionId.CardSlotOccupied, "Can't add card; slot is occupied"},
        };
        public static String GetMessage(GameplayExceptionId id)
        {
            // The lookup never throws for an unmapped id, so adding an enum member without a
            // mapping entry only changes the message text.
            return MessageMapping.ContainsKey(id) ? MessageMapping[id] : "Unknown Gameplay Exception";
        }
    }

    public abstract class AGameplayException : Exception
    {
        public GameplayExceptionId GameplayExceptionId;

        protected AGameplayException(GameplayExceptionId id) : base(GameplayExceptionIds.GetMessage(id))
        {
            GameplayExceptionId = id;
        }
        /// <summary>
        /// Free-text exceptions lose the specific id, so code that switches on GameplayExceptionId
        /// sees them all as Unspecified.
        /// </summary>
        protected AGameplayException(string msg) : base(msg)
        {
            GameplayExceptionId = GameplayExceptionId.Unspecified;
        }
    }
}
