/*
 * Mover that moves a formation to another station, carrying no cargo and taking no speed bonus.
 * IsValidOnStart adds deployment rules only after the base checks pass. IsValidOnLanding re-checks
 * the destination station and docking on arrival. Return uses that landing check to decide whether
 * the formation is sent back.
 */
using System;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Managers;
using Dortanix.Shared.Commons.Events.Movers.Validators;
using Dortanix.Shared.Commons.Managers;
using Formation = Dortanix.Formation;

namespace Dortanix.Commons.Events.Movers
{
    [BsonIgnoreExtraElements]
    public class Deployment : AFormationMover
    {
        public Deployment()
        {
        }

        public Deployment(Formation formation, HexIndex from, HexIndex to, double speed, double signalInterference)
            : base(formation, from, to, speed, signalInterference, 0)
        {
        }

        
        [BsonIgnore]
        public override MovementType Type => MovementType.Deployment;

        public override MovementValidity IsValidOnStart()
        {
            var normalValidity = base.IsValidOnStart();
            if (normalValidity == MovementValidity.Valid)
            {
                // Deploying into a structure of the formation's own empire needs only a station
                // there. Otherwise the move is refused when both ends are foreign and neither end
                // is the empire's own structure, an alliance station or one of its Dyson spheres.
                // Docking must also be allowed at the destination.
                var moverInfo = XMover.GetInformation(this, Formation);
                if (moverInfo.StationAtDestination == null) return MovementValidity.DestinationHasNoStation;
                if (!moverInfo.IsDestinationPartOfEmpire)
                {
                    if (!moverInfo.IsOriginPartOfEmpire && !moverInfo.IsOriginAllianceStationOfEmpire &&
                        !moverInfo.IsDestinationAllianceStationOfEmpire && !moverInfo.IsOriginDysonSphereOfEmpire &&
                        !moverInfo.IsDestinationDysonSphereOfEmpire)
                    {
                        if (moverInfo.IsOriginForeignToEmpire && moverInfo.IsDestinationForeignToEmpire)
                        {
                            return MovementValidity.CannotDeployFromForeignToForeignStructures; 
                        }
                    }

                    if (!moverInfo.IsDockingAllowedAtDestination) return MovementValidity.DockingIsRestricted;
                }
            }

            return normalValidity;
        }

        public override MovementValidity IsValidOnLanding()
        {
            var moverInfo = XMover.GetInformation(this, Formation);
            if (moverInfo.StationAtDestination == null) return MovementValidity.DestinationHasNoStation;
            if (!moverInfo.IsDockingAllowedAtDestination) return MovementValidity.DockingIsRestricted;
            return MovementValidity.Valid;
        }

        public override IMover Return()
        {
            // A failed landing produces a ReturnMove from the destination back to the original
            // position with the same speed and interference. A valid landing returns null, so no
            // return mover is made.
            if (IsValidOnLanding() != MovementValidity.Valid)
            {
                return new ReturnMove(Formation, Destination, Position, GetSpeed(), SignalInterference,
                    0, MovementType.Deployment);
            }

            return null;
        }

        public static Deployment Create(Formation formation, HexIndex destination)
        {
            var formationStats = _FleetEffectHelper.GetTempStats(formation);
            // Speed and signal interference are read only after the deployment context is set on
            // the temporary stats.
            formationStats.SetMovementContext(new MovementContext(MovementType.Deployment));

            double fleetSpeed = formationStats.Speed;

            var fleetSignalInterference =
                XFormationStats.GetMoverSignalInterference(formationStats, MovementType.Deployment);

            var movingFleet = new Deployment(formation, formation.Position, destination,
                fleetSpeed, fleetSignalInterference);

            return movingFleet;
        }
    }
}
