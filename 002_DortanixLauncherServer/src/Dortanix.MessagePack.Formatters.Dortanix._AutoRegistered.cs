/*
 * Converts rule conditions, reward givers, card data and achievement data to and from MessagePack.
 * Each class-type formatter writes a nil for a null object. Otherwise it writes an array header
 * giving the field count, followed by the fields in a fixed order. Its Deserialize reads that
 * array back by position, so the write order in Serialize and the case numbers in Deserialize must
 * stay aligned. Nested lists, dictionaries, dates and some enums are handed to whatever formatter
 * options.Resolver supplies, so those types need a registered formatter when these methods run.
 * Every object read is bracketed by a depth step and a matching decrement on the reader.
 */
using System;
using System.Linq;
using MessagePack;

#pragma warning disable

namespace MessagePack.Formatters.Dortanix.Attributes.RestrictionsConditions
{
    using System;
    using MessagePack;
    
    
    /// <summary>
    /// <see cref="global::Dortanix.Attributes.RestrictionsConditions.PolicyCondition"/>.
    /// </summary>
    public sealed class PolicyConditionFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Attributes.RestrictionsConditions.PolicyCondition>
    {
        
        /// <summary>
        /// Writes a two-element array: index 0 is PolicyId and index 1 is IsLackAbilityCheck, so
        /// PolicyId 7 with the flag set becomes [7, true].
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Attributes.RestrictionsConditions.PolicyCondition value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null reference is encoded as a single nil token, which Deserialize turns back into
            // null before it reads any array header.
            if ((value == null))
            {
                writer.WriteNil();
                return;
            }
            
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The header count must equal the number of Write calls that follow; otherwise
            // whatever is read after this object in the same stream lands on the wrong token.
            writer.WriteArrayHeader(2);
            writer.Write(value.PolicyId);
            writer.Write(value.IsLackAbilityCheck);
        }
        
        /// <summary>
        /// Rebuilds a PolicyCondition from the positional array and accepts arrays that are shorter
        /// or longer than two elements.
        /// </summary>
        public global::Dortanix.Attributes.RestrictionsConditions.PolicyCondition Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // TryReadNil consumes the nil token only when one is present, so a non-nil value is
            // left in place for ReadArrayHeader.
            if (reader.TryReadNil())
            {
                return null;
            }
            
            // DepthStep raises reader.Depth and throws once it passes the maximum object graph
            // depth configured in options.Security; the Depth-- just before returning undoes the
            // step, so the two must stay paired.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The element count comes from the data rather than from the type, and it alone
            // decides how many elements the loop consumes.
            int length = reader.ReadArrayHeader();
            // The locals start at their defaults, so fields missing from a short array end up as 0
            // and false.
            int policyId = default;
            bool isLackAbilityCheck = default;
            
            // Worked example: [7] sets policyId to 7 and leaves the flag false, while [7, true,
            // "x"] reads both fields and sends the string to the default branch.
            for (int i = 0; (i < length); i++)
            {
                switch (i)
                {
                    case 0:
                        policyId = reader.ReadInt32();
                        break;
                    case 1:
                        isLackAbilityCheck = reader.ReadBoolean();
                        break;
                    // Skip consumes one whole element, including any nested array or map, so extra
                    // trailing fields from a wider layout do not shift the reader.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The object is built only after the loop, so fields can arrive in any count; this
            // relies on a parameterless constructor and settable properties.
            var result = new global::Dortanix.Attributes.RestrictionsConditions.PolicyCondition();
            result.PolicyId = policyId;
            result.IsLackAbilityCheck = isLackAbilityCheck;
            reader.Depth--;
            return result;
        }
    }
    
    /// <summary>
    /// <see cref="global::Dortanix.Attributes.RestrictionsConditions.PremiumSubscriptionGiver"/>.
    /// </summary>
    public sealed class PremiumSubscriptionGiverFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Attributes.RestrictionsConditions.PremiumSubscriptionGiver>
    {
        
