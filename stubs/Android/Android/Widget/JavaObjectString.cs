// Stand-in for the string conversions of Java.Lang.Object (Xamarin.Android), which adapters use when
// they hand a string out as a Java object (GetItem, GetGroup, GetChild) and read it back.
namespace Java.Lang
{
    public partial class Object
    {
        public static implicit operator Object(string value)
        {
            return value == null ? null : new String(value);
        }

        public static explicit operator string(Object value)
        {
            return value?.ToString();
        }
    }
}
