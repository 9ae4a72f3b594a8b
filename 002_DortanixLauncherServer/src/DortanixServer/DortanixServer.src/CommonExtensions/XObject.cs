/*
 * Reflection helpers on any object or Type. They test whether an instance method, field or
 * property exists, read or write a member by name, and invoke methods by name. Each lookup runs on
 * the runtime type with public and non-public instance flags, or static flags for the Type
 * overloads. The generic overloads only turn their type arguments into a Type[] and forward to one
 * core method. Fields are always looked up before properties, so a field is chosen when both
 * match. Every method dereferences its receiver first, so a null receiver throws
 * NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DravaRix.Sorcery
{
    public static class XObject
    {
        /// <summary>
        /// Lookup by name only: if the runtime type has more than one instance method with this
        /// name, Type.GetMethod throws AmbiguousMatchException instead of answering. Private
        /// methods declared in base classes are not found with these flags.
        /// </summary>
        public static bool HasMethod(this object obj, string methodName)
        {
            var type = obj.GetType();
            return type.GetMethod(
                methodName,
                 BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance) != null;
        }

        /// <summary>
        /// Matches the name and the parameter type list together, so overloads are told apart, and
        /// an empty paramTypes array finds only a parameterless overload. A call with no type
        /// arguments, such as HasMethod(o, "M"), binds to the name-only overload above, because C#
        /// prefers a method that applies without expanding params.
        /// </summary>
        public static bool HasMethod(this object obj, string methodName, params Type[] paramTypes)
        {
            var type = obj.GetType();
            return type.GetMethod(
                methodName,
                 BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance, null, paramTypes, null) != null;
        }

        /// <summary>
        /// This and the generic overloads below turn their type arguments into paramTypes in order.
        /// For example, HasMethod&lt;int, string&gt;(o, "M") looks for M(int, string).
        /// </summary>
        public static bool HasMethod<TParam>(this object obj, string methodName)
        {
            return HasMethod(obj, methodName, typeof(TParam));
        }

        public static bool HasMethod<TParam1, TParam2>(this object obj, string methodName)
        {
            return HasMethod(obj, methodName,
                typeof(TParam1), typeof(TParam2));
        }

        public static bool HasMethod<TParam1, TParam2, TParam3>(this object obj, string methodName)
        {
            return HasMethod(obj, methodName,
                typeof(TParam1), typeof(TParam2), typeof(TParam3));
        }

        public static bool HasMethod<TParam1, TParam2, TParam3, TParam4>(this object obj, string methodName)
        {
            return HasMethod(obj, methodName,
                typeof(TParam1), typeof(TParam2), typeof(TParam3), typeof(TParam4));
        }

        /// <summary>
        /// True only when the return type equals TReturn exactly. A method returning string does
        /// not match HasFunction&lt;object&gt;, because no assignability check is made. The same
        /// ambiguity rule as the name-only HasMethod applies.
        /// </summary>
        public static bool HasFunction<TReturn>(this object obj, string methodName)
        {
            var type = obj.GetType();
            var method = type.GetMethod(
                methodName,
                 BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance);

            return method != null && method.ReturnType == typeof(TReturn);
        }

        /// <summary>
        /// Resolves the overload by parameter types first, then applies the same exact return-type
        /// test.
        /// </summary>
        public static bool HasFunction<TReturn>(this object obj, string methodName, params Type[] paramTypes)
        {
            var type = obj.GetType();
            var method = type.GetMethod(
                methodName,
                 BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance, null, paramTypes, null);
            return method != null && method.ReturnType == typeof(TReturn);
        }

        /// <summary>
        /// Parameter type arguments come first and TReturn last. For example, HasFunction&lt;int,
        /// bool&gt;(o, "M") looks for bool M(int).
        /// </summary>
        public static bool HasFunction<TParam, TReturn>(this object obj, string methodName)
        {
            return HasFunction<TReturn>(obj, methodName, typeof(TParam));
        }

        public static bool HasFunction<TParam1, TParam2, TReturn>(this object obj, string methodName)
        {
            return HasFunction<TReturn>(obj, methodName,
                typeof(TParam1), typeof(TParam2));
        }

        public static bool HasFunction<TParam1, TParam2, TParam3, TReturn>(this object obj, string methodName)
        {
            return HasFunction<TReturn>(obj, methodName,
                typeof(TParam1), typeof(TParam2), typeof(TParam3));
        }

        public static bool HasFunction<TParam1, TParam2, TParam3, TParam4, TReturn>(this object obj, string methodName)
        {
            return HasFunction<TReturn>(obj, methodName,
                typeof(TParam1), typeof(TParam2), typeof(TParam3), typeof(TParam4));
        }

        /// <summary>
        /// Fields of any accessibility count as well as properties, and fields are checked first.
        /// </summary>
        public static bool HasProperty(this object obj, string propertyName)
        {
            var type = obj.GetType();
            var field = type.GetField(
                propertyName,
                 BindingFlags.GetField | BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance);

            if (field != null)
                return true;

            var property = type.GetProperty(
                propertyName,
                 BindingFlags.GetProperty | BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance);

            if (property != null)
                return true;

            return false;
        }

        /// <summary>
        /// This is a lazy iterator: nothing runs, not even obj.GetType(), until the result is
        /// enumerated, so a null obj throws only at that point. All field names are yielded before
        /// all property names, and both passes include non-public members.
        /// </summary>
        public static IEnumerable<string> GetPropertyNames(this object obj)
        {
            var type = obj.GetType();

            var infos = type.GetFields(
                BindingFlags.GetField | BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance);

            foreach (var info in infos)
                yield return info.Name;

            var props = type.GetProperties(
                BindingFlags.GetProperty | BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance);

            foreach (var prop in props)
                yield return prop.Name;
        }

        /// <summary>
        /// The (T) cast unboxes value types, so T must match the member type exactly. Reading an
        /// int field as GetPropertyValue&lt;long&gt; throws InvalidCastException, while a
        /// reference-typed member can be read as any of its base types. If no field or property has
        /// the name, FieldAccessException is thrown with the name and obj.ToString().
        /// </summary>
        public static T GetPropertyValue<T>(this object obj, string propertyName)
        {
            var type = obj.GetType();
            var field = type.GetField(
                propertyName,
                 BindingFlags.GetField | BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance);

            if (field != null)
                return (T)field.GetValue(obj);

            var property = type.GetProperty(
                propertyName,
                 BindingFlags.GetProperty | BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance);

            if (property != null)
                return (T)property.GetValue(obj, null);

            throw new FieldAccessException("Could not access '" + propertyName + "' of " + obj.ToString());
        }

        /// <summary>
        /// Untyped form of GetPropertyValue with the same field-then-property order and exception.
        /// The value comes back as object, so no cast can fail here.
        /// </summary>
        public static object GetPropertyValueDynamic(this object obj, string propertyName)
        {
            var type = obj.GetType();
            var field = type.GetField(
                propertyName,
                 BindingFlags.GetField | BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance);

            if (field != null)
                return field.GetValue(obj);

            var property = type.GetProperty(
                propertyName,
                 BindingFlags.GetProperty | BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance);

            if (property != null)
                return property.GetValue(obj, null);

            throw new FieldAccessException("Could not access '" + propertyName + "' of " + obj.ToString());
        }

        /// <summary>
        /// Writes by name and returns the same obj so calls can be chained. A struct passed here is
        /// boxed on the way in, so the write lands on that box, not on the caller's variable. A
        /// value whose type does not fit the member makes SetValue throw ArgumentException.
        /// </summary>
        public static object SetPropertyValueDynamic(this object obj, string propertyName, object value)
        {
            var type = obj.GetType();
            var field = type.GetField(
                propertyName,
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.SetField);

            if (field != null)
            {
                field.SetValue(obj, value);
                return obj;
            }

            var property = type.GetProperty(
                propertyName,
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.SetProperty);

            if (property != null)
            {
                property.SetValue(obj, value, null);
                return obj;
            }

            throw new FieldAccessException("Could not access '" + propertyName + "' of " + obj.ToString());
        }

        /// <summary>
        /// Typed form of SetPropertyValueDynamic. The value is boxed into SetValue, so the same
        /// type rules and the same field-then-property order apply.
        /// </summary>
        public static object SetPropertyValue<T>(this object obj, string propertyName, T value)
        {
            var type = obj.GetType();
            var field = type.GetField(
                propertyName,
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.SetField);

            if (field != null)
            {
                field.SetValue(obj, value);
                return obj;
            }

            var property = type.GetProperty(
                propertyName,
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.SetProperty);

            if (property != null)
            {
                property.SetValue(obj, value, null);
                return obj;
            }

            throw new FieldAccessException("Could not access '" + propertyName + "' of " + obj.ToString());
        }

        /// <summary>
        /// Version for structs. The receiver arrives as a copy, so the write goes into one boxed
        /// copy, which is unboxed and returned. Callers must assign the result, as in p =
        /// p.SetPropertyValue("X", 5), or the write is lost. For a struct receiver C# prefers this
        /// overload over the object one, because U matches the argument without boxing.
        /// </summary>
        public static U SetPropertyValue<T, U>(this U obj, string propertyName, T value)
            where U : struct
        {
            var type = obj.GetType();
            var field = type.GetField(
                propertyName,
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.SetField);

            if (field != null)
            {
                // The same box must be used for both SetValue and the unbox. Setting on a fresh
                // box would change a copy that is then thrown away.
                object boxed = obj;
                field.SetValue(boxed, value);
                obj = (U)boxed;
                return obj;
            }

            var property = type.GetProperty(
                        propertyName,
                        BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.SetProperty);

            if (property != null)
            {
                object boxed = obj;
                property.SetValue(boxed, value, null);
                obj = (U)boxed;
                return obj;
            }

            throw new FieldAccessException("Could not access '" + propertyName + "' of " + obj.ToString());
        }

        /// <summary>
        /// Returns null rather than throwing when no instance method has the name. The ambiguity
        /// rule of the name-only HasMethod still applies.
        /// </summary>
        public static MethodInfo GetMethod(this object obj, string methodName)
        {
            var type = obj.GetType();
            var method = type.GetMethod(
                methodName,
                 BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance);

            return method;
        }

        /// <summary>
        /// A missing method yields default(T), which cannot be told apart from a method that
        /// returned that value. Exceptions thrown inside the target arrive wrapped in
        /// TargetInvocationException, and a wrong argument count throws
        /// TargetParameterCountException.
        /// </summary>
        public static T Call<T>(this object obj, string methodName, params object[] parameters)
        {
            var type = obj.GetType();
            var method = type.GetMethod(
                methodName,
                 BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance);

            if (method != null)
                return (T)method.Invoke(obj, parameters);

            return default(T);
        }

        /// <summary>
        /// For a Type receiver, only static methods are looked up, and the t passed to Invoke is
        /// ignored because a static call needs no target. Type is more specific than object, so
        /// calling Call on a Type value picks this overload, not the instance one.
        /// </summary>
        public static object Call(this System.Type t, string methodName, params object[] parameters)
        {
            var method = t.GetMethod(
                methodName,
                BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);

            if (method != null)
                return method.Invoke(t, parameters);

            return null;
        }

        /// <summary>
        /// Typed static call; a missing method yields default(T).
        /// </summary>
        public static T Call<T>(this System.Type t, string methodName, params object[] parameters)
        {
            var method = t.GetMethod(
                methodName,
                BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);

            if (method != null)
                return (T)method.Invoke(t, parameters);

            return default(T);
        }

        /// <summary>
        /// Forwards the params array unchanged to CallWithParams; returns null when no instance
        /// method has the name.
        /// </summary>
        public static object Call(this object obj, string methodName, params object[] parameters)
        {
            return CallWithParams(obj, methodName, parameters);
        }

        public static object CallWithParams(this object obj, string methodName, object[] parameters)
        {
            var type = obj.GetType();
            var method = type.GetMethod(
                methodName,
                 BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance);

            if (method != null)
                return method.Invoke(obj, parameters);

            return null;
        }

        /// <summary>
        /// Typed form; the invoked result is cast to T, and a missing method yields default(T).
        /// </summary>
        public static T CallWithParams<T>(this object obj, string methodName, object[] parameters)
        {
            var type = obj.GetType();
            var method = type.GetMethod(
                methodName,
                 BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance);

            if (method != null)
                return (T)method.Invoke(obj, parameters);

            return default(T);
        }

        /// <summary>
        /// Invoke takes object[], and an array of a value type such as int[] is not an object[]. So
        /// the elements are first copied into a new object[]; for example, new[] {1, 2} becomes
        /// object[] {1, 2} holding boxed ints.
        /// </summary>
        public static T CallWithParams<T, P>(this object obj, string methodName, P[] parameters)
        {
            var type = obj.GetType();
            var method = type.GetMethod(
                methodName,
                 BindingFlags.NonPublic | BindingFlags.Public |
                BindingFlags.Instance);

            if (method != null)
                return (T)method.Invoke(obj, parameters.Cast<object>().ToArray());

            return default(T);
        }

        static List<BackgroundWorker> _delayedCalls = new List<BackgroundWorker>();
    }    
}
