/*
 * Gives each location in a connection a fixed integer code and turns a code into text in two ways.
 * Name returns an identifier spelled exactly like the constant, and that string is different for
 * each listed code. Description returns report text from SteelFrameStrings, and several codes
 * share one text. The codes run without gaps from 0 to 77, and UniqueDescriptions.Element
 * continues at 78. Both methods return string.Empty for 0, for 78 and for any value outside that
 * range. Both switches match on these constants, so a new code gets no name or text until a case
 * for it is added to each switch.
 */
using System;

namespace SteelFrameConnectionElements.LanguageStrings
{
    public static class LocationDescriptors
    {
        /// <summary>
        /// Zero is the default value of an int, so a location field that was never assigned reads
        /// as this code. Name and Description both give string.Empty for it.
        /// </summary>
        public const int Default = 0;
        /// <summary>
        /// These are plain ints, not an enum, so any int can be passed to Name or Description. A
        /// value with no case, such as -1 or 200, is not rejected and simply yields string.Empty.
        /// </summary>
        public const int Left = 1;
        public const int Right = 2;
        public const int Top = 3;
        public const int Bottom = 4;
        public const int UpperRight = 5;
        public const int Upper = 6;
        public const int UpperLeft = 7;
        public const int Lower = 8;
        public const int LowerLeft = 9;
        public const int LowerRight = 10;
        /// <summary>
        /// Each corner has separate beam and column codes, and Description gives each one its own
        /// text, unlike the K branch codes further down.
        /// </summary>
        public const int UpperRightBeam = 11;
        public const int UpperRightColumn = 12;
        public const int UpperLeftBeam = 13;
        public const int UpperLeftColumn = 14;
        public const int LowerLeftBeam = 15;
        public const int LowerLeftColumn = 16;
        public const int LowerRightBeam = 17;
        public const int LowerRightColumn = 18;
        public const int RightColumn = 19;
        public const int LeftColumn = 20;
        public const int UpperBeam = 21;
        public const int LowerBeam = 22;
        public const int RightBase = 23;
        public const int LeftBase = 24;
        /// <summary>
        /// MajorAxis and MinorAxis share their Description text with
        /// BasePlateDesignAxisOption.Major and Minor in LanguageReport.
        /// </summary>
        public const int MajorAxis = 25;
        public const int MinorAxis = 26;
        public const int RightBeam = 27;
        public const int FrontBeam = 28;
        public const int FrontColumn = 29;
        public const int FrontRightBrace = 30;
        public const int RearRightBrace = 31;
        public const int FrontLeftBrace = 32;
        public const int RearLeftBrace = 33;
        public const int FrontRight = 34;
        public const int RearRight = 35;
        public const int FrontLeft = 36;
        public const int RearLeft = 37;
        /// <summary>
        /// Brace shares its Description text with the LanguageReport.Brace property.
        /// </summary>
        public const int Brace = 38;
        /// <summary>
        /// From YConnection onward, Description draws on DEP-prefixed members, the same group
        /// LanguageReport uses for its truss headings. YConnection and XConnection reuse the texts
        /// of the Y and X classification headings there.
        /// </summary>
        public const int YConnection = 39;
        public const int YConnectionBranch1 = 40;
        public const int YConnectionBranch2 = 41;
        public const int YConnectionBranch3 = 42;
        public const int YConnectionBranch4 = 43;
        public const int XConnection = 44;
        public const int KGapConnectionBranch1 = 45;
        public const int KGapConnectionBranch2 = 46;
        public const int KGapConnectionBranch3 = 47;
        public const int KGapConnectionBranch4 = 48;
        public const int XConnectionBranch1 = 49;
        public const int XConnectionBranch2 = 50;
        public const int XConnectionBranch3 = 51;
        public const int XConnectionBranch4 = 52;
        /// <summary>
        /// K1, K2 and K3 branch codes have separate numbers and separate Name strings, but
        /// Description gives them the KGap branch 1 to 3 texts. For example, 54
        /// (K1ConnectionBranch2) and 46 (KGapConnectionBranch2) both give REPORT_DEP_00000010, so
        /// only Name tells them apart.
        /// </summary>
        public const int K1ConnectionBranch1 = 53;
        public const int K1ConnectionBranch2 = 54;
        public const int K1ConnectionBranch3 = 55;
        public const int K2ConnectionBranch1 = 56;
        public const int K2ConnectionBranch2 = 57;
        public const int K2ConnectionBranch3 = 58;
        public const int K3ConnectionBranch1 = 59;
        public const int K3ConnectionBranch2 = 60;
        public const int K3ConnectionBranch3 = 61;
        /// <summary>
        /// The moment branch codes likewise reuse the Description texts of X and Y connection
        /// branches 1 and 2.
        /// </summary>
        public const int XConnMomentBranch1 = 62;
        public const int XConnMomentBranch2 = 63;
        public const int YConnMomentBranch1 = 64;
        public const int YConnMomentBranch2 = 65;
        /// <summary>
        /// Each overlap code names a pair of branches, and only the four pairs listed have a code.
        /// </summary>
        public const int KOverlappedConnectionBranch1_2 = 66;
        public const int KOverlappedConnectionBranch1_3 = 67;
        public const int KOverlappedConnectionBranch2_3 = 68;
        public const int KOverlappedConnectionBranch3_4 = 69;
        /// <summary>
        /// There are eight interaction codes, 70 to 77, and each gets its own Description text,
        /// REPORT_DEP_0000001B to REPORT_DEP_00000022 in order.
        /// </summary>
        public const int ConnectionBranch_Interaction1 = 70;
        public const int ConnectionBranch_Interaction2 = 71;
        public const int ConnectionBranch_Interaction3 = 72;
        public const int ConnectionBranch_Interaction4 = 73;
        public const int ConnectionBranch_Interaction5 = 74;
        public const int ConnectionBranch_Interaction6 = 75;
        public const int ConnectionBranch_Interaction7 = 76;
        public const int ConnectionBranch_Interaction8 = 77;

