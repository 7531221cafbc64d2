/*
 * Declares one static class of string constants, grouped by the prefixes REPORT, ERROR, DROPDOWN
 * and LABEL, whose value is each constant's own identifier. Because nameof evaluates to the simple
 * name at compile time, REPORT_SER_00000001 holds the text "REPORT_SER_00000001", and a key
 * referenced through the constant cannot be misspelled without a compile error. The class has no
 * state, no methods and no order of use. Since every identifier in a class must be unique, every
 * value here is distinct too. Being const, each value is copied into any assembly that references
 * it when that assembly is compiled, so a changed value only reaches callers after they are
 * rebuilt.
 */
namespace AISCTrussConnectionDesign.LanguageStrings
{
    /// <summary>
    /// A collection of strings used with the user interface for AISC truss connection designs
    /// </summary>
    public static class AISCTrussStrings
    {
        /// <summary>
        /// First REPORT key; renaming this identifier with a refactoring tool also changes its
        /// string value, so any stored text or external table keyed by the old string would no
        /// longer match.
        /// </summary>
        public const string REPORT_SER_00000001 = nameof(REPORT_SER_00000001);
        public const string REPORT_SER_00000002 = nameof(REPORT_SER_00000002);
        public const string REPORT_SER_00000003 = nameof(REPORT_SER_00000003);
        public const string REPORT_SER_00000004 = nameof(REPORT_SER_00000004);
        /// <summary>
        /// The declaration pattern is identical on every line, with the name appearing twice, once
        /// as the identifier and once inside nameof, so a copied line that only edits one of the
        /// two would produce a duplicate-member compile error rather than a silent mismatch.
        /// </summary>
        public const string REPORT_SER_00000005 = nameof(REPORT_SER_00000005);
        public const string REPORT_SER_00000006 = nameof(REPORT_SER_00000006);
        public const string REPORT_SER_00000007 = nameof(REPORT_SER_00000007);
        public const string REPORT_SER_00000008 = nameof(REPORT_SER_00000008);
        public const string REPORT_SER_00000009 = nameof(REPORT_SER_00000009);
        /// <summary>
        /// ERROR keys restart their suffix at 00000001 rather than continuing from the REPORT
        /// counter, so the eight-digit suffix alone is not unique across prefixes; only the full
        /// name is.
        /// </summary>
        public const string ERROR_SER_00000001 = nameof(ERROR_SER_00000001);
        public const string ERROR_SER_00000002 = nameof(ERROR_SER_00000002);
        public const string ERROR_SER_00000003 = nameof(ERROR_SER_00000003);
        public const string ERROR_SER_00000004 = nameof(ERROR_SER_00000004);
        public const string ERROR_SER_00000005 = nameof(ERROR_SER_00000005);
        public const string ERROR_SER_00000006 = nameof(ERROR_SER_00000006);
        public const string ERROR_SER_00000007 = nameof(ERROR_SER_00000007);
        public const string ERROR_SER_00000008 = nameof(ERROR_SER_00000008);
        /// <summary>
        /// DROPDOWN keys also keep their own counter, starting at 00000001 here and continuing
        /// further down the class wherever new dropdown entries were appended.
        /// </summary>
        public const string DROPDOWN_SER_00000001 = nameof(DROPDOWN_SER_00000001);
        public const string DROPDOWN_SER_00000002 = nameof(DROPDOWN_SER_00000002);
        /// <summary>
        /// LABEL keys likewise start their own sequence; the lines below show it running past
        /// 00000009.
        /// </summary>
        public const string LABEL_SER_00000001 = nameof(LABEL_SER_00000001);
        public const string LABEL_SER_00000002 = nameof(LABEL_SER_00000002);
        public const string LABEL_SER_00000003 = nameof(LABEL_SER_00000003);
        public const string LABEL_SER_00000004 = nameof(LABEL_SER_00000004);
        public const string LABEL_SER_00000005 = nameof(LABEL_SER_00000005);
        public const string LABEL_SER_00000006 = nameof(LABEL_SER_00000006);
        public const string LABEL_SER_00000007 = nameof(LABEL_SER_00000007);
        public const string LABEL_SER_00000008 = nameof(LABEL_SER_00000008);
        public const string LABEL_SER_00000009 = nameof(LABEL_SER_00000009);
        /// <summary>
        /// Suffixes count in hexadecimal, so 0000000A follows 00000009, and the sequence runs
        /// through 0000000F before reaching 00000010 a few lines below.
        /// </summary>
        public const string LABEL_SER_0000000A = nameof(LABEL_SER_0000000A);
        public const string LABEL_SER_0000000B = nameof(LABEL_SER_0000000B);
        public const string LABEL_SER_0000000C = nameof(LABEL_SER_0000000C);
        public const string LABEL_SER_0000000D = nameof(LABEL_SER_0000000D);
        public const string LABEL_SER_0000000E = nameof(LABEL_SER_0000000E);
        public const string LABEL_SER_0000000F = nameof(LABEL_SER_0000000F);
        /// <summary>
        /// Hexadecimal carry example: after LABEL_SER_0000000F comes LABEL_SER_00000010, which is
        /// sixteen in decimal, not ten.
        /// </summary>
        public const string LABEL_SER_00000010 = nameof(LABEL_SER_00000010);
        public const string LABEL_SER_00000011 = nameof(LABEL_SER_00000011);
        public const string LABEL_SER_00000012 = nameof(LABEL_SER_00000012);
        public const string LABEL_SER_00000013 = nameof(LABEL_SER_00000013);
        public const string LABEL_SER_00000014 = nameof(LABEL_SER_00000014);
        public const string LABEL_SER_00000015 = nameof(LABEL_SER_00000015);
        public const string LABEL_SER_00000016 = nameof(LABEL_SER_00000016);
        public const string LABEL_SER_00000017 = nameof(LABEL_SER_00000017);
        public const string LABEL_SER_00000018 = nameof(LABEL_SER_00000018);
        public const string LABEL_SER_00000019 = nameof(LABEL_SER_00000019);
        public const string LABEL_SER_0000001A = nameof(LABEL_SER_0000001A);
        public const string LABEL_SER_0000001B = nameof(LABEL_SER_0000001B);
        public const string LABEL_SER_0000001C = nameof(LABEL_SER_0000001C);
        public const string LABEL_SER_0000001D = nameof(LABEL_SER_0000001D);
        public const string LABEL_SER_0000001E = nameof(LABEL_SER_0000001E);
        public const string LABEL_SER_0000001F = nameof(LABEL_SER_0000001F);
        public const string LABEL_SER_00000020 = nameof(LABEL_SER_00000020);
        public const string LABEL_SER_00000021 = nameof(LABEL_SER_00000021);
        public const string LABEL_SER_00000022 = nameof(LABEL_SER_00000022);
        public const string LABEL_SER_00000023 = nameof(LABEL_SER_00000023);
        public const string LABEL_SER_00000024 = nameof(LABEL_SER_00000024);
        public const string LABEL_SER_00000025 = nameof(LABEL_SER_00000025);
        public const string LABEL_SER_00000026 = nameof(LABEL_SER_00000026);
        /// <summary>
        /// Declaration order does not group keys by prefix; DROPDOWN_SER resumes at 00000003 here,
        /// directly after the LABEL block ended at 00000026, and LABEL_SER then continues at
        /// 00000027 in between the dropdown entries.
        /// </summary>
        public const string DROPDOWN_SER_00000003 = nameof(DROPDOWN_SER_00000003);
        public const string DROPDOWN_SER_00000004 = nameof(DROPDOWN_SER_00000004);
        public const string DROPDOWN_SER_00000005 = nameof(DROPDOWN_SER_00000005);
        public const string DROPDOWN_SER_00000006 = nameof(DROPDOWN_SER_00000006);
        /// <summary>
        /// LABEL_SER_00000027 follows LABEL_SER_00000026 from the earlier block even though four
        /// dropdown keys sit between them; within one prefix and segment the suffix rises by one
        /// with no gaps in this class.
        /// </summary>
        public const string LABEL_SER_00000027 = nameof(LABEL_SER_00000027);
        public const string DROPDOWN_SER_00000007 = nameof(DROPDOWN_SER_00000007);
        public const string DROPDOWN_SER_00000008 = nameof(DROPDOWN_SER_00000008);
        public const string LABEL_SER_00000028 = nameof(LABEL_SER_00000028);
        public const string LABEL_SER_00000029 = nameof(LABEL_SER_00000029);
        public const string LABEL_SER_0000002A = nameof(LABEL_SER_0000002A);
        public const string LABEL_SER_0000002B = nameof(LABEL_SER_0000002B);

