using System;

namespace Dortanix.Shared.Commons.Attributes.Effects
{
    /// <summary>
    /// Implicit values: Local is 0, so an unset destination type means Local. Range is 3.
    /// </summary>
    public enum EffectDestinationType
    {
        /// <summary>
        /// Includes Standalone and Radial Range
        /// </summary>
        Local,
        /// <summary>
        /// The Affected Empire and its Properties
        /// </summary>
        Empire,
        /// <summary>
        /// The Alliance the Empire is associated with
        /// </summary>
        Alliance,
        /// <summary>
        /// Not Yet Implemented 
        /// </summary>
        Range,
    }
}
