/*
 * Abstract base for game events keyed by a value-type id, each supplying a name, prestige and
 * type.
 */
using System;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Commons.Entities;

namespace Dortanix.GameEvents
{
	public abstract class GameEvent<T> : AEntity<T> where T : struct, IEquatable<T>
	{
		public abstract string Name { get; }
		public abstract int Prestige { get; }
		public abstract GameEventType Type { get; }
	}
}
