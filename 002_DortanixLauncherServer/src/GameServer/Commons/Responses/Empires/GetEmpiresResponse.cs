/*
 * Returns a collection of empire data models under MessagePack key 5, on top of the base result
 * type and its GetEmpiresError.
 */
using System.Collections.Generic;
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.DataModels;

namespace Dortanix.Commons.Responses.Empires
{
    [MessagePackObject(false)]
    public class GetEmpiresResponse : AGameActionResultWithError<GetEmpiresError>
    {
        [Key(5)] public ICollection<AEmpireDataModel> Empires { get; set; }
    }
}
