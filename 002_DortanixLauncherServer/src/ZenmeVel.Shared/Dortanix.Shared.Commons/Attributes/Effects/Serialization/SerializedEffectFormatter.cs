/*
 * Writes SerializedEffect as a twelve-element MessagePack array in a fixed position order, Target
 * through Identifier, and reads it back by position. The enum-typed fields, the condition list and
 * the identifier are passed to formatters from the resolver. Tier, Radius, Modifier and Unique are
 * written directly. Deserialize starts every field at a chosen default and overwrites each one
 * whose position appears in the array. It assigns them all to a new SerializedEffect only after
 * the loop, so a short array still yields a complete object. Serialize and Deserialize must list
 * the positions in the same order for values to round-trip.
 */
using Dortanix.Attributes.Effects;
using System;
using System.Collections.Generic;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Attributes.Effects
{
    /// <summary>
    /// Custom formatter used to allow efficient serialization and deserialization of the SerializedEffect class,
    /// using the MessagePack library.
    /// </summary>
    public sealed class SerializedEffectFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Attributes.Effects.SerializedEffect>
    {
        /// <summary>
        /// Serialize the given SerializedEffect object into MessagePack binary format, taking into account the 12 properties
        /// within it.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Attributes.Effects.SerializedEffect value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null effect becomes a single nil, which Deserialize maps back to null before
            // touching the depth counter.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            // The resolver is fetched once and reused for every nested field.
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Begin serializing this object into an array for transporting over the network.
            // The length of the array is determined by the number of properties in the class (12).
            writer.WriteArrayHeader(12);
            // This is position 0, and each later call fills the next position. Inserting a field
            // here shifts every key after it and breaks reading of data already written.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Attributes.Effects.EffectTarget>(formatterResolver).Serialize(ref writer, value.Target, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Effects.EffectOrigin>(formatterResolver).Serialize(ref writer, value.Origin, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Effects.EffectCoverage>(formatterResolver).Serialize(ref writer, value.Coverage, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Effects.EffectDestination>(formatterResolver).Serialize(ref writer, value.Destination, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Attrib>(formatterResolver).Serialize(ref writer, value.TargetAttribute, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Effects.EffectType>(formatterResolver).Serialize(ref writer, value.Type, options);
            // Tier and Radius are read back with ReadInt32 and Modifier with ReadDouble, at
            // positions 6 to 8.
            writer.Write(value.Tier);
            writer.Write(value.Radius);
            writer.Write(value.Modifier);

            // The list's element type is the interface ICondition, so the resolver must supply a
            // formatter that can write and read that list.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Attributes.RestrictionsConditions.ICondition>>(formatterResolver).Serialize(ref writer, value.Conditions, options);

            // Positions 10 and 11 close the array, giving the twelve values the header declared.
            writer.Write(value.Unique);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.String>(formatterResolver).Serialize(ref writer, value.Identifier, options);

        }
        /// <summary>
        /// Deserialize binary data into a SerializedEffect object, using the same approach as the serialize method.
        /// </summary>

        public global::Dortanix.Shared.Commons.Attributes.Effects.SerializedEffect Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            // Counts one nesting level against the options' security depth limit. reader.Depth--
            // before the return releases it.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Read array header into total number of properties expected, which in this class is 12.
            int serializedPropertyCount = reader.ReadArrayHeader();
            // These starting values are kept for every position missing from a short array. For
            // example, a four-element array leaves TargetAttribute as UNIT_FIREPOWER and Type as
            // Modifier.
            global::Dortanix.Attributes.Effects.EffectTarget target = global::Dortanix.Attributes.Effects.EffectTarget.Fleet;
            global::Dortanix.Shared.Commons.Attributes.Effects.EffectOrigin origin = global::Dortanix.Shared.Commons.Attributes.Effects.EffectOrigin.Unknown;
            global::Dortanix.Shared.Commons.Attributes.Effects.EffectCoverage coverage = global::Dortanix.Shared.Commons.Attributes.Effects.EffectCoverage.Owner;
            global::Dortanix.Shared.Commons.Attributes.Effects.EffectDestination destination = global::Dortanix.Shared.Commons.Attributes.Effects.EffectDestination.None;
            global::Dortanix.Attrib targetAttribute = global::Dortanix.Attrib.UNIT_FIREPOWER;
            global::Dortanix.Shared.Commons.Attributes.Effects.EffectType type = global::Dortanix.Shared.Commons.Attributes.Effects.EffectType.Modifier;
            // The numeric fields default to zero and Unique to false when their positions are
            // absent.
            int tier = 0;
            int radius = 0;
            double modifier = 0.0;
            // Conditions stays null when the array has fewer than 10 elements, and Identifier when
            // it has fewer than 12.
            global::System.Collections.Generic.List<global::Dortanix.Attributes.RestrictionsConditions.ICondition> conditions = default;
            bool unique = false;
            global::System.String identifier = default;

            for (int i = 0; i < serializedPropertyCount; i++) // loop through each property of the class object provided
            {
                // The loop index is the key, so element i fills the field that Serialize wrote at
                // position i.
                int key = i;
                switch (key)
                {
                    case 0:
                        target = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Attributes.Effects.EffectTarget>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 1:
                        origin = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Effects.EffectOrigin>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 2:
                        coverage = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Effects.EffectCoverage>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 3:
                        destination = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Effects.EffectDestination>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 4:
                        targetAttribute = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Attrib>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 5:
                        type = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Effects.EffectType>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 6:
                        // Tier is read as a 32-bit integer. MessagePack accepts any integer
                        // encoding whose value fits, so values written in a compact form still
                        // read correctly.
                        tier = reader.ReadInt32();
                        break;
                    case 7:
                        radius = reader.ReadInt32();
                        break;
                    case 8:
                        modifier = reader.ReadDouble();
                        break;
                    case 9:
                        conditions = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Attributes.RestrictionsConditions.ICondition>>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 10:
                        unique = reader.ReadBoolean();
                        break;
                    case 11:
                        identifier = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.String>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    default:
                        // Any element past position 11 is skipped, so an array longer than twelve
                        // still decodes.
                        reader.Skip();
                        break;
                }
            }

            // Assignment happens only after all elements have been read, so a read failure never
            // yields a partly filled effect.
            var result = new global::Dortanix.Shared.Commons.Attributes.Effects.SerializedEffect();
            result.Target = target;
            result.Origin = origin;
            result.Coverage = coverage;
            result.Destination = destination;
            result.TargetAttribute = targetAttribute;
            result.Type = type;
            result.Tier = tier;
            result.Radius = radius;
            result.Modifier = modifier;
            result.Conditions = conditions;
            result.Unique = unique;
            result.Identifier = identifier;
            // Releases the level taken by DepthStep on the successful path.
            reader.Depth--;
            return result;
        }
    }
}
