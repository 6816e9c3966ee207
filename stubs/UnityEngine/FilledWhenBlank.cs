// Part of the engine stand-in: marks a serialized field of an engine component that a blank prefab or scene object gets a blank object for.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    internal sealed class FilledWhenBlank : Attribute
    {
    }
}