        /// <summary>
        /// Encodes the giver as a one-element array holding DaysOfSubscription, so 30 days becomes
        /// [30].
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Attributes.RestrictionsConditions.PremiumSubscriptionGiver value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if ((value == null))
            {
                writer.WriteNil();
                return;
            }
            
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            writer.Write(value.DaysOfSubscription);
        }
        
        /// <summary>
        /// Uses the same positional scheme as the policy condition; an empty array yields a giver
        /// built with 0 days.
        /// </summary>
        public global::Dortanix.Attributes.RestrictionsConditions.PremiumSubscriptionGiver Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            
            // Depth bookkeeping matches the other deserializers: one step here and one decrement
            // just before the result is returned.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            int daysOfSubscription = default;
            
            for (int i = 0; (i < length); i++)
            {
                switch (i)
                {
                    case 0:
                        daysOfSubscription = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The decoded value is passed to the constructor and then also assigned to the
            // property, so DaysOfSubscription equals the wire value whatever the constructor does
            // with its argument.
            var result = new global::Dortanix.Attributes.RestrictionsConditions.PremiumSubscriptionGiver(daysOfSubscription);
            result.DaysOfSubscription = daysOfSubscription;
            reader.Depth--;
            return result;
        }
    }
    
    /// <summary>
    /// <see cref="global::Dortanix.Attributes.RestrictionsConditions.PrestigeGiver"/>.
    /// </summary>
    public sealed class PrestigeGiverFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Attributes.RestrictionsConditions.PrestigeGiver>
    {
        
        /// <summary>
        /// Writes Prestige as the only array element; writer.Write picks the smallest integer
        /// encoding for the value, so a small prestige such as 5 takes a single byte.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Attributes.RestrictionsConditions.PrestigeGiver value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if ((value == null))
            {
                writer.WriteNil();
                return;
            }
            
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            writer.Write(value.Prestige);
        }
        
        /// <summary>
        /// Reads index 0 as Prestige; ReadInt32 accepts any MessagePack integer token whose value
        /// fits in an int.
        /// </summary>
        public global::Dortanix.Attributes.RestrictionsConditions.PrestigeGiver Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            int prestige = default;
            
            for (int i = 0; (i < length); i++)
            {
                switch (i)
                {
                    case 0:
                        prestige = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // As with the subscription giver, the value goes through both the constructor and the
            // property setter.
            var result = new global::Dortanix.Attributes.RestrictionsConditions.PrestigeGiver(prestige);
            result.Prestige = prestige;
            reader.Depth--;
            return result;
        }
    }
    
    /// <summary>
    /// <see cref="global::Dortanix.Attributes.RestrictionsConditions.ResourceGiver"/>.
    /// </summary>
    public sealed class ResourceGiverFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Attributes.RestrictionsConditions.ResourceGiver>
    {
        
        /// <summary>
        /// Writes a three-element array in the order Metals, Gas, Crystals; 100 metals, 0 gas and
        /// 25 crystals become [100, 0, 25].
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Attributes.RestrictionsConditions.ResourceGiver value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if ((value == null))
            {
                writer.WriteNil();
                return;
            }
            
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Reordering these writes would break reading of data written earlier, because
            // Deserialize maps positions, not names.
            writer.WriteArrayHeader(3);
            writer.Write(value.Metals);
            writer.Write(value.Gas);
            writer.Write(value.Crystals);
        }
        
        /// <summary>
        /// Reads positions 0 to 2 as metals, gas and crystals; a two-element array [100, 0] leaves
        /// crystals at 0.
        /// </summary>
        public global::Dortanix.Attributes.RestrictionsConditions.ResourceGiver Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            int metals = default;
            int gas = default;
            int crystals = default;
            