        /// <summary>
        /// Codes that name one element rather than a location; Description has no text for them.
        /// </summary>
        public static class UniqueDescriptions
        {
            /// <summary>
            /// This value continues the numbering after 77 and has no case in either switch, so
            /// Name also returns string.Empty for it. Giving 78 to a new location code and adding
            /// that code to the switches would make this value produce that location's name and
            /// text.
            /// </summary>
            public const int Element = 78;
        }

        /// <summary>
        /// Looks the code up in a switch over the constants and returns identifier text equal to
        /// the constant's name, letter for letter. For example, Name(48) gives
        /// "KGapConnectionBranch4". Renaming a constant does not change the returned text, so both
        /// must be edited together to keep them matching.
        /// </summary>
        public static string Name(int Index)
        {
            // Each case label is a constant, so if two constants with the same value were both
            // listed here, the switch would not compile. Keep every code distinct.
            switch (Index)
            {
                // Default has no case here, so Name(0) reaches the default branch and returns
                // string.Empty, the same result Description gives through its explicit case.
                case Left:
                    return "Left";
                case Right:
                    return "Right";
                case Top:
                    return "Top";
                case Bottom:
                    return "Bottom";
                case UpperRight:
                    return "UpperRight";
                case Upper:
                    return "Upper";
                case UpperLeft:
                    return "UpperLeft";
                case Lower:
                    return "Lower";
                case LowerLeft:
                    return "LowerLeft";
                case LowerRight:
                    return "LowerRight";
                case UpperRightBeam:
                    return "UpperRightBeam";
                case UpperRightColumn:
                    return "UpperRightColumn";
                case UpperLeftBeam:
                    return "UpperLeftBeam";
                case UpperLeftColumn:
                    return "UpperLeftColumn";
                case LowerLeftBeam:
                    return "LowerLeftBeam";
                case LowerLeftColumn:
                    return "LowerLeftColumn";
                case LowerRightBeam:
                    return "LowerRightBeam";
                case LowerRightColumn:
                    return "LowerRightColumn";
                case RightColumn:
                    return "RightColumn";
                case LeftColumn:
                    return "LeftColumn";
                case UpperBeam:
                    return "UpperBeam";
                case LowerBeam:
                    return "LowerBeam";
                case RightBase:
                    return "RightBase";
                case LeftBase:
                    return "LeftBase";
                case MajorAxis:
                    return "MajorAxis";
                case MinorAxis:
                    return "MinorAxis";
                case RightBeam:
                    return "RightBeam";
                case FrontBeam:
                    return "FrontBeam";
                case FrontColumn:
                    return "FrontColumn";
                case FrontRightBrace:
                    return "FrontRightBrace";
                case RearRightBrace:
                    return "RearRightBrace";
                case FrontLeftBrace:
                    return "FrontLeftBrace";
                case RearLeftBrace:
                    return "RearLeftBrace";
                case FrontRight:
                    return "FrontRight";
                case RearRight:
                    return "RearRight";
                case FrontLeft:
                    return "FrontLeft";
                case RearLeft:
                    return "RearLeft";
                case Brace:
                    return "Brace";
                case YConnection:
                    return "YConnection";
                case YConnectionBranch1:
                    return "YConnectionBranch1";
                case YConnectionBranch2:
                    return "YConnectionBranch2";
                case YConnectionBranch3:
                    return "YConnectionBranch3";
                case YConnectionBranch4:
                    return "YConnectionBranch4";
                case XConnection:
                    return "XConnection";
                case KGapConnectionBranch1:
                    return "KGapConnectionBranch1";
                case KGapConnectionBranch2:
                    return "KGapConnectionBranch2";
                case KGapConnectionBranch3:
                    return "KGapConnectionBranch3";
                case KGapConnectionBranch4:
                    return "KGapConnectionBranch4";
                case XConnectionBranch1:
                    return "XConnectionBranch1";
                case XConnectionBranch2:
                    return "XConnectionBranch2";
                case XConnectionBranch3:
                    return "XConnectionBranch3";
                case XConnectionBranch4:
                    return "XConnectionBranch4";
                case K1ConnectionBranch1:
                    return "K1ConnectionBranch1";
                case K1ConnectionBranch2:
                    return "K1ConnectionBranch2";
                case K1ConnectionBranch3:
                    return "K1ConnectionBranch3";
                case K2ConnectionBranch1:
                    return "K2ConnectionBranch1";
                case K2ConnectionBranch2:
                    return "K2ConnectionBranch2";
                case K2ConnectionBranch3:
                    return "K2ConnectionBranch3";
                case K3ConnectionBranch1:
                    return "K3ConnectionBranch1";
                case K3ConnectionBranch2:
                    return "K3ConnectionBranch2";
                case K3ConnectionBranch3:
                    return "K3ConnectionBranch3";
                case XConnMomentBranch1:
                    return "XConnMomentBranch1";
                case XConnMomentBranch2:
                    return "XConnMomentBranch2";
                case YConnMomentBranch1:
                    return "YConnMomentBranch1";
                case YConnMomentBranch2:
                    return "YConnMomentBranch2";
                case KOverlappedConnectionBranch1_2:
                    return "KOverlappedConnectionBranch1_2";
                case KOverlappedConnectionBranch1_3:
                    return "KOverlappedConnectionBranch1_3";
                case KOverlappedConnectionBranch2_3:
                    return "KOverlappedConnectionBranch2_3";
                case KOverlappedConnectionBranch3_4:
                    return "KOverlappedConnectionBranch3_4";
                case ConnectionBranch_Interaction1:
                    return "ConnectionBranch_Interaction1";
                case ConnectionBranch_Interaction2:
                    return "ConnectionBranch_Interaction2";
                case ConnectionBranch_Interaction3:
                    return "ConnectionBranch_Interaction3";
                case ConnectionBranch_Interaction4:
                    return "ConnectionBranch_Interaction4";
                case ConnectionBranch_Interaction5:
                    return "ConnectionBranch_Interaction5";
                case ConnectionBranch_Interaction6:
                    return "ConnectionBranch_Interaction6";
                case ConnectionBranch_Interaction7:
                    return "ConnectionBranch_Interaction7";
                case ConnectionBranch_Interaction8:
                    return "ConnectionBranch_Interaction8";
                // Every code without a case ends here, including 0, 78 and out-of-range ints. A
                // caller cannot tell an unknown code from Default by the result alone.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Maps a code to report text through SteelFrameStrings. The mapping is many-to-one, so a
        /// returned string cannot be turned back into a unique code; Name keeps the codes distinct.
        /// </summary>
        public static string Description(int Index)
        {
            switch (Index)
            {
                // Default is listed explicitly and returns string.Empty, the same as the default
                // branch, so a location left at 0 prints nothing.
                case Default:
                    return string.Empty;
                case Left:
                    return SteelFrameStrings.REPORT_SCR_0000006A;
                case Right:
                    return SteelFrameStrings.REPORT_SCR_0000006B;
                case Top:
                    return SteelFrameStrings.REPORT_SCR_0000006C;
                case Bottom:
                    return SteelFrameStrings.REPORT_SCR_0000006D;
                case UpperRight:
                    // The member prefixes vary across this switch: these corners use JOA, Upper
                    // and Lower use SER, and most other codes use SCR or DEP. The members
                    // therefore cannot be found by following one numbering.
                    return SteelFrameStrings.REPORT_JOA_00000001;
                case Upper:
                    return SteelFrameStrings.REPORT_SER_00000017;
                case UpperLeft:
                    return SteelFrameStrings.REPORT_JOA_00000002;
                case Lower:
                    return SteelFrameStrings.REPORT_SER_00000018;
                case LowerLeft:
                    return SteelFrameStrings.REPORT_JOA_00000003;
                case LowerRight:
                    return SteelFrameStrings.REPORT_JOA_00000004;
                case UpperRightBeam:
                    return SteelFrameStrings.REPORT_SCR_0000006E;
                case UpperRightColumn:
                    return SteelFrameStrings.REPORT_SCR_0000006F;
                case UpperLeftBeam:
                    return SteelFrameStrings.REPORT_SCR_00000070;
                case UpperLeftColumn:
                    return SteelFrameStrings.REPORT_SCR_00000071;
                case LowerLeftBeam:
                    return SteelFrameStrings.REPORT_SCR_00000072;
                case LowerLeftColumn:
                    return SteelFrameStrings.REPORT_SCR_00000073;
                case LowerRightBeam:
                    return SteelFrameStrings.REPORT_SCR_00000074;
                case LowerRightColumn:
                    return SteelFrameStrings.REPORT_SCR_00000075;
                case RightColumn:
                    return SteelFrameStrings.REPORT_SCR_00000076;
                case LeftColumn:
                    return SteelFrameStrings.REPORT_SCR_00000077;
                case UpperBeam:
                    return SteelFrameStrings.REPORT_SCR_00000078;
                case LowerBeam:
                    return SteelFrameStrings.REPORT_SCR_00000079;
                case RightBase:
                    return SteelFrameStrings.REPORT_SCR_0000007A;
                case LeftBase:
                    return SteelFrameStrings.REPORT_SCR_0000007B;
                // These are the same members that BasePlateDesignAxisOption.Description returns
                // for Major and Minor.
                case MajorAxis:
                    return SteelFrameStrings.REPORT_SCR_00000012;
                case MinorAxis:
                    return SteelFrameStrings.REPORT_SCR_00000013;
                case RightBeam:
                    return SteelFrameStrings.REPORT_MAR_00000001;
                case FrontBeam:
                    return SteelFrameStrings.REPORT_MAR_00000002;
                case FrontColumn:
                    return SteelFrameStrings.REPORT_MAR_00000003;
                case FrontRightBrace:
                    return SteelFrameStrings.REPORT_SER_0000000A;
                case RearRightBrace:
                    return SteelFrameStrings.REPORT_SER_0000000B;
                case FrontLeftBrace:
                    return SteelFrameStrings.REPORT_SER_0000000C;
                case RearLeftBrace:
                    return SteelFrameStrings.REPORT_SER_0000000D;
                case FrontRight:
                    return SteelFrameStrings.REPORT_SER_0000000E;
                case RearRight:
                    return SteelFrameStrings.REPORT_SER_0000000F;
                case FrontLeft:
                    return SteelFrameStrings.REPORT_SER_00000010;
                case RearLeft:
                    return SteelFrameStrings.REPORT_SER_00000011;
                // This is the same member that LanguageReport.Brace returns.
                case Brace:
                    return SteelFrameStrings.REPORT_SCR_00000043;
                // This is the same member as LanguageReport.YConnectionClassification. The
                // XConnection case below likewise matches XConnectionClassification.
                case YConnection:
                    return SteelFrameStrings.REPORT_DEP_00000009;
                case YConnectionBranch1:
                    return SteelFrameStrings.REPORT_DEP_0000000A;
                case YConnectionBranch2:
                    return SteelFrameStrings.REPORT_DEP_0000000B;
                case YConnectionBranch3:
                    return SteelFrameStrings.REPORT_DEP_0000000C;
                case YConnectionBranch4:
                    return SteelFrameStrings.REPORT_DEP_0000000D;
                case XConnection:
                    return SteelFrameStrings.REPORT_DEP_0000000E;
                case KGapConnectionBranch1:
                    return SteelFrameStrings.REPORT_DEP_0000000F;
                case KGapConnectionBranch2:
                    return SteelFrameStrings.REPORT_DEP_00000010;
                case KGapConnectionBranch3:
                    return SteelFrameStrings.REPORT_DEP_00000011;
                case KGapConnectionBranch4:
                    return SteelFrameStrings.REPORT_DEP_00000012;
                case XConnectionBranch1:
                    return SteelFrameStrings.REPORT_DEP_00000013;
                case XConnectionBranch2:
                    return SteelFrameStrings.REPORT_DEP_00000014;
                case XConnectionBranch3:
                    return SteelFrameStrings.REPORT_DEP_00000015;
                case XConnectionBranch4:
                    return SteelFrameStrings.REPORT_DEP_00000016;
                // From here to K3ConnectionBranch3, the members repeat REPORT_DEP_0000000F, 10 and
                // 11 in a cycle of three, matching KGap branches 1 to 3. KGap branch 4 has no K1
                // to K3 counterpart.
                case K1ConnectionBranch1:
                    return SteelFrameStrings.REPORT_DEP_0000000F;
                case K1ConnectionBranch2:
                    return SteelFrameStrings.REPORT_DEP_00000010;
                case K1ConnectionBranch3:
                    return SteelFrameStrings.REPORT_DEP_00000011;
                case K2ConnectionBranch1:
                    return SteelFrameStrings.REPORT_DEP_0000000F;
                case K2ConnectionBranch2:
                    return SteelFrameStrings.REPORT_DEP_00000010;
                case K2ConnectionBranch3:
                    return SteelFrameStrings.REPORT_DEP_00000011;
                case K3ConnectionBranch1:
                    return SteelFrameStrings.REPORT_DEP_0000000F;
                case K3ConnectionBranch2:
                    return SteelFrameStrings.REPORT_DEP_00000010;
                case K3ConnectionBranch3:
                    return SteelFrameStrings.REPORT_DEP_00000011;
                // The X moment branches return the members for X connection branches 1 and 2,
                // DEP_00000013 and DEP_00000014.
                case XConnMomentBranch1:
                    return SteelFrameStrings.REPORT_DEP_00000013;
                case XConnMomentBranch2:
                    return SteelFrameStrings.REPORT_DEP_00000014;
                // The Y moment branches return the members for Y connection branches 1 and 2,
                // DEP_0000000A and DEP_0000000B.
                case YConnMomentBranch1:
                    return SteelFrameStrings.REPORT_DEP_0000000A;
                case YConnMomentBranch2:
                    return SteelFrameStrings.REPORT_DEP_0000000B;
                // From here on, each code has a member of its own, DEP_00000017 to DEP_00000022 in
                // order, with no sharing.
                case KOverlappedConnectionBranch1_2:
                    return SteelFrameStrings.REPORT_DEP_00000017;
                case KOverlappedConnectionBranch1_3:
                    return SteelFrameStrings.REPORT_DEP_00000018;
                case KOverlappedConnectionBranch2_3:
                    return SteelFrameStrings.REPORT_DEP_00000019;
                case KOverlappedConnectionBranch3_4:
                    return SteelFrameStrings.REPORT_DEP_0000001A;
                case ConnectionBranch_Interaction1:
                    return SteelFrameStrings.REPORT_DEP_0000001B;
                case ConnectionBranch_Interaction2:
                    return SteelFrameStrings.REPORT_DEP_0000001C;
                case ConnectionBranch_Interaction3:
                    return SteelFrameStrings.REPORT_DEP_0000001D;
                case ConnectionBranch_Interaction4:
                    return SteelFrameStrings.REPORT_DEP_0000001E;
                case ConnectionBranch_Interaction5:
                    return SteelFrameStrings.REPORT_DEP_0000001F;
                case ConnectionBranch_Interaction6:
                    return SteelFrameStrings.REPORT_DEP_00000020;
                case ConnectionBranch_Interaction7:
                    return SteelFrameStrings.REPORT_DEP_00000021;
                case ConnectionBranch_Interaction8:
                    return SteelFrameStrings.REPORT_DEP_00000022;
                // Every unlisted code, such as 78, a negative value or anything above 78, ends
                // here with string.Empty, as in Name.
                default:
                    return string.Empty;
            }
        }
    }
}
