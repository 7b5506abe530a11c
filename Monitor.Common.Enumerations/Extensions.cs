/*
 * Adds a string extension that parses a member name into an enum value.
 */
using System;

namespace Monitor.Common.Enumerations
{
	public static class Extensions
	{
        public static T GetEnumFromString<T>(this string value)
		{
			// Matching is case-sensitive and throws on null, empty or unknown names, while numeric
			// strings such as "99" parse even when no member has that value.
			return (T)Enum.Parse(typeof(T), value);
		}
    }
}
