/*
 * Result codes for chat operations, with explicit values 0 to 8. Unknown is 0, so an unset field
 * reads as Unknown, and success is Ok at 1 rather than the default.
 */
namespace Dortanix.Shared.Commons
{
    public enum ChatServiceResponseCode
    {
        Unknown                             = 00,
        Ok                                  = 01,
        Failure                             = 02,
        PlayerHasBeenBlockedByTargetPlayer  = 03,
        PlayerHasBlockedTargetPlayer        = 04,
        ChatChannelNotFound                 = 05,
        PlayerHasBeenMutedFromChat          = 06,
        SendingMessageToSelf                = 07,
        NoListeners                         = 08
    }
}
