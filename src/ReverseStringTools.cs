using StringReversalLibrary.Contract;

namespace StringReversalLibrary
{
    /// <summary>
    /// Reverse strings as per the interface
    /// </summary>
    public class ReverseStringTools : IReverseString
    {
        /// <summary>
        /// Reverse a single string
        /// </summary>
        /// <param name="originalString">The string to be reversed</param>
        public string ReverseString(string originalString)
        {
            // Null input throws NullReferenceException here, before anything is logged; an empty
            // string gives an empty result and still writes a log line.
            int StringLength = originalString.Length;
            char[] reversedChars = new char[StringLength];
            for (int i = 0; i < StringLength; i++)
            {
                // Reverses by UTF-16 code unit, so surrogate pairs and combining marks come out
                // split or reordered.
                reversedChars[i] = originalString[StringLength - 1 - i];
            }

            string finalString = new string(reversedChars);

            // Logging happens only after a successful reversal, once per call.
            OutputResults(originalString, finalString);

            return finalString;
        }

        /// <summary>
        /// Write the original and reversed strings along with date and user
        /// </summary>
        private void OutputResults(string originalString, string finalString)
        {
            System.Console.WriteLine(string.Format("Transaction by {0} on {1} : {2}->{3}",System.Threading.Thread.CurrentPrincipal.Identity.Name,System.DateTime.Now.ToString(),originalString,finalString));
        }
    }
}
