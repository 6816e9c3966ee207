// Part of the engine stand-in: JSON of an object's serialized fields (public or [SerializeField]), on System.Text.Json.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
    public static class JsonUtility
    {
        internal static readonly JsonSerializerOptions s_Compact = CreateOptions(false);
        private static readonly JsonSerializerOptions s_Pretty = CreateOptions(true);

        public static string ToJson(object obj)
        {
            return ToJson(obj, false);
        }

        public static string ToJson(object obj, bool prettyPrint)
        {
            return obj == null ? "" : JsonSerializer.Serialize(obj, obj.GetType(), prettyPrint ? s_Pretty : s_Compact);
        }

        public static T FromJson<T>(string json)
        {
            return (T)FromJson(json, typeof(T));
        }

        public static object FromJson(string json, Type type)
        {
            if (typeof(Object).IsAssignableFrom(type))
            {
                throw new ArgumentException("Cannot deserialize JSON to new instances of type '" + type.Name + "'.");
            }
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            object result = ObjectCloner.CreateInstance(type);
            using (JsonDocument document = JsonDocument.Parse(json))
            {
                result = Overwrite(document.RootElement, result, type);
            }
            return result;
        }

        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            if (string.IsNullOrEmpty(json) || objectToOverwrite == null)
            {
                return;
            }
            using (JsonDocument document = JsonDocument.Parse(json))
            {
                Overwrite(document.RootElement, objectToOverwrite, objectToOverwrite.GetType());
            }
        }

        private static object Overwrite(JsonElement element, object target, Type type)
        {
            if (element.ValueKind != JsonValueKind.Object)
            {
                throw new ArgumentException("JSON must represent an object type.");
            }
            foreach (FieldInfo field in Fields(type))
            {
                if (!element.TryGetProperty(field.Name, out JsonElement value))
                {
                    continue;
                }
                object current = field.GetValue(target);
                if (value.ValueKind == JsonValueKind.Object && current != null && IsNested(field.FieldType))
                {
                    field.SetValue(target, Overwrite(value, current, field.FieldType));
                }
                else
                {
                    field.SetValue(target, value.Deserialize(field.FieldType, s_Compact));
                }
            }
            return target;
        }

        private static bool IsNested(Type type)
        {
            return !SerializedFields.IsPlainData(type) && !type.IsArray && !typeof(IList).IsAssignableFrom(type);
        }

        private static IEnumerable<FieldInfo> Fields(Type type)
        {
            foreach (FieldInfo field in SerializedFields.Of(type))
            {
                // A field whose type derives from Object is left out of the JSON entirely in this
                // stub. Unity's JsonUtility writes such a reference as an object holding its
                // instance ID.
                bool engineInternal = typeof(Object).IsAssignableFrom(field.DeclaringType) && field.DeclaringType.Assembly == typeof(Object).Assembly;
                if (!engineInternal && !typeof(Object).IsAssignableFrom(field.FieldType))
                {
                    yield return field;
                }
            }
        }

        private static JsonSerializerOptions CreateOptions(bool indented)
        {
            DefaultJsonTypeInfoResolver resolver = new DefaultJsonTypeInfoResolver();
            resolver.Modifiers.Add(UseSerializedFields);
            return new JsonSerializerOptions
            {
                TypeInfoResolver = resolver,
                WriteIndented = indented,
                NumberHandling = System.Text.Json.Serialization.JsonNumberHandling.AllowNamedFloatingPointLiterals
            };
        }

        private static void UseSerializedFields(JsonTypeInfo info)
        {
            if (info.Kind != JsonTypeInfoKind.Object)
            {
                return;
            }
            info.Properties.Clear();
            if (info.CreateObject == null && !info.Type.IsAbstract && !info.Type.IsInterface)
            {
                Type type = info.Type;
                info.CreateObject = () => ObjectCloner.CreateInstance(type);
            }
            foreach (FieldInfo field in Fields(info.Type))
            {
                FieldInfo f = field;
                JsonPropertyInfo property = info.CreateJsonPropertyInfo(f.FieldType, f.Name);
                property.Get = o => f.FieldType == typeof(string) ? f.GetValue(o) ?? "" : f.GetValue(o);
                property.Set = (o, v) => f.SetValue(o, v);
                info.Properties.Add(property);
            }
        }
    }
}
