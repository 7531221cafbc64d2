namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Input error codes that HasError returns. The numbers are those the part's other connection
    /// classes return for the same checks (AngleCleatBCF, AngleCleatBCW, WebSidePlateBG).
    /// </summary>
    internal static class Codes
    {
        public const int DATA_MISSED = 0;
        public const int NOT_EXISTS = 1;
        /// <summary>A spacing, edge distance or size that must be greater than zero.</summary>
        public const int MINIMUM = 5;
    }

    /// <summary>
    /// Input error codes for values outside their limits or of the wrong kind.
    /// </summary>
    internal static class UIMessage
    {
        public const int WRONG_TYPE_I = 2;
        public const int WRONG_SECTION = 3;
        public const int WRONG_MATERIAL = 4;
        public const int ANGLE_LIMITS = 6;
        public const int ZERO_GREATER = 7;
        public const int WRONG_WELD = 9;
        public const int WRONG_BOLT = 10;
        public const int MIN_COLUMN = 11;
        public const int WRONG_TYPE = 12;
        public const int ROW_MIN = 18;
    }

    /// <summary>
    /// Input error codes of the NZS connections' own checks.
    /// </summary>
    internal static class NZSMessage
    {
        public const int DISTANCE_NOT_VALID_FOR_BEAM = 37;
    }
}