            for (int i = 0; (i < length); i++)
            {
                switch (i)
                {
                    case 0:
                        metals = reader.ReadInt32();
                        break;
                    case 1:
                        gas = reader.ReadInt32();
                        break;
                    case 2:
                        crystals = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The constructor receives the three amounts in wire order, and the properties are
            // then assigned the same values again.
            var result = new global::Dortanix.Attributes.RestrictionsConditions.ResourceGiver(metals, gas, crystals);
            result.Metals = metals;
            result.Gas = gas;
            result.Crystals = crystals;
            reader.Depth--;
            return result;
        }
    }
    
    /// <summary>
    /// <see cref="global::Dortanix.Attributes.RestrictionsConditions.StationTypeRestriction"/>.
    /// </summary>
    public sealed class StationTypeRestrictionFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Attributes.RestrictionsConditions.StationTypeRestriction>
    {
        
        /// <summary>
        /// The single element is the Conditions list, encoded by the resolver's formatter for
        /// List&lt;StationType&gt;, so its inner shape depends on how StationType is formatted.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Attributes.RestrictionsConditions.StationTypeRestriction value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if ((value == null))
            {
                writer.WriteNil();
                return;
            }
            
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            // GetFormatterWithVerify throws when the resolver has no formatter for the list type,
            // instead of returning null.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Commons.Rules.StationType>>().Serialize(ref writer, value.Conditions, options);
        }
        
        /// <summary>
        /// Reads the list back through the same resolver lookup; an empty outer array leaves
        /// Conditions null rather than an empty list.
        /// </summary>
        public global::Dortanix.Attributes.RestrictionsConditions.StationTypeRestriction Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            global::System.Collections.Generic.List<global::Dortanix.Commons.Rules.StationType> conditions = default;
            
            for (int i = 0; (i < length); i++)
            {
                switch (i)
                {
                    case 0:
                        // The nested formatter advances the reader past the entire list, so the
                        // loop's next index lines up with the next outer element.
                        conditions = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Commons.Rules.StationType>>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.Attributes.RestrictionsConditions.StationTypeRestriction();
            result.Conditions = conditions;
            reader.Depth--;
            return result;
        }
    }
    
    /// <summary>
    /// <see cref="global::Dortanix.Attributes.RestrictionsConditions.TargetCellOwnerRelationCondition"/>.
    /// </summary>
    public sealed class TargetCellOwnerRelationConditionFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Attributes.RestrictionsConditions.TargetCellOwnerRelationCondition>
    {
        
        /// <summary>
        /// Uses the same one-list layout as the station restriction, carrying AcceptedTypes as a
        /// List&lt;PlayerType&gt;.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Attributes.RestrictionsConditions.TargetCellOwnerRelationCondition value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if ((value == null))
            {
                writer.WriteNil();
                return;
            }
            
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.PlayerType>>().Serialize(ref writer, value.AcceptedTypes, options);
        }
        
        /// <summary>
        /// When position 0 is absent, AcceptedTypes stays null, so callers see null where no list
        /// was sent.
        /// </summary>
        public global::Dortanix.Attributes.RestrictionsConditions.TargetCellOwnerRelationCondition Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            global::System.Collections.Generic.List<global::Dortanix.PlayerType> acceptedTypes = default;
            
            for (int i = 0; (i < length); i++)
            {
                switch (i)
                {
                    case 0:
                        acceptedTypes = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.PlayerType>>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.Attributes.RestrictionsConditions.TargetCellOwnerRelationCondition();
            result.AcceptedTypes = acceptedTypes;
            reader.Depth--;
            return result;
        }
    }
    
    /// <summary>
    /// <see cref="global::Dortanix.Attributes.RestrictionsConditions.UnitRoleCondition"/>.
    /// </summary>
    public sealed class UnitRoleConditionFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Attributes.RestrictionsConditions.UnitRoleCondition>
    {
        
        /// <summary>
        /// Writes AcceptedRoles as the only element, through the resolver's List&lt;UnitRole&gt;
        /// formatter.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Attributes.RestrictionsConditions.UnitRoleCondition value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if ((value == null))
            {
                writer.WriteNil();
                return;
            }
            
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.UnitRole>>().Serialize(ref writer, value.AcceptedRoles, options);
        }
        
