// Stands in for Unity's UnityEngine.SerializeField: marks a private field that JsonUtility reads and writes and Instantiate copies.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }
}
