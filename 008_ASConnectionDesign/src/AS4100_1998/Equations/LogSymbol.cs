namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// The six formatting tokens that open every design-log value array (slots {0} to {5}: the
    /// same "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~" the other equations type out),
    /// and the "{2}[" / "]{2}" pair that wraps a value with its unit.
    /// </summary>
    public static class LogSymbol
    {
        public const string Instruction = "~*s~";
        public const string ConditionOps = "~*S~";
        public const string Delta = "~Unit1~";
        public const string EqualTo = "~symbol~";
        public const string NewLine = "~*I~";
        public const string DoubleQoute = "~*B~";
        public const string StartFormat = "{2}[";
        public const string EndFormat = "]{2}";
    }
}
