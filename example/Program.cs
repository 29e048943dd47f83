/*
 * Prints the reverse of each command-line argument, one per line, under a thread principal named
 * after the current user.
 */
using System;
using System.Security.Principal;
using System.Threading;
using StringReversalLibrary;
using StringReversalLibrary.Contract;

namespace Example
{
    /// <summary>
    /// Reverses each argument and prints the result
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The test expects each reversal to log a line naming this principal, so it is set
            // before any call.
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity(Environment.UserName), null);
            IReverseString tools = new ReverseStringTools();
            foreach (string arg in args)
            {
                Console.WriteLine(tools.ReverseString(arg));
            }
        }
    }
}
