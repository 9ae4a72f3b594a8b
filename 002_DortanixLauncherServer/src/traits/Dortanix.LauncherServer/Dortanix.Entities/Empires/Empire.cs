/*
 * Declares a delegate that computes a point value from a value, a delta and a scalar.
 */
using Dortanix.Attributes.Effects;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Stations;

namespace Dortanix.Entities.Empires
{
    public delegate double PointCalculator(double val, double delta, double scalar);
}
