// Stand-in for Android.Util: Base64, Patterns and IAttributeSet.
using System;
using System.Text;
using Android.Runtime;

namespace Android.Util
{
    [Flags]
    public enum Base64Flags
    {
        Default = 0,
        NoWrap = 2
    }

    // Android's Base64: Default breaks lines every 76 characters and ends with a line break.
    public static partial class Base64
    {
        public static string EncodeToString(byte[] input, Base64Flags flags)
        {
            var s = Convert.ToBase64String(input);
            if ((flags & Base64Flags.NoWrap) != 0 || s.Length == 0)
                return s;
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i += 76)
                sb.Append(s, i, Math.Min(76, s.Length - i)).Append('\n');
            return sb.ToString();
        }

        // Line breaks and other white space are skipped; bad input throws as on the device.
        public static byte[] Decode(string str, Base64Flags flags)
        {
            var sb = new StringBuilder();
            foreach (var c in str)
                if (!char.IsWhiteSpace(c))
                    sb.Append(c);
            while (sb.Length % 4 != 0)
                sb.Append('=');
            try
            {
                return Convert.FromBase64String(sb.ToString());
            }
            catch (FormatException e)
            {
                throw new ArgumentException("bad base-64", e);
            }
        }
    }

    public partial interface IAttributeSet : IJavaObject
    {
    }
}

namespace Android.Util
{
    public static partial class Patterns
    {
        // The address pattern of android.util.Patterns.EMAIL_ADDRESS.
        public static readonly Java.Util.Regex.Pattern EmailAddress = Java.Util.Regex.Pattern.Compile(
            "[a-zA-Z0-9\\+\\.\\_\\%\\-\\+]{1,256}" +
            "\\@" +
            "[a-zA-Z0-9][a-zA-Z0-9\\-]{0,64}" +
            "(" +
                "\\." +
                "[a-zA-Z0-9][a-zA-Z0-9\\-]{0,25}" +
            ")+");
    }
}

namespace Java.Util.Regex
{
    // Stand-in for java.util.regex.Pattern and Matcher as far as Patterns needs them.
    public sealed partial class Pattern : Java.Lang.Object
    {
        readonly System.Text.RegularExpressions.Regex regex;

        Pattern(string pattern)
        {
            // Java lets any punctuation be escaped; .NET does not accept "\\_".
            regex = new System.Text.RegularExpressions.Regex("^(?:" + pattern.Replace("\\_", "_") + ")\\z");
        }

        public static Pattern Compile(string regex)
        {
            return new Pattern(regex);
        }

        public Matcher Matcher(string input)
        {
            return new Matcher(regex, input);
        }
    }

    public sealed partial class Matcher : Java.Lang.Object
    {
        readonly System.Text.RegularExpressions.Regex regex;
        readonly string input;

        internal Matcher(System.Text.RegularExpressions.Regex regex, string input)
        {
            this.regex = regex;
            this.input = input ?? throw new ArgumentNullException(nameof(input));
        }

        // True when the whole input matches.
        public bool Matches()
        {
            return regex.IsMatch(input);
        }
    }
}
