/*
 * Converts between empire entities and their data models by checking the runtime type and passing
 * the object to the matching converter's ToModelFunc or ToEntityFunc delegate. The AEmpire
 * overloads handle both kinds, and the typed overloads skip the type check.
 */
using Dortanix.Entities.Empires;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    public static class XEmpire
    {
        public static AEmpireDataModel ToModel(this AEmpire aEmpire)
        {
            switch (aEmpire)
            {
                case Empire empire:
                    return EmpireDataModelConverter.ToModelFunc.Invoke(empire);

                case AllianceEmpire allianceEmpire:
                    return AllianceEmpireDataModelConverter.ToModelFunc.Invoke(allianceEmpire);
                // A null input, or a subtype with no case here, returns null instead of throwing.
                default:
                    return null;
            }
        }

        public static AEmpire ToEntity(this AEmpireDataModel empireModel)
        {
            switch (empireModel)
            {
                case EmpireDataModel dataModel:
                    return EmpireDataModelConverter.ToEntityFunc.Invoke(dataModel);

                case AllianceEmpireDataModel dataModel:
                    return AllianceEmpireDataModelConverter.ToEntityFunc.Invoke(dataModel);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Calls the delegate directly, because the parameter type already fixes which converter
        /// applies.
        /// </summary>
        public static EmpireDataModel ToModel(this Empire empire) => EmpireDataModelConverter.ToModelFunc.Invoke(empire);

        public static Empire ToEntity(this EmpireDataModel model) => EmpireDataModelConverter.ToEntityFunc.Invoke(model);
    }
}
