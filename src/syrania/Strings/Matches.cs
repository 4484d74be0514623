using System.Collections.Generic;

namespace syrania.Strings
{
    public static class Matches
    {
        /// <summary>
        /// The positions in original where other holds a different character or has already
        /// ended, in order.
        /// </summary>
        public static List<int> GetDifferences(string original, string other)
        {
            List<int> d = new List<int>();

            for (int i = 0; i < original.Length; i++)
            {
                if (i >= other.Length || original[i] != other[i])
                    d.Add(i);
            }

            return d;
        }
    }
}