        /// <summary>
        /// Position 0 becomes AcceptedRoles and any further positions are skipped; the object is
        /// created only after the loop has finished.
        /// </summary>
        public global::Dortanix.Attributes.RestrictionsConditions.UnitRoleCondition Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            global::System.Collections.Generic.List<global::Dortanix.UnitRole> acceptedRoles = default;
            
            for (int i = 0; (i < length); i++)
            {
                switch (i)
                {
                    case 0:
                        acceptedRoles = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.UnitRole>>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.Attributes.RestrictionsConditions.UnitRoleCondition();
            result.AcceptedRoles = acceptedRoles;
            reader.Depth--;
            return result;
        }
    }
}

namespace MessagePack.Formatters.Dortanix.Attributes.Effects
{
    using System;
    using MessagePack;
    
    
    /// <summary>
    /// <see cref="global::Dortanix.Attributes.Effects.EffectTarget"/>.
    /// </summary>
    public sealed class EffectTargetFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Attributes.Effects.EffectTarget>
    {
        
        /// <summary>
        /// Writes the enum's value cast to byte, with no array header, so it takes up a single
        /// integer token wherever it is nested.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Attributes.Effects.EffectTarget value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write(((byte)(value)));
        }
        
        /// <summary>
        /// Enums are value types, so neither method deals with nil. The number read is cast
        /// straight to EffectTarget, so a value with no named member comes back as that raw number.
        /// </summary>
        public global::Dortanix.Attributes.Effects.EffectTarget Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            return ((global::Dortanix.Attributes.Effects.EffectTarget)(reader.ReadByte()));
        }
    }
}

namespace MessagePack.Formatters.Dortanix.Attributes.Cards
{
    using System;
    using MessagePack;
    
    
    /// <summary>
    /// <see cref="global::Dortanix.Attributes.Cards.CardAttachmentGroup"/>.
    /// </summary>
    public sealed class CardAttachmentGroupFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Attributes.Cards.CardAttachmentGroup>
    {
        
        /// <summary>
        /// The card enums are written as int32 values in their compact integer encoding, so an
        /// underlying value of 3 is stored as the integer 3.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Attributes.Cards.CardAttachmentGroup value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write(((int)(value)));
        }
        
