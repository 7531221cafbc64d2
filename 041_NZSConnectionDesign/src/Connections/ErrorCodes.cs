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

    /// <summary>
    /// Input error codes of the end plate beam splice (BEPBeamSplice), numbered as the codes above
    /// and as the AS 4100 splice returns them for the same checks.
    /// </summary>
    internal enum Errors
    {
        EmptyData = Codes.DATA_MISSED,
        NonListedData = Codes.NOT_EXISTS,
        Incorrect_Fy = UIMessage.WRONG_MATERIAL,
        IncorrectData = Codes.MINIMUM,
        BadSkewAngle = UIMessage.ANGLE_LIMITS,
        LessThanZero = UIMessage.ZERO_GREATER,
        UnavailableData = UIMessage.WRONG_WELD,
        BadBoltSize = UIMessage.WRONG_BOLT,
        NotMatchingSection = UIMessage.WRONG_TYPE,
        SectionMismatch = 21
    }

    /// <summary>
    /// Input error codes of the bolted moment end plates (MitredKneeBCF, BoltedEndPlateBCF), numbered
    /// as the codes above and as the AS 4100 knee returns them for the same checks.
    /// </summary>
    internal static class MitredKneeErrors
    {
        public const int ERROR_EMTPY = Codes.DATA_MISSED;
        public const int ERROR_INVALID = Codes.NOT_EXISTS;
        public const int ERROR_MATERIAL_TYPE = UIMessage.WRONG_MATERIAL;
        public const int ERROR_MUSTBEPOSITIVE = Codes.MINIMUM;
        public const int ERROR_MUSTBESMALLERTHAN = UIMessage.ANGLE_LIMITS;
        public const int ERROR_MUSTBEGREATOREQUALTHAN = UIMessage.ZERO_GREATER;
        public const int ERROR_WELD = UIMessage.WRONG_WELD;
        public const int ERROR_BOLT_GRADE = UIMessage.WRONG_BOLT;
        public const int ERROR_SECTION_SHAPE = UIMessage.WRONG_TYPE;
        public const int ERROR_SECTION_SHAPE_NON_BUILT_UP = (int)Errors.SectionMismatch;
    }
}
