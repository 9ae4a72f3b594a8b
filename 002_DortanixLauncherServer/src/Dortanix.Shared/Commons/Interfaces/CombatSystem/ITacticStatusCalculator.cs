using System;

namespace Dortanix.Shared.Commons.CombatSystem
{
    public interface ITacticStatusCalculator
    {
        /// <summary>
        /// Hours elapsed since dateChanged. By the 12-hour rule below, 36 hours counts as 3 steps.
        /// </summary>
        double GetHoursPassed(DateTime dateChanged);

        //Increases by 1 for every 12 hours that have passed since the tactic has been changed.
        //It is capped at 1000. It has a base InitialChangeCost of 500 for everyone.
        //Note 1: Being at max progress isn't fatal! It just means that the lockdown is now 'perm'-anent.
        //Note 2: Potentially you attack in the middle of a tactic change, but would then be unlocked earlier than you expected.
        double GetProficiency(DateTime dateChanged, double efficiencyBonus = 0.0);

        //Deals with the 5 hour cool down period that is consider "exiting the tactics"
        //based on accumulation about 42 hours. 
        //1 out of 1000 is 5 -> 4 -> (3,2,1) ... all the way down.
        double GetProgress(DateTime dateChanged);

        /// <summary>
        /// Time remaining, measured from the same dateChanged that is passed to the other methods.
        /// </summary>
        TimeSpan GetTimeLeft(DateTime dateChanged);
    }
}
