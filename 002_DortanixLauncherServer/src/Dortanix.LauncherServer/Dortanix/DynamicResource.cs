/*
 * A value type holding four resource amounts (Deuterium, Metals, Gases, Crystals), rounded to four
 * decimal places whenever they are set or read, so stored values and arithmetic results stay at
 * that precision. Components are addressed by position 0–3 or by ResourceType, with
 * ResourceType.Labor mapping to Deuterium. The enumerator, SelectNonZeroComponents and ToString
 * use the same order. Operators work component by component and return new values, and the
 * comparisons hold only when every component satisfies them. GetForCargoCapacity fits the three
 * non-Deuterium components into a capacity as whole numbers by calling the private rounding helper
 * once per component.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace Dortanix
{
    /// <summary>
    /// BSON goes through DynamicResourceSerializer, while MessagePack uses the Key(0)–Key(3) order
    /// on the four public properties.
    /// </summary>
    [BsonSerializer(typeof(DynamicResourceSerializer))]
    [MessagePackObject]
    [Serializable]
    public struct DynamicResource
    {
        [BsonIgnore, JsonIgnore]
        public static readonly DynamicResource None = new DynamicResource(0, 0, 0, 0);

        /// <summary>
        /// _labor is the backing store for Deuterium and for the ResourceType.Labor slot of the
        /// indexer.
        /// </summary>
        private double _labor;
        private double _metal;
        private double _gas;
        private double _crystal;

        [BsonElement, Key(0)]
        public double Deuterium { get => Math.Round(_labor, 4); set => _labor = Math.Round(value, 4); }

        [BsonElement, Key(1)]
        public double Metals { get => Math.Round(_metal, 4); set => _metal = Math.Round(value, 4); }

        [BsonElement, Key(2)]
        public double Gases { get => Math.Round(_gas, 4); set => _gas = Math.Round(value, 4); }

        [BsonElement, Key(3)]
        public double Crystals { get => Math.Round(_crystal, 4); set => _crystal = Math.Round(value, 4); }

        public DynamicResource(double deuterium, double metals, double gases, double crystals)
        {
            // Rounding here keeps constructed values at the same four-place precision as values
            // set through the properties.
            _labor = Math.Round(deuterium, 4);
            _metal = Math.Round(metals, 4);
            _gas = Math.Round(gases, 4);
            _crystal = Math.Round(crystals, 4);
        }

        public DynamicResource(ResourceType resource, double amount)
        {
            // Only the component matching resource gets amount and the rest are zero. The amount
            // is stored without the four-place rounding, but every getter rounds on read.
            _labor = resource == ResourceType.Labor ? amount : 0;
            _metal = resource == ResourceType.Metal ? amount : 0;
            _gas = resource == ResourceType.Gas ? amount : 0;
            _crystal = resource == ResourceType.Crystal ? amount : 0;
        }

        public DynamicResource(double average)
        {
            _labor = Math.Round(average, 4);
            _metal = Math.Round(average, 4);
            _gas = Math.Round(average, 4);
            _crystal = Math.Round(average, 4);
        }

        [BsonIgnore, JsonIgnore, IgnoreMember]
        public double this[int index] {
            get {
                switch (index) 
                {
                    case 0: return Deuterium;
                    case 1: return Metals;
                    case 2: return Gases;
                    case 3: return Crystals;
                }

                // Reached only when the switch did not return, i.e. for an index outside 0–3.
                throw new IndexOutOfRangeException();
            }

            set {
                switch (index)
                {
                    case 0: Deuterium = value; break;
                    case 1: Metals = value; break;
                    case 2: Gases = value; break;
                    case 3: Crystals = value; break;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
        }

        [BsonIgnore, JsonIgnore, IgnoreMember]
        public double this[ResourceType type]
        {
            get {
                switch (type)
                {
                    case ResourceType.Labor: return Deuterium;
                    case ResourceType.Metal: return Metals;
                    case ResourceType.Gas: return Gases;
                    case ResourceType.Crystal: return Crystals;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }

            set
            {
                switch (type)
                {
                    case ResourceType.Labor: Deuterium = value; break;
                    case ResourceType.Metal: Metals = value; break;
                    case ResourceType.Gas: Gases = value; break;
                    case ResourceType.Crystal: Crystals = value; break;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
        }

        [BsonIgnore, JsonIgnore, IgnoreMember]
        public double LowestResource {
            get
            {
                var result = Math.Min(Metals, Gases);
                result = Math.Min(result, Crystals);

                return result;
            }
        }

        [BsonIgnore, JsonIgnore, IgnoreMember]
        public double LowestResourceWithLabor {
            get {
                var result = Math.Min(Metals, Gases);
                result = Math.Min(result, Crystals);
                result = Math.Min(result, Deuterium);

                return result;
            }
        }

        [BsonIgnore, JsonIgnore, IgnoreMember]
        public double HighestResource {
            get
            {
                var result = Math.Max(Metals, Gases);
                result = Math.Max(result, Crystals);

                return result;
            }
        }

        [BsonIgnore, JsonIgnore, IgnoreMember]
        public double HighestResourceWithLabor {
            get {
                var result = Math.Max(Metals, Gases);
                result = Math.Max(result, Crystals);
                result = Math.Max(result, Deuterium);

                return result;
            }
        }

        [BsonIgnore, JsonIgnore, IgnoreMember]
        public double Total => Deuterium + Metals + Gases + Crystals;

        /// <summary>
        /// A public GetEnumerator lets the struct be used in foreach without implementing
        /// IEnumerable. The values come in index order.
        /// </summary>
        public IEnumerator<double> GetEnumerator()
        {
            yield return Deuterium;
            yield return Metals;
            yield return Gases;
            yield return Crystals;
        }

        /// <summary>
        /// The selector receives the component's position, matching the int indexer, and its value.
        /// Zero components are skipped and evaluation is lazy, so (0, 5, 0, 2) yields selector(1,
        /// 5) and then selector(3, 2).
        /// </summary>
        public IEnumerable<TResult> SelectNonZeroComponents<TResult>(Func<int, double, TResult> selector)
        {
            if (Deuterium != 0) yield return selector(0, Deuterium);
            if (Metals != 0) yield return selector(1, Metals);
            if (Gases != 0) yield return selector(2, Gases);
            if (Crystals != 0) yield return selector(3, Crystals);
        }

        public DynamicResource Transformed(Func<double, double> function)
        {
			// Results pass through the property setters, so each transformed value is rounded to
			// four places.
			return new DynamicResource {
				Deuterium = function(Deuterium),
				Metals = function(Metals),
				Gases = function(Gases),
				Crystals = function(Crystals),
			};
        }

		/// <summary>
		/// Same as the single-argument overload, but passes the same parameter to every call, e.g.
		/// Math.Max with 0 to clamp negatives.
		/// </summary>
		public DynamicResource Transformed(Func<double, double, double> function, double parameter)
		{
			return new DynamicResource {
				Deuterium = function(Deuterium, parameter),
				Metals = function(Metals, parameter),
				Gases = function(Gases, parameter),
				Crystals = function(Crystals, parameter),
			};
		}

        [BsonIgnore, JsonIgnore, IgnoreMember]
        public DynamicResource ExceptDeuterium => new DynamicResource { Deuterium = 0, Metals = Metals, Gases = Gases, Crystals = Crystals };

        [BsonIgnore, JsonIgnore, IgnoreMember]
        public DynamicResource ExceptMetals => new DynamicResource { Deuterium = Deuterium, Metals = 0, Gases = Gases, Crystals = Crystals };

        [BsonIgnore, JsonIgnore, IgnoreMember]
        public DynamicResource ExceptGases => new DynamicResource { Deuterium = Deuterium, Metals = Metals, Gases = 0, Crystals = Crystals };

        [BsonIgnore, JsonIgnore, IgnoreMember]
        public DynamicResource ExceptCrystals => new DynamicResource { Deuterium = Deuterium, Metals = Metals, Gases = Gases, Crystals = 0 };

        public static DynamicResource operator +(DynamicResource lhs, DynamicResource rhs)
        {
			// lhs is a by-value copy of the caller's struct, so changing it here does not alter
			// the caller's operand.
			lhs.Deuterium += rhs.Deuterium;
			lhs.Metals += rhs.Metals;
			lhs.Gases += rhs.Gases;
			lhs.Crystals += rhs.Crystals;
			return lhs;
        }

        public static DynamicResource operator -(DynamicResource lhs, DynamicResource rhs)
        {
            lhs.Deuterium -= rhs.Deuterium;
			lhs.Metals -= rhs.Metals;
			lhs.Gases -= rhs.Gases;
			lhs.Crystals -= rhs.Crystals;
			return lhs;
        }
        
        public static DynamicResource operator +(DynamicResource rhs)
        {
            return rhs;
        }

        public static DynamicResource operator -(DynamicResource rhs)
        {
            // Negates through the rounding constructor; Total of the result is the negated Total.
            return new DynamicResource(-rhs.Deuterium, -rhs.Metals, -rhs.Gases, -rhs.Crystals);
        }
        
        public static DynamicResource operator *(DynamicResource lhs, double rhs)
        {
            return new DynamicResource(lhs.Deuterium * rhs, lhs.Metals * rhs, lhs.Gases * rhs, lhs.Crystals * rhs);
        }

        public static DynamicResource operator *(double lhs, DynamicResource rhs)
        {
            return new DynamicResource(rhs.Deuterium * lhs, rhs.Metals * lhs, rhs.Gases * lhs, rhs.Crystals * lhs);
        }

        public static DynamicResource operator /(DynamicResource lhs, double rhs)
        {
            // Divides by multiplying with the reciprocal. For a divisor of 0 double arithmetic
            // gives infinities or NaN rather than an exception.
            rhs = 1 / rhs;
            return new DynamicResource(lhs.Deuterium * rhs, lhs.Metals * rhs, lhs.Gases * rhs, lhs.Crystals * rhs);
        }

        /// <summary>
        /// Component-wise product, e.g. (1, 2, 3, 4) * (2, 0.5, 0, 1) = (2, 1, 0, 4).
        /// </summary>
        public static DynamicResource operator *(DynamicResource lhs, DynamicResource rhs)
        {
            return new DynamicResource(lhs.Deuterium * rhs.Deuterium, lhs.Metals * rhs.Metals, lhs.Gases * rhs.Gases, lhs.Crystals * rhs.Crystals);
        }
        
        public static bool operator ==(in DynamicResource lhs, in DynamicResource rhs)
        {
            // Exact double equality on the rounded values, so amounts differing beyond the fourth
            // decimal place compare equal.
            return lhs.Deuterium == rhs.Deuterium && lhs.Metals == rhs.Metals
                   && lhs.Gases == rhs.Gases && lhs.Crystals == rhs.Crystals;
        }

        public static bool operator !=(in DynamicResource lhs, in DynamicResource rhs)
        {
            return lhs.Deuterium != rhs.Deuterium || lhs.Metals != rhs.Metals
                   || lhs.Gases != rhs.Gases || lhs.Crystals != rhs.Crystals;
        }

        public static bool operator >=(in DynamicResource lhs, in DynamicResource rhs)
        {
            // True only if every component is at least rhs's, so (1,0,0,0) and (0,1,0,0) satisfy
            // neither >= nor <=.
            return lhs.Deuterium >= rhs.Deuterium && lhs.Metals >= rhs.Metals
                   && lhs.Gases >= rhs.Gases && lhs.Crystals >= rhs.Crystals;
        }

        public static bool operator <=(in DynamicResource lhs, in DynamicResource rhs)
        {
            return lhs.Deuterium <= rhs.Deuterium && lhs.Metals <= rhs.Metals
                   && lhs.Gases <= rhs.Gases && lhs.Crystals <= rhs.Crystals;
        }

        /// <summary>
        /// Deuterium is always dropped from the result. If the other three fit within capacity they
        /// are returned unchanged. Otherwise they are scaled down by capacity/Total and each is
        /// then rounded to a whole number without the sum exceeding capacity.
        /// </summary>
        public DynamicResource GetForCargoCapacity(double capacity)
        {
            var result = new DynamicResource(0, Metals, Gases, Crystals);
            if (result.Total > capacity) {
                // Example: capacity 10 with Metals, Gases and Crystals of 5 each gives Total 15,
                // so each scales to 3.3333.
                var transformCoefficient = (capacity / result.Total);
                var adjustedMetal = result.Metals * transformCoefficient; // we need to scale it down
                var adjustedGas = result.Gases * transformCoefficient;
                var adjustedCrystal = result.Crystals * transformCoefficient;
                result = new DynamicResource(0, adjustedMetal, adjustedGas, adjustedCrystal);
                // Components are adjusted in order, and each step sees the earlier ones already
                // rounded. In the example Metals gets 6.6666 + 4 > 10 and floors to 3, and Gases
                // gets 3 + 3.3333 + 4 > 10 and floors to 3. Crystals gets 3 + 3 + 4 = 10, keeps
                // its ceiling of 4 and fills capacity exactly.
                var adjustedMetalResult = AdjustResourceBasedOnTotalForCapacity(result.ExceptMetals, adjustedMetal, capacity);
                result.Metals = adjustedMetalResult;
            
                var adjustedGasResult = AdjustResourceBasedOnTotalForCapacity(result.ExceptGases, adjustedGas, capacity);
                result.Gases = adjustedGasResult;
            
                var adjustedCrystalResult = AdjustResourceBasedOnTotalForCapacity(result.ExceptCrystals, adjustedCrystal, capacity);
                result.Crystals = adjustedCrystalResult;
            }
            return result;
        }
        
        /// <summary>
        /// Prefers rounding the scaled amount up, and falls back to rounding down when the other
        /// components plus the ceiling would exceed capacity.
        /// </summary>
        private double AdjustResourceBasedOnTotalForCapacity(DynamicResource exceptForResource, double adjustedResource, double capacity)
        {
            var adjustedMineralsCeil = Math.Ceiling(adjustedResource);
            if (exceptForResource.Total + adjustedMineralsCeil > capacity)
                adjustedMineralsCeil = Math.Floor(adjustedResource);
            return adjustedMineralsCeil;
        }
        
        public DynamicResource Floor()
        {
            // Reads the raw fields, and the constructor then stores the floored values, e.g. 2.9
            // becomes 2 and -0.5 becomes -1.
            var laborFloor = Math.Floor(_labor);
            var metalFloor = Math.Floor(_metal);
            var gasFloor = Math.Floor(_gas);
            var crystalFloor = Math.Floor(_crystal);
            return new DynamicResource(laborFloor, metalFloor, gasFloor, crystalFloor);
        }

        /// <summary>
        /// Each component is cast to int, which truncates toward zero, so only components of at
        /// least 1 appear. The text has a trailing space and is empty when nothing qualifies.
        /// </summary>
        public string ToDisplayString()
        {
            var result = new StringBuilder();
            if ((int)Deuterium > 0)
                result.Append("{{icon_labor}} " + ((int)Deuterium) + " ");
            if ((int)Metals > 0)
                result.Append("{{icon_metal}} " + ((int)Metals) + " ");
            if ((int)Gases > 0)
                result.Append("{{icon_gas}} " + ((int)Gases) + " ");
            if ((int)Crystals > 0)
                result.Append("{{icon_crystal}} " + ((int)Crystals) + " ");
            return result.ToString();
        }
        
        public override string ToString()
        {
            return ToString(" | ");
        }

        public string ToString(string separator)
        {
			var result = new StringBuilder();
            // Raw backing fields are appended in index order with the separator between them, e.g.
            // "1 | 2.5 | 0 | 0" for the default separator.
            result.Append(_labor);
            result.Append(separator);
            result.Append(_metal);
            result.Append(separator);
            result.Append(_gas);
            result.Append(separator);
            result.Append(_crystal);
            return result.ToString();
        }

        /// <summary>
        /// Describes only the first positive component in index order, so (0, 3, 2, 0) gives "Metal
        /// 3". When none is positive it falls back to the full ToString.
        /// </summary>
        public string ToStringSingle()
        {
            if (_labor > 0) return $"Labor {_labor}";
            if (_metal > 0) return $"Metal {_metal}";
            if (_gas > 0) return $"Gas {_gas}";
            if (_crystal > 0) return $"Crystal {_crystal}";
            return ToString();
        }
    }
}
