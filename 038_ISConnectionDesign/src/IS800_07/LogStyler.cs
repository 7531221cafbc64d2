namespace ISConnectionDesign.IS800_07
{
    /// <summary>
    /// The style markers that fill placeholders {0} to {5} of every logged equation, in that order.
    /// </summary>
    public static class LogStyler
    {
        public const string Major = "~*s~";
        public const string SizeMajor = "~*S~";
        public const string Unit1 = "~Unit1~";
        public const string Symbol = "~symbol~";
        public const string Italic = "~*I~";
        public const string Bold = "~*B~";
    }
}