        /// <summary>
        /// The blank line above is only spacing; LABEL_SER continues from 0000002B to 0000002C
        /// without a break in numbering.
        /// </summary>
        public const string LABEL_SER_0000002C = nameof(LABEL_SER_0000002C);
        public const string LABEL_SER_0000002D = nameof(LABEL_SER_0000002D);
        public const string LABEL_SER_0000002E = nameof(LABEL_SER_0000002E);
        public const string LABEL_SER_0000002F = nameof(LABEL_SER_0000002F);
        /// <summary>
        /// REPORT_SER resumes at 0000000A after stopping at 00000009 near the top of the class,
        /// again counting in hexadecimal.
        /// </summary>
        public const string REPORT_SER_0000000A = nameof(REPORT_SER_0000000A);
        public const string REPORT_SER_0000000B = nameof(REPORT_SER_0000000B);
        public const string REPORT_SER_0000000C = nameof(REPORT_SER_0000000C);
        public const string REPORT_SER_0000000D = nameof(REPORT_SER_0000000D);
        public const string REPORT_SER_0000000E = nameof(REPORT_SER_0000000E);
        public const string REPORT_SER_0000000F = nameof(REPORT_SER_0000000F);
        public const string REPORT_SER_00000010 = nameof(REPORT_SER_00000010);
        public const string REPORT_SER_00000011 = nameof(REPORT_SER_00000011);
        public const string REPORT_SER_00000012 = nameof(REPORT_SER_00000012);
        public const string REPORT_SER_00000013 = nameof(REPORT_SER_00000013);
        public const string REPORT_SER_00000014 = nameof(REPORT_SER_00000014);
        public const string REPORT_SER_00000015 = nameof(REPORT_SER_00000015);
        public const string REPORT_SER_00000016 = nameof(REPORT_SER_00000016);
        public const string REPORT_SER_00000017 = nameof(REPORT_SER_00000017);
        public const string REPORT_SER_00000018 = nameof(REPORT_SER_00000018);
        public const string REPORT_SER_00000019 = nameof(REPORT_SER_00000019);
        public const string REPORT_SER_0000001A = nameof(REPORT_SER_0000001A);
        public const string REPORT_SER_0000001B = nameof(REPORT_SER_0000001B);
        public const string REPORT_SER_0000001C = nameof(REPORT_SER_0000001C);
        public const string REPORT_SER_0000001D = nameof(REPORT_SER_0000001D);
        public const string REPORT_SER_0000001E = nameof(REPORT_SER_0000001E);
        public const string REPORT_SER_0000001F = nameof(REPORT_SER_0000001F);
        public const string REPORT_SER_00000020 = nameof(REPORT_SER_00000020);
        public const string REPORT_SER_00000021 = nameof(REPORT_SER_00000021);
        public const string REPORT_SER_00000022 = nameof(REPORT_SER_00000022);
        public const string REPORT_SER_00000023 = nameof(REPORT_SER_00000023);
        public const string REPORT_SER_00000024 = nameof(REPORT_SER_00000024);
        /// <summary>
        /// ERROR_SER continues at 00000009 after the first error block ended at 00000008.
        /// </summary>
        public const string ERROR_SER_00000009 = nameof(ERROR_SER_00000009);
        public const string ERROR_SER_0000000A = nameof(ERROR_SER_0000000A);
        public const string REPORT_SER_00000025 = nameof(REPORT_SER_00000025);
        public const string DROPDOWN_SER_00000009 = nameof(DROPDOWN_SER_00000009);
        public const string REPORT_SER_00000026 = nameof(REPORT_SER_00000026);
        public const string REPORT_SER_00000027 = nameof(REPORT_SER_00000027);
        /// <summary>
        /// A key with a different middle segment has a counter of its own, so this entry starts at
        /// 00000001 while the REPORT_SER sequence around it is already past 00000027.
        /// </summary>
        public const string REPORT_CAR_00000001 = nameof(REPORT_CAR_00000001);
        /// <summary>
        /// REPORT_SER picks up at 00000028 right after the differently segmented key, confirming
        /// that each prefix-and-segment pair is numbered independently.
        /// </summary>
        public const string REPORT_SER_00000028 = nameof(REPORT_SER_00000028);
        public const string REPORT_SER_00000029 = nameof(REPORT_SER_00000029);
        public const string REPORT_SER_0000002A = nameof(REPORT_SER_0000002A);
        public const string REPORT_SER_0000002B = nameof(REPORT_SER_0000002B);
        public const string REPORT_SER_0000002C = nameof(REPORT_SER_0000002C);
        public const string REPORT_SER_0000002D = nameof(REPORT_SER_0000002D);
        public const string REPORT_SER_0000002E = nameof(REPORT_SER_0000002E);
        public const string REPORT_SER_0000002F = nameof(REPORT_SER_0000002F);
        public const string REPORT_SER_00000030 = nameof(REPORT_SER_00000030);
        public const string REPORT_SER_00000031 = nameof(REPORT_SER_00000031);
        public const string REPORT_SER_00000032 = nameof(REPORT_SER_00000032);
        public const string REPORT_SER_00000033 = nameof(REPORT_SER_00000033);
        public const string REPORT_SER_00000034 = nameof(REPORT_SER_00000034);
        public const string REPORT_SER_00000035 = nameof(REPORT_SER_00000035);
        public const string REPORT_SER_00000036 = nameof(REPORT_SER_00000036);
        public const string REPORT_SER_00000037 = nameof(REPORT_SER_00000037);
        public const string REPORT_SER_00000038 = nameof(REPORT_SER_00000038);
        public const string REPORT_SER_00000039 = nameof(REPORT_SER_00000039);
        public const string REPORT_SER_0000003A = nameof(REPORT_SER_0000003A);
        public const string REPORT_SER_0000003B = nameof(REPORT_SER_0000003B);
        public const string REPORT_SER_0000003C = nameof(REPORT_SER_0000003C);
        public const string REPORT_SER_0000003D = nameof(REPORT_SER_0000003D);
        /// <summary>
        /// LABEL_SER continues here at 00000030 from 0000002F.
        /// </summary>
        public const string LABEL_SER_00000030 = nameof(LABEL_SER_00000030);
        public const string LABEL_SER_00000031 = nameof(LABEL_SER_00000031);
        public const string LABEL_SER_00000032 = nameof(LABEL_SER_00000032);
        public const string LABEL_SER_00000033 = nameof(LABEL_SER_00000033);
        public const string LABEL_SER_00000034 = nameof(LABEL_SER_00000034);
        public const string LABEL_SER_00000035 = nameof(LABEL_SER_00000035);
        /// <summary>
        /// Another independent REPORT counter begins at 00000001 in the middle of the REPORT_SER
        /// run, which then continues at 0000003E on the next line.
        /// </summary>
        public const string REPORT_MAR_00000001 = nameof(REPORT_MAR_00000001);
        public const string REPORT_SER_0000003E = nameof(REPORT_SER_0000003E);
        public const string REPORT_SER_0000003F = nameof(REPORT_SER_0000003F);
        public const string REPORT_SER_00000040 = nameof(REPORT_SER_00000040);
        public const string REPORT_SER_00000041 = nameof(REPORT_SER_00000041);
        public const string REPORT_SER_00000042 = nameof(REPORT_SER_00000042);
        public const string REPORT_SER_00000043 = nameof(REPORT_SER_00000043);
        public const string REPORT_SER_00000044 = nameof(REPORT_SER_00000044);
        /// <summary>
        /// LABEL_SER continues at 00000036, after 00000035 earlier in the class.
        /// </summary>
        public const string LABEL_SER_00000036 = nameof(LABEL_SER_00000036);
        public const string LABEL_SER_00000037 = nameof(LABEL_SER_00000037);
        public const string LABEL_SER_00000038 = nameof(LABEL_SER_00000038);
        public const string LABEL_SER_00000039 = nameof(LABEL_SER_00000039);

