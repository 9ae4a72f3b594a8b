/*
 * Expression-tree mappings between probe entities and network probe models, usable in LINQ
 * projections or compiled to delegates. Duration is a number of minutes on the entity and a
 * TimeSpan on the model, e.g. 90 becomes 1 h 30 min and converts back to 90.
 */
using Dortanix.Commons.Entities.Detection;
using System;
using System.Linq.Expressions;

namespace Dortanix.Shared.Networking.DataModels
{
    public static class ProbeConversion
    {
        public static Expression<Func<AProbe, ProbeModel>> ToModel =
            x => new ProbeModel
            {
                Id = x.Id,
                Date = x.Date,
                DateCreated = x.DateCreated,
                Duration = TimeSpan.FromMinutes(x.Duration),
                EmpireId = x.EmpireId,
                MissionId = x.MissionId,
                Position = x.Position,
                Radius = x.Radius, 
                ScanStrength =x.ScanStrength,
            };

        /// <summary>
        /// Every model maps back to a ScanProbe, whatever kind of probe it came from.
        /// </summary>
        public static Expression<Func<ProbeModel, AProbe>> ToEntity =
            x => new ScanProbe
            {
                Id = x.Id,
                Date = x.Date,
                DateCreated = x.DateCreated,
                Duration = x.Duration.TotalMinutes,
                EmpireId = x.EmpireId,
                MissionId = x.MissionId,
                Position = x.Position,
                Radius = x.Radius,
                ScanStrength = x.ScanStrength,
            };
    }
}
