// Stand-in's own: the app's resources on the device stand-in. Ids come from the app's Resource class
// (found by reflection), files from its Resources folder(layout/, menu/, values/).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Content.Res
{
    internal static class ResourceTable
    {
        static Type resourceClass;
        static readonly Dictionary<string, Dictionary<string, int>> byName = new Dictionary<string, Dictionary<string, int>> ();
        static Dictionary<string, string> strings;

        internal static Type ResourceClass
        {
            get
            {
                lock (byName)
                {
                    if (resourceClass == null)
                        resourceClass = AppDomain.CurrentDomain.GetAssemblies().Select(FindIn).FirstOrDefault(t => t != null);
                    return resourceClass;
                }
            }
        }

        internal static string Dir
        {
            get
            {
                var env = Environment.GetEnvironmentVariable("ANDROID_RESOURCES_DIR");
                if (!string.IsNullOrEmpty(env))
                    return env;
                // Resources copied beside the app, or the app's project folder above its build output.
                var location = ResourceClass?.Assembly.Location;
                for (var d = string.IsNullOrEmpty(location) ? null : Path.GetDirectoryName(location); d != null; d = Path.GetDirectoryName(d))
                {
                    var candidate = Path.Combine(d, "Resources");
                    if (Directory.Exists(Path.Combine(candidate, "layout")))
                        return candidate;
                }
                return null;
            }
        }

        static Type FindIn(Assembly assembly)
        {
            if (assembly == typeof(ResourceTable).Assembly || assembly.IsDynamic)
                return null;
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            return types.FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null && t.GetNestedType("Id") != null);
        }

        internal static void NoteAssembly(Assembly assembly)
        {
            lock (byName)
            {
                if (resourceClass == null)
                    resourceClass = FindIn(assembly);
            }
        }

        static Dictionary<string, int> Kind(string kind)
        {
            lock (byName)
            {
                if (!byName.TryGetValue(kind, out var map))
                {
                    map = new Dictionary<string, int>();
                    var nested = ResourceClass?.GetNestedType(kind);
                    if (nested != null)
                        foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
                            if (f.FieldType == typeof(int))
                                map [f.Name] = (int) f.GetValue(null);
                    byName [kind] = map;
                }
                return map;
            }
        }

        internal static int Value(string kind, string name)
        {
            return Kind(kind).TryGetValue(name, out var v) ? v : 0;
        }

        internal static string Name(string kind, int value)
        {
            if (value == 0)
                return null;
            foreach (var kv in Kind(kind))
                if (kv.Value == value)
                    return kv.Key;
            return null;
        }

        // "@+id/name", "@id/name", "@drawable/name" -> the id from the Resource class.
        internal static int Reference(string reference)
        {
            if (string.IsNullOrEmpty(reference) || reference [0] != '@')
                return 0;
            var parts = reference.TrimStart('@', '+').Split('/');
            if (parts.Length != 2)
                return 0;
            var kind = parts [0].Contains(":") ? parts [0].Substring(parts [0].IndexOf(':') + 1) : parts [0];
            return Value(char.ToUpperInvariant(kind [0]) + kind.Substring(1), parts [1]);
        }

        internal static string File(string folder, string kind, int id)
        {
            var name = Name(kind, id);
            var root = Dir;
            if (name == null)
                throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x") + " is not a " + kind.ToLowerInvariant());
            if (root == null)
                throw new Resources.NotFoundException("No resources folder: set ANDROID_RESOURCES_DIR");
            foreach (var ext in new [] { ".axml", ".xml" })
            {
                var path = Path.Combine(root, folder, name + ext);
                if (System.IO.File.Exists(path))
                    return path;
            }
            // Resource names are matched as the build does, without regard to case.
            var d = Path.Combine(root, folder);
            var match = Directory.Exists(d) ? Directory.GetFiles(d).FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)) : null;
            if (match == null)
                throw new Resources.NotFoundException("No file for " + kind.ToLowerInvariant() + "/" + name + " in " + d);
            return match;
        }

        static Dictionary<string, string> Values(string element)
        {
            if (strings == null)
            {
                var map = new Dictionary<string, string>();
                var values = Dir == null ? null : Path.Combine(Dir, "values");
                if (values != null && Directory.Exists(values))
                    foreach (var file in Directory.GetFiles(values, "*.xml"))
                        foreach (var e in XDocument.Load(file).Root.Elements())
                            map[e.Name.LocalName + "/" + (string) e.Attribute("name")] = e.Value.Trim();
                strings = map;
            }
            return strings;
        }

        // A colour from values/*.xml ("#RRGGBB" or "#AARRGGBB") as ARGB.
        internal static int Color(int id)
        {
            var name = Name("Color", id);
            if (name == null || !Values("color").TryGetValue("color/" + name, out var value))
                throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x") + " is not a color");
            var hex = value.TrimStart('#');
            // Only six-digit values get an opaque alpha added; Android also accepts #RGB and
            // #ARGB, which this parses as plain hex, so #F00 becomes 0x00000F00 rather than opaque
            // red.
            return unchecked((int) Convert.ToUInt32(hex.Length == 6 ? "FF" + hex : hex, 16));
        }

        internal static string String(string name)
        {
            return Values("string").TryGetValue("string/" + name, out var s) ? s : null;
        }

        // A literal, or "@string/name" resolved from values/*.xml.
        internal static string Text(string value)
        {
            if (value != null && value.StartsWith("@string/"))
                return String(value.Substring(8)) ?? value;
            return value;
        }
    }

    public partial class Resources : Java.Lang.Object
    {

        public partial class NotFoundException : Exception
        {
            /// <summary>
            /// Derives from System.Exception in this stub, unlike the Android binding, where it is
            /// a Java.Lang.RuntimeException, so a handler written for that type does not catch it.
            /// </summary>
            public NotFoundException(string message)
                : base(message)
            {
            }
        }
    }

    public partial class Configuration : Java.Lang.Object
    {
    }
}
