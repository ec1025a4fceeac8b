/*
 * Redirects Console.Out to a string while one action runs, so tests can assert on what the code
 * under test prints.
 */
using System;
using System.IO;
using Xunit;

// The tests capture Console.Out, so none run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class ConsoleOut
    {
        public static string Capture(Action action)
        {
            TextWriter old = Console.Out;
            StringWriter captured = new StringWriter();
            Console.SetOut(captured);
            // The finally restores the old writer even if the action throws.
            try { action(); }
            finally { Console.SetOut(old); }
            return captured.ToString();
        }
    }
}
