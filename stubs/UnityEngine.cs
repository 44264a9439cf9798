// Stand-in for the Unity engine, holding only the engine types this library uses.
using System;

namespace UnityEngine
{
    public abstract class PropertyAttribute : Attribute
    {}

    public class ScriptableObject
    {}
}