        public const string LABEL_SER_0000003A = nameof(LABEL_SER_0000003A);
        /// <summary>
        /// DROPDOWN_SER continues at 0000000A, the hexadecimal successor of 00000009.
        /// </summary>
        public const string DROPDOWN_SER_0000000A = nameof(DROPDOWN_SER_0000000A);
        public const string DROPDOWN_SER_0000000B = nameof(DROPDOWN_SER_0000000B);
        public const string DROPDOWN_SER_0000000C = nameof(DROPDOWN_SER_0000000C);
        /// <summary>
        /// A LABEL key with the same middle segment as REPORT_MAR_00000001 still starts at
        /// 00000001, because the counter is kept per prefix as well as per segment.
        /// </summary>
        public const string LABEL_MAR_00000001 = nameof(LABEL_MAR_00000001);
        /// <summary>
        /// ERROR_SER continues at 0000000B after 0000000A.
        /// </summary>
        public const string ERROR_SER_0000000B = nameof(ERROR_SER_0000000B);
        public const string REPORT_SER_00000045 = nameof(REPORT_SER_00000045);
        public const string REPORT_SER_00000046 = nameof(REPORT_SER_00000046);
        public const string REPORT_SER_00000047 = nameof(REPORT_SER_00000047);
        public const string REPORT_SER_00000048 = nameof(REPORT_SER_00000048);
        public const string REPORT_SER_00000049 = nameof(REPORT_SER_00000049);
        public const string REPORT_SER_0000004A = nameof(REPORT_SER_0000004A);
        public const string REPORT_SER_0000004B = nameof(REPORT_SER_0000004B);