        /// <summary>
        /// ReadInt32 takes the integer and the cast restores the enum; a scalar like this needs no
        /// header and no depth step.
        /// </summary>
        public global::Dortanix.Attributes.Cards.CardAttachmentGroup Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            return ((global::Dortanix.Attributes.Cards.CardAttachmentGroup)(reader.ReadInt32()));
        }
    }
    
    /// <summary>
    /// <see cref="global::Dortanix.Attributes.Cards.CardCategory"/>.
    /// </summary>
    public sealed class CardCategoryFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Attributes.Cards.CardCategory>
    {
        
        /// <summary>
        /// Uses the same int32 scheme as the attachment group formatter, so the stored number is
        /// the enum's underlying value.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Attributes.Cards.CardCategory value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write(((int)(value)));
        }
        
        /// <summary>
        /// The cast accepts any int read, not only values that name a CardCategory member.
        /// </summary>
        public global::Dortanix.Attributes.Cards.CardCategory Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            return ((global::Dortanix.Attributes.Cards.CardCategory)(reader.ReadInt32()));
        }
    }
    
    /// <summary>
    /// <see cref="global::Dortanix.Attributes.Cards.CardRarity"/>.
    /// </summary>
    public sealed class CardRarityFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Attributes.Cards.CardRarity>
    {
        
        /// <summary>
        /// Written as an int32 like the other card enums.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Attributes.Cards.CardRarity value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write(((int)(value)));
        }
        
        /// <summary>
        /// Reading mirrors the write: one integer, then a cast to CardRarity.
        /// </summary>
        public global::Dortanix.Attributes.Cards.CardRarity Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            return ((global::Dortanix.Attributes.Cards.CardRarity)(reader.ReadInt32()));
        }
    }
    
    /// <summary>
    /// <see cref="global::Dortanix.Attributes.Cards.CardType"/>.
    /// </summary>
    public sealed class CardTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Attributes.Cards.CardType>
    {
        
        /// <summary>
        /// Written as an int32 like the other card enums.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Attributes.Cards.CardType value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write(((int)(value)));
        }
        
        /// <summary>
        /// Reading mirrors the write: one integer, then a cast to CardType.
        /// </summary>
        public global::Dortanix.Attributes.Cards.CardType Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            return ((global::Dortanix.Attributes.Cards.CardType)(reader.ReadInt32()));
        }
    }
    
    /// <summary>
    /// <see cref="global::Dortanix.Attributes.Cards.AttachedCard"/>.
    /// </summary>
    public sealed class AttachedCardFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Attributes.Cards.AttachedCard>
    {
        
        /// <summary>
        /// Writes [CardId, ExpirationDate, Index]; the two integers are written directly, and the
        /// date goes through the resolver.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Attributes.Cards.AttachedCard value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if ((value == null))
            {
                writer.WriteNil();
                return;
            }
            
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            writer.Write(value.CardId);
            // The date's wire form is decided by the DateTime formatter the resolver returns, so
            // writer and reader need options whose resolvers agree.
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.ExpirationDate, options);
            writer.Write(value.Index);
        }
        
        /// <summary>
        /// Rebuilds the card from positions 0 to 2; if the date is absent, it stays
        /// default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public global::Dortanix.Attributes.Cards.AttachedCard Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            int card_id = default;
            global::System.DateTime expiration_date = default;
            int index = default;

            for (int i = 0; (i < length); i++)
            {
                switch (i)
                {
                    case 0:
                        card_id = reader.ReadInt32();
                        break;
                    case 1:
                        // The date is read with the same resolver lookup used when writing, so the
                        // two sides match only while both use the same options.
                        expiration_date = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        index = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }
            
            // The three values go to the constructor in wire order and are then assigned again
            // through the properties.
            var result = new global::Dortanix.Attributes.Cards.AttachedCard(card_id, expiration_date, index);
            result.CardId = card_id;
            result.ExpirationDate = expiration_date;
            result.Index = index;
            reader.Depth--;
            return result;
        }
    }
}

namespace MessagePack.Formatters.Dortanix.Achievements
{
    using System;
    using MessagePack;
    
    
    /// <summary>
    /// <see cref="global::Dortanix.Achievements.AchievementCategory"/>.
    /// </summary>
    public sealed class AchievementCategoryFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Achievements.AchievementCategory>
    {
        
        /// <summary>
        /// Byte-sized like EffectTarget. EmpireAchievement's Category takes this form only when the
        /// resolver maps AchievementCategory to this formatter.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Achievements.AchievementCategory value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write(((byte)(value)));
        }
        
