// Stands in for the part of java.util from IKVM's Java class library that the program calls;
// no registry here serves IKVM. Each member does its work on .NET's own types.
using System.Collections.Generic;
using System.Linq;

namespace java.util
{
    public interface List
    {
        int size();

        object get(int index);

        object set(int index, object element);
    }

    public class ArrayList : java.lang.Object, List
    {
        private readonly List<object> items = new List<object>();

        public virtual bool add(object element)
        {
            items.Add(element);
            return true;
        }

        public virtual object get(int index)
        {
            return items[index];
        }

        public virtual object set(int index, object element)
        {
            object previous = items[index];
            items[index] = element;
            return previous;
        }

        // Removes by index, as Java's remove(int).
        public virtual object remove(int index)
        {
            object removed = items[index];
            items.RemoveAt(index);
            return removed;
        }

        public virtual int size()
        {
            return items.Count;
        }

        public virtual bool isEmpty()
        {
            return items.Count == 0;
        }

        public virtual object[] toArray()
        {
            return items.ToArray();
        }

        // Fills the array given when it is large enough, else a new one of its element type.
        public virtual object[] toArray(object[] array)
        {
            if (array.Length < items.Count)
                array = (object[])System.Array.CreateInstance(array.GetType().GetElementType(), items.Count);
            // A longer array keeps its old elements past the copied ones, whereas Java's toArray
            // sets the slot just after them to null.
            items.CopyTo(array);
            return array;
        }
    }

    public static class Collections
    {
        // Orders the elements by their own comparison (an Integer by its value).
        public static void sort(List list)
        {
            object[] elements = new object[list.size()];
            for (int index = 0; index < elements.Length; index++)
                elements[index] = list.get(index);
            System.Array.Sort(elements, Comparer<object>.Default);
            for (int index = 0; index < elements.Length; index++)
                list.set(index, elements[index]);
        }
    }

    public static class Arrays
    {
        public static bool equals(object[] a, object[] b)
        {
            if (a == null || b == null)
                return a == b;
            return a.Length == b.Length && a.Zip(b, object.Equals).All(same => same);
        }

        // A new array of the same element type, padded with nulls past the end of the original.
        public static object[] copyOfRange(object[] original, int from, int to)
        {
            if (from > original.Length)
                throw new System.IndexOutOfRangeException();
            // When from is greater than to, this throws .NET's ArgumentOutOfRangeException, where
            // Java throws IllegalArgumentException.
            object[] copy = (object[])System.Array.CreateInstance(original.GetType().GetElementType(), to - from);
            System.Array.Copy(original, from, copy, 0, System.Math.Min(original.Length - from, copy.Length));
            return copy;
        }

        public static object[] copyOf(object[] original, int newLength)
        {
            return copyOfRange(original, 0, newLength);
        }

        public static int[] copyOf(int[] original, int newLength)
        {
            int[] copy = new int[newLength];
            System.Array.Copy(original, copy, System.Math.Min(original.Length, newLength));
            return copy;
        }

        public static string deepToString(object[] array)
        {
            if (array == null)
                return "null";
            return "[" + string.Join(", ", array.Select(element => element is object[] nested ? deepToString(nested) : element == null ? "null" : element.ToString())) + "]";
        }
    }
}
