/*
 * Writes a ScalingAttribute as a seven-element MessagePack array with fixed positions and rebuilds
 * it from one. Position order is the only link between the two methods: 0 TargetAttribute, 1 Base,
 * 2 ParameterA, 3 ParameterB, 4 CalculationMethod, 5 UseArray, 6 ModifierArray. The doubles and
 * the bool are written directly, while Attrib, AttributeMethod and double[] go through the
 * resolver's formatters.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Attributes;
using Dortanix.Commons.Attributes.Calculators;

namespace MessagePack.Formatters.Dortanix.Attributes
{
    public sealed class ScalingAttributeFormatter : IMessagePackFormatter<ScalingAttribute>
    {

        public void Serialize(ref MessagePackWriter writer, ScalingAttribute value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(7);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Attrib>().Serialize(ref writer, value.TargetAttribute, options);
            writer.Write(value.Base);
            writer.Write(value.ParameterA);
            writer.Write(value.ParameterB);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Attributes.Calculators.AttributeMethod>().Serialize(ref writer, value.CalculationMethod, options);
            writer.Write(value.UseArray);
            // ModifierArray is written whatever UseArray holds. The two are stored side by side
            // and neither is checked against the other in either direction.
            formatterResolver.GetFormatterWithVerify<double[]>().Serialize(ref writer, value.ModifierArray, options);
        }


        public ScalingAttribute Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // The count comes from the data. Missing trailing positions keep their defaults, so a
            // six-element array yields a null ModifierArray with UseArray as read, and positions
            // past 6 are skipped.
            int arrayHeader = reader.ReadArrayHeader();
            global::Dortanix.Attrib targetAttribute = default;
            // Named baseValue because base is a C# keyword; it fills the Base property.
            double baseValue = default;
            double parameterA = default;
            double parameterB = default;
            AttributeMethod calculationMethod = default;
            bool useArray = default;
            double[] modifierArray = default;
            for (int i = 0; i < arrayHeader; i++)
            {
                switch (i)
                {
                    case 0:
                        targetAttribute = formatterResolver.GetFormatterWithVerify<global::Dortanix.Attrib>().Deserialize(ref reader, options);
                        continue;
                    case 1:
                        baseValue = reader.ReadDouble();
                        continue;
                    case 2:
                        parameterA = reader.ReadDouble();
                        continue;
                    case 3:
                        parameterB = reader.ReadDouble();
                        continue;
                    case 4:
                        calculationMethod = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Attributes.Calculators.AttributeMethod>().Deserialize(ref reader, options);
                        continue;
                    case 5:
                        useArray = reader.ReadBoolean();
                        continue;
                    case 6:
                        modifierArray = formatterResolver.GetFormatterWithVerify<double[]>().Deserialize(ref reader, options);
                        continue;
                    default:
                        reader.Skip();
                        continue;
                }
            }

            // Properties are assigned only after the whole array has been consumed, so a read that
            // throws partway produces no object.
            ScalingAttribute result = new ScalingAttribute();
            result.TargetAttribute = targetAttribute;
            result.Base = baseValue;
            result.ParameterA = parameterA;
            result.ParameterB = parameterB;
            result.CalculationMethod = calculationMethod;
            result.UseArray = useArray;
            result.ModifierArray = modifierArray;
            // Undoes the DepthStep taken before the array was read.
            reader.Depth--;
            return result;
        }
    }
}
