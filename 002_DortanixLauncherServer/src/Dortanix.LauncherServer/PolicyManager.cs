/*
 * Holds a process-wide delegate that maps an empire id to its PolicyProfile; GetProfile stays null
 * until assigned, so calling it earlier throws.
 */
using Dortanix.Shared.Commons.Entities;

namespace Dortanix
{
    public static class PolicyManager
    {
        public delegate PolicyProfile GetPolicyProfileFunc(int empireId);

        public static GetPolicyProfileFunc GetProfile;

        public static void AssignGetProfileFunction(GetPolicyProfileFunc getProfileAction)
        {
            GetProfile = getProfileAction;
        }
    }
}
