/*
 * Declares a serializable dictionary type that maps long keys to string values.
 */
using System;
using com.bribevex.Common;

[Serializable]
public class ChatPrivateSerializableDictionary : SerializableDictionary<long, string>
{
}
