/*
 * Extension methods for dictionaries. Plain lookups fall back to a default or a factory instead of
 * throwing, and reverse lookups scan for a value to find its key. Further helpers treat each key's
 * array or list as a bucket: they fetch the bucket with TryGetValue, answer -1, false or default
 * when the key is absent, and otherwise pass the call to the bucket's own search. The add helpers
 * create a bucket on first use, and RemoveFromList deletes the key once its list is emptied. The
 * class holds no state; every method works only on the dictionary it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DravaRix {
	public static class XDictionary {
		/// <summary>
		/// A null on either side counts as an empty dictionary, so null and empty compare equal.
		/// Sorting both by key makes insertion order irrelevant, so {1:"a",2:"b"} equals
		/// {2:"b",1:"a"}. Pairs are then compared by default equality, which uses each value's
		/// Equals. OrderBy needs keys the default comparer can order, or enumeration throws.
		/// </summary>
		public static bool ContentEquals<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, Dictionary<TKey, TValue> otherDictionary) { return (otherDictionary ?? new Dictionary<TKey, TValue>()).OrderBy(kvp => kvp.Key).SequenceEqual((dictionary ?? new Dictionary<TKey, TValue>()).OrderBy(kvp => kvp.Key)); }
		/// <summary>
		/// A miss returns default(TValue), so it looks the same as a stored default. In an int map,
		/// a missing key and a stored 0 both give 0.
		/// </summary>
		public static TValue Get<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key) {
			TValue value;
			if (dictionary.TryGetValue(key, out value)) return value;
			return default(TValue);
		}
		/// <summary>
		/// The factory runs only on a miss, and its result is returned but never stored.
		/// </summary>
		public static TValue Get<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> defaultValue) {
			TValue value;
			if (dictionary.TryGetValue(key, out value)) return value;
			return defaultValue();
		}
		/// <summary>
		/// The indexer throws KeyNotFoundException for a missing key. Because the method is an
		/// iterator, this happens only when enumeration reaches that key, not at the call.
		/// </summary>
		public static IEnumerable<TValue> GetValues<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IEnumerable<TKey> keys) { foreach (var key in keys) yield return dictionary[key]; }
		/// <summary>
		/// Missing keys are skipped, so the output can be shorter than keys. Output follows the
		/// order of keys, and a repeated key yields its value again.
		/// </summary>
		public static IEnumerable<TValue> GetValuesSafe<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IEnumerable<TKey> keys) {
			foreach (var key in keys) {
				TValue value;
				if (dictionary.TryGetValue(key, out value)) yield return value;
			}
		}
		/// <summary>
		/// Flattens each key's list in key order. A missing key throws only when enumeration
		/// reaches it.
		/// </summary>
		public static IEnumerable<TValue> GetManyValues<TKey, TValue>(this IDictionary<TKey, List<TValue>> dictionary, IEnumerable<TKey> keys) { foreach (var key in keys) foreach (var value in dictionary[key]) yield return value; }
		public static IEnumerable<TValue> GetManyValuesSafe<TKey, TValue>(this IDictionary<TKey, List<TValue>> dictionary, IEnumerable<TKey> keys) {
			foreach (var key in keys) {
				List<TValue> list;
				if (dictionary.TryGetValue(key, out list)) foreach (var value in list) yield return value;
			}
		}
		/// <summary>
		/// Linear scan, one pass over all entries. The first entry whose value matches wins, in the
		/// dictionary's enumeration order. Static Equals lets a null value match a stored null.
		/// With no match it returns default(TKey), which can't be told apart from a real default
		/// key.
		/// </summary>
		public static TKey GetKeyOf<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TValue value) { foreach (var kvp in dictionary) if (Equals(value, kvp.Value)) return kvp.Key; return default(TKey); }
		/// <summary>
		/// Unlike GetKeyOf, the bool separates "found default key" from "not found".
		/// </summary>
		public static bool TryGetKeyOf<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TValue value, out TKey key) {
			foreach (var kvp in dictionary) {
				if (Equals(value, kvp.Value)) {
					key = kvp.Key;
					return true;
				}
			}
			key = default(TKey);
			return false;
		}
		public static TKey GetKeyOf<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TValue value, Func<TKey> defaultKey) { foreach (var kvp in dictionary) if (Equals(value, kvp.Value)) return kvp.Key; return defaultKey(); }
		/// <summary>
		/// On failure the factory's key is written to key, but the result is still false.
		/// </summary>
		public static bool TryGetKeyOf<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TValue value, Func<TKey> defaultKey, out TKey key) {
			foreach (var kvp in dictionary) {
				if (Equals(value, kvp.Value)) {
					key = kvp.Key;
					return true;
				}
			}
			key = defaultKey();
			return false;
		}
		/// <summary>
		/// Stores the constructed value on a miss, so the constructor runs once per missing key and
		/// later calls return the same stored value.
		/// </summary>
		public static TValue SafeGet<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> constructor) { TValue value; if (dictionary.TryGetValue(key, out value)) return value; else return dictionary[key] = constructor(); }
		/// <summary>
		/// Same as SafeGet but builds with new TValue(). For a struct TValue the caller gets a
		/// copy, so changing it leaves the stored entry unchanged.
		/// </summary>
		public static TValue GetMutable<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key) where TValue : new() { TValue value; if (dictionary.TryGetValue(key, out value)) return value; else return dictionary[key] = new TValue(); }
		/// <summary>
		/// Yields nothing for a missing key. The lookup runs lazily, on the first MoveNext.
		/// </summary>
		public static IEnumerable<TValue> Throughout<TKey, TValue>(this Dictionary<TKey, TValue[]> dictionary, TKey key) { TValue[] arr; if (dictionary.TryGetValue(key, out arr)) for (int i = 0; i < arr.Length; i++) yield return arr[i]; }
		/// <summary>
		/// A missing key and a value absent from the bucket both give -1.
		/// </summary>
		public static int IndexOf<TKey, TValue>(this Dictionary<TKey, TValue[]> dictionary, TKey key, TValue value) { TValue[] arr; if (dictionary.TryGetValue(key, out arr)) return arr.IndexOf(value); return -1; }
		public static int IndexOf<TKey, TValue>(this Dictionary<TKey, TValue[]> dictionary, TKey key, Predicate<TValue> predicate) { TValue[] arr; if (dictionary.TryGetValue(key, out arr)) return arr.IndexOf(predicate); return -1; }
		public static int LastIndexOf<TKey, TValue>(this Dictionary<TKey, TValue[]> dictionary, TKey key, TValue value) { TValue[] arr; if (dictionary.TryGetValue(key, out arr)) return arr.LastIndexOf(value); return -1; }
		public static int LastIndexOf<TKey, TValue>(this Dictionary<TKey, TValue[]> dictionary, TKey key, Predicate<TValue> predicate) { TValue[] arr; if (dictionary.TryGetValue(key, out arr)) return arr.LastIndexOf(predicate); return -1; }
		public static bool Contains<TKey, TValue>(this Dictionary<TKey, TValue[]> dictionary, TKey key, TValue value) { TValue[] arr; if (dictionary.TryGetValue(key, out arr)) return arr.IndexOf(value) >= 0; return false; }
		/// <summary>
		/// Returns default(TValue) both when the key is missing and when no element matches.
		/// </summary>
		public static TValue Find<TKey, TValue>(this Dictionary<TKey, TValue[]> dictionary, TKey key, Predicate<TValue> predicate) { TValue[] arr; if (dictionary.TryGetValue(key, out arr)) { int index = arr.IndexOf(predicate); if (index >= 0) return arr[index]; } return default(TValue); }
		/// <summary>
		/// Walks the list by index and reads Count on each pass, so a list changed during
		/// enumeration does not throw here.
		/// </summary>
		public static IEnumerable<TValue> Throughout<TKey, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) for (int i = 0; i < list.Count; i++) yield return list[i]; }
		public static int IndexOf<TKey, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, TValue value) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) return list.IndexOf(value); return -1; }
		public static int IndexOf<TKey, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, Predicate<TValue> predicate) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) return XEnumerable.IndexOf(list, predicate); return -1; }
		/// <summary>
		/// param is passed through to the predicate for each element, and -1 is returned for a
		/// missing key.
		/// </summary>
		public static int IndexOf<TKey, TParam, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, Func<TValue, TParam, bool> predicate, TParam param) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) return XEnumerable.IndexOf(list, predicate, param); return -1; }
		public static int IndexOf<TKey, TParam1, TParam2, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, Func<TValue, TParam1, TParam2, bool> predicate, TParam1 param1, TParam2 param2) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) return XEnumerable.IndexOf(list, predicate, param1, param2); return -1; }
		public static int LastIndexOf<TKey, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, TValue value) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) return list.LastIndexOf(value); return -1; }
		public static int LastIndexOf<TKey, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, Predicate<TValue> predicate) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) return XEnumerable.LastIndexOf(list, predicate); return -1; }
		public static int LastIndexOf<TKey, TParam, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, Func<TValue, TParam, bool> predicate, TParam param) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) return XEnumerable.LastIndexOf(list, predicate, param); return -1; }
		public static int LastIndexOf<TKey, TParam1, TParam2, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, Func<TValue, TParam1, TParam2, bool> predicate, TParam1 param1, TParam2 param2) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) return XEnumerable.LastIndexOf(list, predicate, param1, param2); return -1; }
		public static bool Contains<TKey, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, TValue value) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) return list.Contains(value); return false; }
		public static TValue Find<TKey, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, Predicate<TValue> predicate) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) return list.Find(predicate); return default(TValue); }
		public static TValue Find<TKey, TParam, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, Func<TValue, TParam, bool> predicate, TParam param) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) return list.Find(predicate, param); return default(TValue); }
		public static TValue Find<TKey, TParam1, TParam2, TParam3, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, Func<TValue, TParam1, TParam2, TParam3, bool> predicate, TParam1 param1, TParam2 param2, TParam3 param3) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) return list.Find(predicate, param1, param2, param3); return default(TValue); }
		public static TValue Find<TKey, TParam1, TParam2, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, Func<TValue, TParam1, TParam2, bool> predicate, TParam1 param1, TParam2 param2) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) return list.Find(predicate, param1, param2); return default(TValue); }
		/// <summary>
		/// Creates the bucket on the first add for a key, so callers need no prior check.
		/// </summary>
		public static void AddToList<TKey, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, TValue value) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) list.Add(value); else (dictionary[key] = new List<TValue>()).Add(value); }
		/// <summary>
		/// A new bucket starts empty and cannot hold the value yet, so it is added without the
		/// missing-check.
		/// </summary>
		public static void AddToListIfMissing<TKey, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, TValue value) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) list.AddIfMissing(value); else (dictionary[key] = new List<TValue>()).Add(value); }
		/// <summary>
		/// Bucket {k:[x]}: removing x returns true and deletes k, so no empty list is kept.
		/// Removing y from {k:[x]} returns false and k stays. A missing key throws instead of
		/// returning false.
		/// </summary>
		public static bool RemoveFromList<TKey, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, TValue value) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) { if (list.Remove(value)) { if (list.Count <= 0) dictionary.Remove(key); return true; } return false; } throw new Exception(XString.Format("There is no {0} at {1}, hence {2} cannot be removed from it.", typeof(List<TValue>), key, value)); }
		/// <summary>
		/// Creates the bucket even when values is empty, which leaves an empty list under key.
		/// </summary>
		public static void AddRangeToList<TKey, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, IEnumerable<TValue> values) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) list.AddRange(values); else (dictionary[key] = new List<TValue>()).AddRange(values); }
		/// <summary>
		/// True when at least one element was removed. The key stays even if its list ends up
		/// empty, unlike RemoveFromList, and a missing key gives false.
		/// </summary>
		public static bool RemoveAll<TKey, TValue>(this Dictionary<TKey, List<TValue>> dictionary, TKey key, Predicate<TValue> match) { List<TValue> list; if (dictionary.TryGetValue(key, out list)) return list.RemoveAll(match) > 0; return false; }
	}
}
