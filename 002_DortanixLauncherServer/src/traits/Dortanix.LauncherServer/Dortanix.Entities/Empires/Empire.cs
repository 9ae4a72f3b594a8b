using Dortanix.Attributes.Effects;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Stations;
using Individual = Dortanix.Accounting.Player;

namespace Dortanix.Entities.Empires
{
    public delegate double PointCalculator(double val, double delta, double scalar);
}
