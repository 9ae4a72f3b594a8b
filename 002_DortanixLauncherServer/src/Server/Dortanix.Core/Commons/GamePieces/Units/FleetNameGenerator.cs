/*
 * Gives fleets a random name taken from a fixed list.
 */
using System;


namespace Dortanix.Commons.GamePieces.Units
{
    public static class FleetNameGenerator
    {
        private static readonly Random Random = new Random();
        private static string[] names = new[]
        {
            "Annihilation",
            "Viper",
            "Bane",
            "Archangel",
            "Torment",
            "Wreckage",
            "Paladin",
            "Extermination",
            "Phoenix",
            "Justice",
            "Judgment",
            "Defense",
            "Attack",
            "Alpha",
            "Beta",
            "Zeta",
            "Theta",
            "Centaur",
            "Gamma",
            "Omega",
            "Delta",
            "Assault",
        };

        /// <summary>
        /// Random.Next excludes its upper bound, so the index runs from 0 to names.Length - 1 and
        /// each of the 22 names is equally likely; nothing stops two fleets from getting the same
        /// name.
        /// </summary>
        public static string Generate()
        {
            var name = names[Random.Next(0, names.Length)];
            return name.Trim();
        }
    }
}
