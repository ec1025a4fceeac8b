/*
 * Runs trimming, lowercasing, prefix and split calls on strings, and prints only the prefix check.
 */
using System;

//使用的名称空间

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            string text = "TKX ABC";
            Console.WriteLine(text.Trim().ToLower().StartsWith("tkx"));

            string s = "abdfdf/dfdf,/sdfsdfadsf";
            // The adjacent ',' and '/' produce an empty entry, so this gives four parts.
            string[] ss = s.Split(new char[] { '/', ',' });

            TimeSpan tt = DateTime.Now.TimeOfDay; 

        }
    }
}
