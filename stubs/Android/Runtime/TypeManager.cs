// Stand-in for Android.Runtime.TypeManager (Xamarin.Android): package lookups from Java class names to managed types.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static partial class TypeManager
    {
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (Jvm.JavaVM.packageLookups) {
                for (int i = 0; i < packages.Length; i++)
                    Jvm.JavaVM.packageLookups.Add(new KeyValuePair<string, Converter<string, Type>>(packages[i], lookups[i]));
            }
        }

        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            // Scans every mapping in turn, so unlike Xamarin.Android's binary search the mappings
            // need not be sorted.
            foreach (string mapping in mappings) {
                int colon = mapping.IndexOf(':');
                if (colon > 0 && string.CompareOrdinal(mapping, 0, javaType, 0, colon) == 0 && javaType.Length == colon)
                    return mapping.Substring(colon + 1);
            }
            return null;
        }
    }
}