        public const string REPORT_SER_0000004C = nameof(REPORT_SER_0000004C);
        /// <summary>
        /// The REPORT_MAR sequence resumes at 00000002 here after its single entry further up.
        /// </summary>
        public const string REPORT_MAR_00000002 = nameof(REPORT_MAR_00000002);
        public const string REPORT_MAR_00000003 = nameof(REPORT_MAR_00000003);
        public const string REPORT_MAR_00000004 = nameof(REPORT_MAR_00000004);

        /// <summary>
        /// LABEL_MAR continues at 00000002, and 00000003 follows two lines below.
        /// </summary>
        public const string LABEL_MAR_00000002 = nameof(LABEL_MAR_00000002);

        public const string LABEL_MAR_00000003 = nameof(LABEL_MAR_00000003);

        public const string LABEL_SER_0000003B = nameof(LABEL_SER_0000003B);

        /// <summary>
        /// DROPDOWN_SER continues at 0000000D; three consecutive dropdown keys follow the single
        /// LABEL_SER_0000003B entry.
        /// </summary>
        public const string DROPDOWN_SER_0000000D = nameof(DROPDOWN_SER_0000000D);
        public const string DROPDOWN_SER_0000000E = nameof(DROPDOWN_SER_0000000E);
        public const string DROPDOWN_SER_0000000F = nameof(DROPDOWN_SER_0000000F);
        public const string REPORT_MAR_00000005 = nameof(REPORT_MAR_00000005);
        public const string REPORT_MAR_00000006 = nameof(REPORT_MAR_00000006);
        public const string LABEL_SER_0000003C = nameof(LABEL_SER_0000003C);
        public const string LABEL_SER_0000003D = nameof(LABEL_SER_0000003D);
        /// <summary>
        /// DROPDOWN_SER continues from 0000000F to 00000010, another hexadecimal carry.
        /// </summary>
        public const string DROPDOWN_SER_00000010 = nameof(DROPDOWN_SER_00000010);
        public const string DROPDOWN_SER_00000011 = nameof(DROPDOWN_SER_00000011);
        public const string DROPDOWN_SER_00000012 = nameof(DROPDOWN_SER_00000012);
        public const string REPORT_MAR_00000007 = nameof(REPORT_MAR_00000007);
        public const string REPORT_MAR_00000008 = nameof(REPORT_MAR_00000008);
        public const string REPORT_SER_0000004D = nameof(REPORT_SER_0000004D);
        /// <summary>
        /// A block of ten ERROR_SER keys runs from 0000000C through 00000015 without interruption.
        /// </summary>
        public const string ERROR_SER_0000000C = nameof(ERROR_SER_0000000C);
        public const string ERROR_SER_0000000D = nameof(ERROR_SER_0000000D);
        public const string ERROR_SER_0000000E = nameof(ERROR_SER_0000000E);
        public const string ERROR_SER_0000000F = nameof(ERROR_SER_0000000F);
        public const string ERROR_SER_00000010 = nameof(ERROR_SER_00000010);
        public const string ERROR_SER_00000011 = nameof(ERROR_SER_00000011);
        public const string ERROR_SER_00000012 = nameof(ERROR_SER_00000012);
        public const string ERROR_SER_00000013 = nameof(ERROR_SER_00000013);
        public const string ERROR_SER_00000014 = nameof(ERROR_SER_00000014);
        public const string ERROR_SER_00000015 = nameof(ERROR_SER_00000015);
        /// <summary>
        /// The longest unbroken REPORT_SER run in the class starts here at 0000004E and ends at
        /// 0000006D.
        /// </summary>
        public const string REPORT_SER_0000004E = nameof(REPORT_SER_0000004E);
        public const string REPORT_SER_0000004F = nameof(REPORT_SER_0000004F);
        public const string REPORT_SER_00000050 = nameof(REPORT_SER_00000050);
        public const string REPORT_SER_00000051 = nameof(REPORT_SER_00000051);
        public const string REPORT_SER_00000052 = nameof(REPORT_SER_00000052);
        public const string REPORT_SER_00000053 = nameof(REPORT_SER_00000053);
        public const string REPORT_SER_00000054 = nameof(REPORT_SER_00000054);
        public const string REPORT_SER_00000055 = nameof(REPORT_SER_00000055);
        public const string REPORT_SER_00000056 = nameof(REPORT_SER_00000056);
        public const string REPORT_SER_00000057 = nameof(REPORT_SER_00000057);
        public const string REPORT_SER_00000058 = nameof(REPORT_SER_00000058);
        public const string REPORT_SER_00000059 = nameof(REPORT_SER_00000059);
        public const string REPORT_SER_0000005A = nameof(REPORT_SER_0000005A);
        public const string REPORT_SER_0000005B = nameof(REPORT_SER_0000005B);
        public const string REPORT_SER_0000005C = nameof(REPORT_SER_0000005C);
        public const string REPORT_SER_0000005D = nameof(REPORT_SER_0000005D);
        public const string REPORT_SER_0000005E = nameof(REPORT_SER_0000005E);
        public const string REPORT_SER_0000005F = nameof(REPORT_SER_0000005F);
        public const string REPORT_SER_00000060 = nameof(REPORT_SER_00000060);
        public const string REPORT_SER_00000061 = nameof(REPORT_SER_00000061);
        public const string REPORT_SER_00000062 = nameof(REPORT_SER_00000062);
        public const string REPORT_SER_00000063 = nameof(REPORT_SER_00000063);
        public const string REPORT_SER_00000064 = nameof(REPORT_SER_00000064);
        public const string REPORT_SER_00000065 = nameof(REPORT_SER_00000065);
        public const string REPORT_SER_00000066 = nameof(REPORT_SER_00000066);
        public const string REPORT_SER_00000067 = nameof(REPORT_SER_00000067);
        public const string REPORT_SER_00000068 = nameof(REPORT_SER_00000068);
        public const string REPORT_SER_00000069 = nameof(REPORT_SER_00000069);
        public const string REPORT_SER_0000006A = nameof(REPORT_SER_0000006A);
        public const string REPORT_SER_0000006B = nameof(REPORT_SER_0000006B);
        public const string REPORT_SER_0000006C = nameof(REPORT_SER_0000006C);
        public const string REPORT_SER_0000006D = nameof(REPORT_SER_0000006D);
        /// <summary>
        /// LABEL_SER continues at 0000003E after 0000003D.
        /// </summary>
        public const string LABEL_SER_0000003E = nameof(LABEL_SER_0000003E);
        public const string LABEL_SER_0000003F = nameof(LABEL_SER_0000003F);
        public const string LABEL_SER_00000040 = nameof(LABEL_SER_00000040);
        public const string LABEL_SER_00000041 = nameof(LABEL_SER_00000041);
        public const string LABEL_SER_00000042 = nameof(LABEL_SER_00000042);
        public const string LABEL_SER_00000043 = nameof(LABEL_SER_00000043);
        public const string LABEL_SER_00000044 = nameof(LABEL_SER_00000044);
        public const string LABEL_SER_00000045 = nameof(LABEL_SER_00000045);
        /// <summary>
        /// DROPDOWN_SER continues at 00000013 and 00000014, the last dropdown keys declared in the
        /// class.
        /// </summary>
        public const string DROPDOWN_SER_00000013 = nameof(DROPDOWN_SER_00000013);
        public const string DROPDOWN_SER_00000014 = nameof(DROPDOWN_SER_00000014);
        public const string REPORT_SER_0000006E = nameof(REPORT_SER_0000006E);
        public const string REPORT_SER_0000006F = nameof(REPORT_SER_0000006F);
        public const string REPORT_SER_00000070 = nameof(REPORT_SER_00000070);
        public const string REPORT_SER_00000071 = nameof(REPORT_SER_00000071);
        public const string REPORT_SER_00000072 = nameof(REPORT_SER_00000072);
        public const string REPORT_SER_00000073 = nameof(REPORT_SER_00000073);
        public const string REPORT_SER_00000074 = nameof(REPORT_SER_00000074);
        public const string REPORT_SER_00000075 = nameof(REPORT_SER_00000075);
        /// <summary>
        /// ERROR_SER continues at 00000016 through 00000018, the last ERROR_SER keys declared.
        /// </summary>
        public const string ERROR_SER_00000016 = nameof(ERROR_SER_00000016);
        public const string ERROR_SER_00000017 = nameof(ERROR_SER_00000017);
        public const string ERROR_SER_00000018 = nameof(ERROR_SER_00000018);
        public const string REPORT_SER_00000076 = nameof(REPORT_SER_00000076);
        public const string REPORT_SER_00000077 = nameof(REPORT_SER_00000077);
        public const string REPORT_SER_00000078 = nameof(REPORT_SER_00000078);

