/*
 * Represents an alliance as an empire, built from an AllianceEmpireDataModel with the company
 * count copied over. It reports itself as neither NPC nor player, is never protected, yields no XP
 * and ignores influence and prestige yield updates; its name and link come from the alliance.
 */
using Dortanix.Commons.GamePieces;
using Dortanix.Entities.Alliances;
using Dortanix.Shared.Commons.Networking.DataModels;
using MessagePack;

namespace Dortanix.Entities.Empires
{
    public class AllianceEmpire : AEmpire
    {
        public int CompanyCount { get; set; }

        public AllianceEmpire()
        {
        }

        public AllianceEmpire(AllianceEmpireDataModel dataModel) : base(dataModel)
        {
            // copy over relevant information
            CompanyCount = dataModel.CompanyCount;
        }

        [IgnoreMember]
        public override double XpYield => 0;

        override public bool IsNpc() => false;

        override public bool IsPlayer() => false;

        override public bool IsProtected() => false;

        /// <summary>
        /// Links to allianceProfile by AllianceId rather than to a player profile.
        /// </summary>
        public override string NamedLink(string style = "primary") => $"<style=\"{style}\"><link=\"allianceProfile({AllianceId})\">{GetName()}</link></style>";

        public override string GetName() => Alliance.Name;

        public override void UpdateInfluenceYield(double influenceYield)
        {
        }

        public override void UpdatePrestigeYield(double prestigeYield)
        {
        }
    }
}
