/*
 * Outpost lookup by id, hex or station; All<T> returns outposts typed as T, which is constrained
 * to Outpost or a subtype.
 */
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using System.Collections.Generic;

namespace Dortanix.Managers
{
    public interface IOutpostHandler
    {
        Outpost WithId(int id);

        Outpost At(HexIndex pos);

        IEnumerable<T> All<T>() where T : Outpost;
        
        IEnumerable<Outpost> For(AStation station);
    }
}
