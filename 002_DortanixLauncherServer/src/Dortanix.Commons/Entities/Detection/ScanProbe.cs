/*
 * Concrete probe whose current and maximum radius are both the stored Radius, and whose scan
 * strength is set by the full constructor.
 */
using System;

namespace Dortanix.Commons.Entities.Detection
{
    public class ScanProbe : AProbe
    {
        /// <summary>
        /// Leaves every field at its default, ScanStrength included.
        /// </summary>
        public ScanProbe()
        {
        }

        public ScanProbe(int empireId, HexIndex position, int radius, DateTime date, double duration, double scanStrength) :
            base(empireId, position, radius, date, duration)
        {
            ScanStrength = scanStrength;
        }

        public override int GetRadius()
        {
            return Radius;
        }

        public override int GetMaxRadius()
        {
            return Radius;
        }

        public override string GetTypeName()
        {
            return "Scan probe";
        }
    }
}