        public const string REPORT_SER_00000079 = nameof(REPORT_SER_00000079);

        /// <summary>
        /// Another REPORT segment begins its own counter at 00000001 and runs to 00000006 in this
        /// block.
        /// </summary>
        public const string REPORT_JOA_00000001 = nameof(REPORT_JOA_00000001);
        public const string REPORT_JOA_00000002 = nameof(REPORT_JOA_00000002);
        public const string REPORT_JOA_00000003 = nameof(REPORT_JOA_00000003);
        public const string REPORT_JOA_00000004 = nameof(REPORT_JOA_00000004);
        public const string REPORT_JOA_00000005 = nameof(REPORT_JOA_00000005);
        public const string REPORT_JOA_00000006 = nameof(REPORT_JOA_00000006);
        /// <summary>
        /// LABEL_SER continues at 00000046 after 00000045.
        /// </summary>
        public const string LABEL_SER_00000046 = nameof(LABEL_SER_00000046);
        public const string LABEL_SER_00000047 = nameof(LABEL_SER_00000047);
        /// <summary>
        /// REPORT_SER continues at 0000007A after the JOA block, picking up from 00000079 above it.
        /// </summary>
        public const string REPORT_SER_0000007A = nameof(REPORT_SER_0000007A);
        public const string REPORT_SER_0000007B = nameof(REPORT_SER_0000007B);
        public const string REPORT_SER_0000007C = nameof(REPORT_SER_0000007C);
        public const string REPORT_SER_0000007D = nameof(REPORT_SER_0000007D);
        public const string REPORT_SER_0000007E = nameof(REPORT_SER_0000007E);
        public const string REPORT_SER_0000007F = nameof(REPORT_SER_0000007F);

