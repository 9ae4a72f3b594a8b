/*
 * Describes a unit type and a count, converting the type into its effect target on each access.
 */
namespace Dortanix.Attributes.Effects.Context {
	public class UnitContext : IUnitTypeContext {
		/// <summary>
		/// The configured unit type
		/// </summary>
		public UnitType UnitType { get; set; }
		public int Count { get; set; }
		/// <summary>
		/// Unmapped unit types give EffectTarget.None.
		/// </summary>
		public EffectTarget TargetType => this.UnitType.AsTargetType();

		public UnitContext() {}
    }
}
