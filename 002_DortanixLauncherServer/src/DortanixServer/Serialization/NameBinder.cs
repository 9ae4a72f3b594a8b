/*
 * Turns serialized type names into types and back for JSON serialization. ConditionalNameBinder
 * ignores the assembly name and resolves the type name through a format string. KnownTypesBinder
 * first checks a table of registered short names. Otherwise it rewrites core-library and project
 * assembly names to suit the side reading the data, then defers to the default binder, so a name
 * written by one runtime can resolve on another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json.Serialization;
using Dortanix.Shared.All;
using static Dortanix.Shared.All.ClientType;

namespace Dortanix.Serialization
{
    public class ConditionalNameBinder : SerializationBinder, ISerializationBinder
    {
        public string TypeFormat { get; set; }

        public ConditionalNameBinder(string format)
        {
            TypeFormat = format;
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            // The type name fills the {0} placeholder. With format "Dortanix.{0}" and name "Foo",
            // Type.GetType receives "Dortanix.Foo" and returns null if no such type can be loaded.
            string resolvedTypeName = string.Format(TypeFormat, typeName);
            return Type.GetType(resolvedTypeName);
        }
    }

    public class KnownTypesBinder : ISerializationBinder
    {
        public IDictionary<string, Type> KnownTypes { get; set; }
        public ClientType ClientType { get; }
        readonly ISerializationBinder _subBinder = new DefaultSerializationBinder();

        public KnownTypesBinder(ClientType clientType)
        {
            KnownTypes = new Dictionary<string, Type>();
            ClientType = clientType;
        }

        public Type BindToType(string assemblyName, string typeName)
        {
            // Known types match on the bare type name, with no assembly check.
            if (KnownTypes.TryGetValue(typeName, out var type)) return type;

            // Server maps mscorlib to System.Private.CoreLib and the client library name to the
            // server assembly. Game and Launcher map the core library back to mscorlib, and map
            // the server assembly to the client library or the launcher server.
            if (ClientType == Server)
            {
                typeName = typeName.Replace("mscorlib", "System.Private.CoreLib");
                typeName = typeName.Replace("Dortanix.Client.Libraries", "Dortanix.Server");
                assemblyName = assemblyName.Replace("mscorlib", "System.Private.CoreLib");
                assemblyName = assemblyName.Replace("Dortanix.Client.Libraries", "Dortanix.Server");
            }
            else if (ClientType == Game)
            {
                typeName = typeName.Replace("System.Private.CoreLib", "mscorlib");
                typeName = typeName.Replace("Dortanix.Server", "Dortanix.Client.Libraries");                
                assemblyName = assemblyName.Replace("System.Private.CoreLib", "mscorlib");
                assemblyName = assemblyName.Replace("Dortanix.Server", "Dortanix.Client.Libraries");
            }
            else if (ClientType == Launcher)
            {
                typeName = typeName.Replace("System.Private.CoreLib", "mscorlib");
                typeName = typeName.Replace("Dortanix.Server", "Dortanix.LauncherServer");
                assemblyName = assemblyName.Replace("System.Private.CoreLib", "mscorlib");
                assemblyName = assemblyName.Replace("Dortanix.Server", "Dortanix.LauncherServer");
            }
            // Any other client type passes both names through unchanged.
            return _subBinder.BindToType(assemblyName, typeName);                
        }

        public void BindToName(Type serializedType, out string assemblyName, out string typeName)
        {
            // A registered short name is written with a null assembly name, and BindToType's table
            // lookup picks it up again on read.
            if (KnownTypes.ContainsKey(serializedType.Name))
            {
                typeName = serializedType.Name;
                assemblyName = null;
            }
            else
            {
                _subBinder.BindToName(serializedType, out assemblyName, out typeName);
            }
        }
        public void AddType<T>()
        {
            Type type = typeof(T);
            // Dictionary.Add throws ArgumentException on a duplicate key, so two types sharing a
            // simple name cannot both be registered.
            KnownTypes.Add(type.Name, type);
        }
    }
}
