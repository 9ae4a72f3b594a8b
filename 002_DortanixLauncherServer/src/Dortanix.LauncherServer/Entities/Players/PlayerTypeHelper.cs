/*
 * Extension that turns a PlayerType into an English noun phrase with its indefinite article, such
 * as "an enemy", for use inside sentences.
 */
namespace Dortanix
{
    public static class PlayerTypeHelper
    {
        public static string ToStringSharp(this PlayerType type)
        {
            switch (type)
            {
                case PlayerType.Neutral:
                    return "a neutral";
                case PlayerType.Confederate:
                    return "a confederate";
                case PlayerType.Enemy:
                    return "an enemy";
                case PlayerType.Ally:
                    return "an ally";
                // Any value outside the four named cases gives "???" instead of throwing.
                default:
                    return "???";
            }
        }
    }
}
