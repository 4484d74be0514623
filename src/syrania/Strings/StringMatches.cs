namespace syrania.Strings
{
    /// <summary>
    /// One hit of a pattern: the matched text and the text around it.
    /// </summary>
    public class StringMatches
    {
        public string Result { get; set; }

        public string SurroundingText { get; set; }
    }
}
