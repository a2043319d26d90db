// Stands in for Unity's UnityEngine.JsonUtility, on Newtonsoft.Json with Unity's field rules: the public
// fields and the [SerializeField] private fields (base classes' too) are read and written; properties,
// static, readonly and [NonSerialized] fields are not.
using System;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    public static class JsonUtility
    {
        private static readonly JsonSerializerSettings s_settings = new JsonSerializerSettings
        {
            ContractResolver = new UnityFieldResolver(),
            ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
            ObjectCreationHandling = ObjectCreationHandling.Replace,
        };

        public static T FromJson<T>(string json)
        {
            return (T)FromJson(json, typeof(T));
        }

        public static object FromJson(string json, Type type)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            return JsonConvert.DeserializeObject(json, type, s_settings);
        }

        public static string ToJson(object obj)
        {
            if (obj == null)
            {
                return string.Empty;
            }
            return JsonConvert.SerializeObject(obj, s_settings);
        }

        private sealed class UnityFieldResolver : DefaultContractResolver
        {
            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {
                var properties = new List<JsonProperty>();
                var names = new HashSet<string>();
                for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                {
                    foreach (var field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        // Only the field itself is checked, never its type: a Dictionary field, or
                        // a field whose class lacks [Serializable], is written and read here,
                        // where Unity's serializer skips it.
                        if (field.IsInitOnly || field.IsDefined(typeof(NonSerializedAttribute))
                            || (!field.IsPublic && !field.IsDefined(typeof(SerializeField)))
                            || !names.Add(field.Name))
                        {
                            continue;
                        }
                        var property = CreateProperty(field, memberSerialization);
                        property.Readable = true;
                        property.Writable = true;
                        properties.Add(property);
                    }
                }
                return properties;
            }
        }
    }
}
