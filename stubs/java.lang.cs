// Stands in for the part of java.lang from IKVM's Java class library that the program calls;
// no registry here serves IKVM. Each member does its work on .NET's own types.
using System.Globalization;
using System.Text.RegularExpressions;

namespace java.lang
{
    public class Object
    {
    }

    public interface Runnable
    {
        void run();
    }

    public sealed class Integer : Object, global::System.IComparable
    {
        private readonly int value;

        private Integer(int value)
        {
            this.value = value;
        }

        public static Integer valueOf(int i)
        {
            return new Integer(i);
        }

        public int intValue()
        {
            return value;
        }

        public static int parseInt(string s)
        {
            // Bad or overflowing input throws .NET's FormatException or OverflowException here,
            // not Java's NumberFormatException.
            return int.Parse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
        }

        public static string toString(int i)
        {
            return i.ToString(CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return toString(value);
        }

        public int CompareTo(object other)
        {
            return value.CompareTo(((Integer)other).value);
        }
    }

    public sealed class Double : Object
    {
        internal readonly double value;

        private Double(double value)
        {
            this.value = value;
        }

        public static Double valueOf(double d)
        {
            return new Double(d);
        }
    }

    public static class String
    {
        // Java's split: the separator is a regular expression and trailing empty strings are dropped.
        public static string[] instancehelper_split(string s, string regex)
        {
            string[] parts = Regex.Split(s, regex);
            if (parts.Length == 1)
                return parts;
            int length = parts.Length;
            while (length > 0 && parts[length - 1].Length == 0)
                length--;
            global::System.Array.Resize(ref parts, length);
            return parts;
        }

        // Each %.Nf takes the next argument, a Double, with N decimals.
        public static string format(string format, object[] args)
        {
            int next = 0;
            // Only %.Nf is replaced, and any other specifier stays in the text as written, where
            // Java would format it.
            return Regex.Replace(format, @"%\.(\d+)f", match => ((Double)args[next++]).value.ToString("F" + match.Groups[1].Value, CultureInfo.InvariantCulture));
        }
    }

    public static class System
    {
        public static readonly java.io.PrintStream @out = new java.io.PrintStream();

        public static long currentTimeMillis()
        {
            return global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        // Copies as if through a temporary array, so the two ranges may overlap.
        public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
        {
            global::System.Array.Copy((global::System.Array)src, srcPos, (global::System.Array)dest, destPos, length);
        }
    }

    public class Runtime : Object
    {
        private static readonly Runtime runtime = new Runtime();

        public static Runtime getRuntime()
        {
            return runtime;
        }

        // Starts the command's first word with the other words as its arguments.
        public virtual global::System.Diagnostics.Process exec(string command)
        {
            string[] words = command.Split(new[] { ' ', '\t' }, global::System.StringSplitOptions.RemoveEmptyEntries);
            string arguments = global::System.String.Join(" ", words, 1, words.Length - 1);
            return global::System.Diagnostics.Process.Start(new global::System.Diagnostics.ProcessStartInfo(words[0], arguments) { UseShellExecute = false });
        }
    }

    public class ClassNotFoundException : global::System.Exception
    {
        public ClassNotFoundException(string message) : base(message)
        {
        }
    }

    public class InstantiationException : global::System.Exception
    {
    }

    public class IllegalAccessException : global::System.Exception
    {
    }
}
