namespace StringReversalLibrary.Contract
{
    /// <summary>
    /// Reverses strings
    /// </summary>
    public interface IReverseString
    {
        /// <summary>
        /// Reverse a single string
        /// </summary>
        /// <param name="originalString">The string to be reversed</param>
        string ReverseString(string originalString);
    }
}