        /// <summary>
        /// The blank lines around the following LABEL keys are spacing only; the suffixes still run
        /// from 00000048 to 0000004C with no gaps.
        /// </summary>
        public const string LABEL_SER_00000048 = nameof(LABEL_SER_00000048);

        public const string LABEL_SER_00000049 = nameof(LABEL_SER_00000049);

        public const string LABEL_SER_0000004A = nameof(LABEL_SER_0000004A);

        public const string LABEL_SER_0000004B = nameof(LABEL_SER_0000004B);

        public const string LABEL_SER_0000004C = nameof(LABEL_SER_0000004C);

        /// <summary>
        /// REPORT_SER continues at 00000080, the hexadecimal successor of 0000007F.
        /// </summary>
        public const string REPORT_SER_00000080 = nameof(REPORT_SER_00000080);

        /// <summary>
        /// ERROR keys with this segment begin their own count at 00000001, separate from ERROR_SER,
        /// which ended at 00000018.
        /// </summary>
        public const string ERROR_JOA_00000001 = nameof(ERROR_JOA_00000001);

        /// <summary>
        /// This is the highest REPORT_SER suffix declared, so a key continuing that sequence would
        /// be REPORT_SER_00000082; reusing an existing name fails to compile, and because each
        /// value equals its name, no two constants can share a value.
        /// </summary>
        public const string REPORT_SER_00000081 = nameof(REPORT_SER_00000081);

    }
}
