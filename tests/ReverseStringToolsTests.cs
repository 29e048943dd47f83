/*
 * Checks that reversing through IReverseString returns the reversed text and writes a console line
 * naming the thread principal, the input and the output.
 */
using System;
using System.IO;
using System.Security.Principal;
using System.Threading;
using StringReversalLibrary.Contract;
using Xunit;

namespace StringReversalLibrary.Tests
{
    /// <summary>
    /// Reversal through the contract, as a caller does it
    /// </summary>
    public class ReverseStringToolsTests
    {
        [Fact]
        public void ReversesAndLogsTransaction()
        {
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity("tester"), null);
            StringWriter output = new StringWriter();
            // Console output is redirected before the call so the logged line can be captured.
            Console.SetOut(output);
            IReverseString tools = new ReverseStringTools();

            Assert.Equal("cba", tools.ReverseString("abc"));
            string line = output.ToString().TrimEnd();
            // Only the start and end are checked, so the text between "on " and " : " may vary.
            Assert.StartsWith("Transaction by tester on ", line);
            Assert.EndsWith(" : abc->cba", line);
        }
    }
}
