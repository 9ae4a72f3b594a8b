/*
 * Converts TopBattle objects to and from a ten-element MessagePack array. At indices 0 to 9 it
 * holds Id, DateCreated, Position, CombatId, Result, two name strings, and the ship, cost and XP
 * totals. Serialize writes nil for null and otherwise writes those values in index order, using
 * the resolver for DateTime, HexIndex, the combat outcome enum and strings. Deserialize reads by
 * index into locals and skips unknown indices. It then sets everything on a new TopBattle through
 * an object initializer before restoring the reader's depth.
 */
using System;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Entities.PointsOfInterest;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.PointsOfInterest
{
    public sealed class TopBattleFormatter : IMessagePackFormatter<TopBattle>
    {
        public void Serialize(ref MessagePackWriter writer, TopBattle value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;

            // The header count of ten must match the writes below, because the reader uses each
            // element's position to choose its field.
            writer.WriteArrayHeader(10);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            writer.Write(value.CombatId);
            // Result uses the resolver's CombatOutcomeType formatter, so the enum's encoding is
            // defined there.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.CombatOutcomeType>().Serialize(ref writer, value.Result, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AttackerName, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DefenderName, options);
            // The three totals are written as plain integers at indices 7, 8 and 9, in that order.
            writer.Write(value.TotalShips);
            writer.Write(value.TotalCost);
            writer.Write(value.TotalXp);
        }

        public TopBattle Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises reader depth against the security limit. The decrement after building the
            // object balances it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            int combatId = default(int);
            // Result starts at CombatOutcomeType.Undefined, so an array shorter than five elements
            // yields an Undefined outcome.
            global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.CombatOutcomeType result = global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.CombatOutcomeType.Undefined;
            string attackerName = default(string);
            string defenderName = default(string);
            int totalShips = default(int);
            int totalCost = default(int);
            int totalXp = default(int);
            global::Dortanix.HexIndex position = default(global::Dortanix.HexIndex);
            int id = default(int);
            global::System.DateTime dateCreated = default(global::System.DateTime);
            // For example, a four-element array sets Id, DateCreated, Position and CombatId. It
            // leaves Result as Undefined, both names null, and all three totals at 0.
            for (int i = 0; i < num; i++)
            {
                int num2 = i;
                switch (num2)
                {
                    case 3:
                        combatId = reader.ReadInt32();
                        break;
                    case 4:
                        result = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.CombatOutcomeType>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        attackerName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        defenderName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 7:
                        totalShips = reader.ReadInt32();
                        break;
                    case 8:
                        totalCost = reader.ReadInt32();
                        break;
                    case 9:
                        totalXp = reader.ReadInt32();
                        break;
                    case 2:
                        position = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        id = reader.ReadInt32();
                        break;
                    case 1:
                        dateCreated = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    // Indices past 9 are skipped, so their values do not shift any later reads.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The object is built only after the loop, so a read that throws partway through
            // returns no object.
            TopBattle topBattle = new TopBattle
            {
                CombatId = combatId,
                Result = result,
                AttackerName = attackerName,
                DefenderName = defenderName,
                TotalShips = totalShips,
                TotalCost = totalCost,
                TotalXp = totalXp,
                Position = position,
                Id = id,
                DateCreated = dateCreated
            };
            reader.Depth--;
            return topBattle;
        }
    }
}