        /// <summary>
        /// Reads one byte-range integer and casts it back without a range check against the enum's
        /// members.
        /// </summary>
        public global::Dortanix.Achievements.AchievementCategory Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            return ((global::Dortanix.Achievements.AchievementCategory)(reader.ReadByte()));
        }
    }
    
    /// <summary>
    /// <see cref="global::Dortanix.Achievements.EmpireAchievement"/>.
    /// </summary>
    public sealed class EmpireAchievementFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Achievements.EmpireAchievement>
    {
        
        /// <summary>
        /// Writes eight elements in this order: AchievementId, EmpireId, Category, Complete,
        /// Claimed, DateCompleted, LastUpdated, Triggers.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Achievements.EmpireAchievement value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if ((value == null))
            {
                writer.WriteNil();
                return;
            }
            
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The count of eight must match the eight writes below and cases 0 to 7 in
            // Deserialize.
            writer.WriteArrayHeader(8);
            writer.Write(value.AchievementId);
            writer.Write(value.EmpireId);
            // Category is resolved like the nested types rather than written as a number here, so
            // its wire form follows whichever enum formatter the resolver picks.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Achievements.AchievementCategory>().Serialize(ref writer, value.Category, options);
            writer.Write(value.Complete);
            writer.Write(value.Claimed);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCompleted, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.LastUpdated, options);
            // Triggers is a list of AGenericTrigger; how each element is encoded, including any
            // distinction between trigger kinds, is left to the resolver's formatter.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Achievements.Triggers.AGenericTrigger>>().Serialize(ref writer, value.Triggers, options);
        }
        
        /// <summary>
        /// Position 0 is read as a 16-bit integer, so an achievement id outside the short range
        /// makes ReadInt16 throw.
        /// </summary>
        public global::Dortanix.Achievements.EmpireAchievement Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            short achievementId = default;
            int empireId = default;
            global::Dortanix.Achievements.AchievementCategory category = default;
            bool complete = default;
            bool claimed = default;
            global::System.DateTime dateCompleted = default;
            global::System.DateTime lastUpdated = default;
            global::System.Collections.Generic.List<global::Dortanix.Achievements.Triggers.AGenericTrigger> triggers = default;
            
            // Example: an array holding only the first five fields leaves DateCompleted and
            // LastUpdated at DateTime.MinValue and Triggers null.
            for (int i = 0; (i < length); i++)
            {
                switch (i)
                {
                    case 0:
                        achievementId = reader.ReadInt16();
                        break;
                    case 1:
                        empireId = reader.ReadInt32();
                        break;
                    case 2:
                        category = formatterResolver.GetFormatterWithVerify<global::Dortanix.Achievements.AchievementCategory>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        complete = reader.ReadBoolean();
                        break;
                    case 4:
                        claimed = reader.ReadBoolean();
                        break;
                    case 5:
                        dateCompleted = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        lastUpdated = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 7:
                        triggers = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Achievements.Triggers.AGenericTrigger>>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // All eight values are assigned through property setters on a newly constructed
            // object, in the same order as their positions.
            var result = new global::Dortanix.Achievements.EmpireAchievement();
            result.AchievementId = achievementId;
            result.EmpireId = empireId;
            result.Category = category;
            result.Complete = complete;
            result.Claimed = claimed;
            result.DateCompleted = dateCompleted;
            result.LastUpdated = lastUpdated;
            result.Triggers = triggers;
            reader.Depth--;
            return result;
        }
    }
    
    /// <summary>
    /// <see cref="global::Dortanix.Achievements.GenericReward"/>.
    /// </summary>
    public sealed class GenericRewardFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Achievements.GenericReward>
    {
        
        /// <summary>
        /// Writes thirteen elements in this order: Cards, Ships, XP, XPPercentage, FleetCap,
        /// Prestige, InfrastructurePoints, Resources, CacheIds, Assets, ClaimableItems,
        /// AvatarImageAssetIds, PermanentItems.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Achievements.GenericReward value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if ((value == null))
            {
                writer.WriteNil();
                return;
            }
            
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Thirteen must match both the writes below and the highest case index, 12, plus one.
            writer.WriteArrayHeader(13);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<int>>().Serialize(ref writer, value.Cards, options);
            // Ships is a dictionary keyed by UnitType, so its entries are encoded by the
            // resolver's dictionary formatter, which in turn needs a formatter for UnitType keys.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.UnitType, short>>().Serialize(ref writer, value.Ships, options);
            writer.Write(value.XP);
            // XPPercentage is a float and is written as a 32-bit float, which Deserialize reads
            // back with ReadSingle at position 3.
            writer.Write(value.XPPercentage);
            writer.Write(value.FleetCap);
            writer.Write(value.Prestige);
            writer.Write(value.InfrastructurePoints);
            // Resources, Assets, ClaimableItems and PermanentItems use project types or are keyed
            // by project enums; each needs a formatter reachable from options.Resolver, or
            // GetFormatterWithVerify throws.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Serialize(ref writer, value.Resources, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<int>>().Serialize(ref writer, value.CacheIds, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Shared.ApiClientServer.Models.Response.AssetType, int>>().Serialize(ref writer, value.Assets, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableItemType, int>>().Serialize(ref writer, value.ClaimableItems, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<string>>().Serialize(ref writer, value.AvatarImageAssetIds, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.ApiClientServer.Models.Response.PermanentItemDefinitionModel>>().Serialize(ref writer, value.PermanentItems, options);
        }
        
        /// <summary>
        /// Reads positions 0 to 12; a reward sent with fewer elements keeps zeros and nulls, or
        /// Resources' default, for every field past the last one sent.
        /// </summary>
        public global::Dortanix.Achievements.GenericReward Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            global::System.Collections.Generic.List<int> cards = default;
            global::System.Collections.Generic.Dictionary<global::Dortanix.UnitType, short> ships = default;
            int xP = default;
            float xPPercentage = default;
            int fleetCap = default;
            int prestige = default;
            int infrastructurePoints = default;
            global::Dortanix.DynamicResource resources = default;
            global::System.Collections.Generic.List<int> cacheIds = default;
            global::System.Collections.Generic.Dictionary<global::Dortanix.Shared.ApiClientServer.Models.Response.AssetType, int> assets = default;
            global::System.Collections.Generic.Dictionary<global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableItemType, int> claimableItems = default;
            global::System.Collections.Generic.List<string> avatarImageAssetIds = default;
            global::System.Collections.Generic.List<global::Dortanix.Shared.ApiClientServer.Models.Response.PermanentItemDefinitionModel> permanentItems = default;

            // Example: an array of three elements fills Cards, Ships and XP, for instance XP 250,
            // and leaves XPPercentage at 0 and everything from position 4 on at its default.
            for (int i = 0; (i < length); i++)
            {
                switch (i)
                {
                    case 0:
                        cards = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<int>>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        ships = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.UnitType, short>>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        xP = reader.ReadInt32();
                        break;
                    case 3:
                        // Position 3 is the only floating-point field, so it is the only one read
                        // with ReadSingle.
                        xPPercentage = reader.ReadSingle();
                        break;
                    case 4:
                        fleetCap = reader.ReadInt32();
                        break;
                    case 5:
                        prestige = reader.ReadInt32();
                        break;
                    case 6:
                        infrastructurePoints = reader.ReadInt32();
                        break;
                    case 7:
                        resources = formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Deserialize(ref reader, options);
                        break;
                    case 8:
                        cacheIds = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<int>>().Deserialize(ref reader, options);
                        break;
                    case 9:
                        assets = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Shared.ApiClientServer.Models.Response.AssetType, int>>().Deserialize(ref reader, options);
                        break;
                    case 10:
                        claimableItems = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableItemType, int>>().Deserialize(ref reader, options);
                        break;
                    case 11:
                        avatarImageAssetIds = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<string>>().Deserialize(ref reader, options);
                        break;
                    case 12:
                        permanentItems = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.ApiClientServer.Models.Response.PermanentItemDefinitionModel>>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }
            
            // The result is filled only through setters, so GenericReward needs an accessible
            // parameterless constructor and a settable property for each of the thirteen members.
            var result = new global::Dortanix.Achievements.GenericReward();
            result.Cards = cards;
            result.Ships = ships;
            result.XP = xP;
            result.XPPercentage = xPPercentage;
            result.FleetCap = fleetCap;
            result.Prestige = prestige;
            result.InfrastructurePoints = infrastructurePoints;
            result.Resources = resources;
            result.CacheIds = cacheIds;
            result.Assets = assets;
            result.ClaimableItems = claimableItems;
            result.AvatarImageAssetIds = avatarImageAssetIds;
            result.PermanentItems = permanentItems;
            // Restores the depth raised by DepthStep before the object goes back to the caller,
            // which may still be reading an enclosing array.
            reader.Depth--;
            return result;
        }
    }
}
