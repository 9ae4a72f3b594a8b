/*
 * Alliance lookup and application handling: fetch alliances by id, by name or by member empire,
 * open or close a leader's alliance to applications, and submit or cancel an application with a
 * message title and body.
 */
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Empires;
using System.Collections.Generic;

namespace Dortanix.Managers
{
    public interface IAllianceHandler
    {
        IEnumerable<Alliance> GetAll();

        Alliance Get(int id);

        Alliance GetAllianceFor(Empire empire);

        Alliance GetAllianceFor(int empireId);

        Alliance WithName(string name);

        void SetAvailability(Empire leader, bool isOpenForApplications);

        void Apply(Alliance alliance, Empire playerApplying, string messageTitle, string messageBody);

        void CancelAllianceApplication(Alliance alliance, Empire playerApplying);
    }
}
