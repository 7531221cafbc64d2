/*
 * Supplies the report wording for plates, members, interfaces and calculation headings by handing
 * back entries of ENStrings. Three kinds of member sit side by side. String constants carry an
 * ENStrings key name as plain text. Selector methods pick one key, either from a flag or from an
 * integer code. Read-only properties return one fixed entry on each read. An integer code with no
 * case falls through to string.Empty rather than throwing, and no state is kept between calls, so
 * every member can be used alone and in any order.
 */
namespace ENConnectionDesign.LanguageStrings
{
    public static partial class LanguageReport
    {
        /// <summary>
        /// Unlike the properties further down, these constants hold key names, not wording: BeamID
        /// is the literal text "REPORT_SCR_000003BB", the same identifier the Beam property reads
        /// from ENStrings, so reading one gives the key and the text has to be resolved from it
        /// separately. Being const, each value is copied into every assembly that references it
        /// when that assembly compiles, so changing a value here only reaches those assemblies once
        /// they are rebuilt.
        /// </summary>
        public const string DescriptionTitleID = "REPORT_SCR_000003B2";
        public const string RightBeamID = "REPORT_SCR_000003B3";
        public const string LeftBeamID = "REPORT_SCR_000003B4";
        public const string PanelID = "REPORT_SCR_000003B5";
        /// <summary>
        /// LoadTypeTitleID and the four brace IDs continue the same REPORT_SCR_ run as the entries
        /// above it, one key each, with no key repeated among them.
        /// </summary>
        public const string LoadTypeTitleID = "REPORT_SCR_000003B6";
        public const string Brace1ID = "REPORT_SCR_000003B7";
        public const string Brace2ID = "REPORT_SCR_000003B8";
        public const string Brace3ID = "REPORT_SCR_000003B9";
        public const string Brace4ID = "REPORT_SCR_000003BA";
        /// <summary>
        /// The branch and chord IDs switch to the REPORT_JOA_ series. ChordID names
        /// REPORT_JOA_00000016, which is also the entry BranchPosition returns for code 0, so the
        /// constant and that selector result refer to one piece of text.
        /// </summary>
        public const string Branch1ID = "REPORT_JOA_00000010";
        public const string Branch2ID = "REPORT_JOA_00000011";
        public const string Branch3ID = "REPORT_JOA_00000012";
        public const string Branch4ID = "REPORT_JOA_00000013";
        public const string Branch5ID = "REPORT_JOA_00000014";
        public const string Branch6ID = "REPORT_JOA_00000015";
        public const string ChordID = "REPORT_JOA_00000016";
        public const string InterfaceID = "REPORT_JOA_0000003E";
        /// <summary>
        /// BeamID and ColumnID name the keys behind the Beam and Column properties, and behind the
        /// beam and column results of BeamSide and SupportSide. Editing either resource entry
        /// therefore renames every one of these together.
        /// </summary>
        public const string BeamID = "REPORT_SCR_000003BB";
        public const string ColumnID = "REPORT_SCR_000003BC";
        /// <summary>
        /// PointID through VresID take seven consecutive REPORT_CAR_ keys, 00000001 to 00000007, in
        /// the order written.
        /// </summary>
        public const string PointID = "REPORT_CAR_00000001";
        public const string XID = "REPORT_CAR_00000002";
        public const string YID = "REPORT_CAR_00000003";
        public const string VxID = "REPORT_CAR_00000004";
        public const string VyID = "REPORT_CAR_00000005";
        public const string VzID = "REPORT_CAR_00000006";
        public const string VresID = "REPORT_CAR_00000007";
        /// <summary>
        /// EccentricityID to AxialID walk through REPORT_GON_00000008 to 00000012 in order. The one
        /// exception is TensionID, which sits between them but uses REPORT_SCR_00000342, the same
        /// key the Tension property reads.
        /// </summary>
        public const string EccentricityID = "REPORT_GON_00000008";
        public const string InPlaneID = "REPORT_GON_00000009";
        public const string OutOfPlaneID = "REPORT_GON_0000000A";
        public const string ShearForceID = "REPORT_GON_0000000B";
        public const string VerticalShearID = "REPORT_GON_0000000C";
        public const string HorizontalShearID = "REPORT_GON_0000000D";
        public const string CoordinatesID = "REPORT_GON_0000000E";
        public const string BoltID = "REPORT_GON_0000000F";
        public const string TensionID = "REPORT_SCR_00000342";
        public const string ValueID = "REPORT_GON_00000010";
        public const string AxialForceID = "REPORT_GON_00000011";
        public const string AxialID = "REPORT_GON_00000012";

        /// <summary>
        /// Picks between two neighbouring keys from the flag: true gives REPORT_SCR_000003BD and
        /// false gives 000003BE. The seven plate selectors that follow keep the same pattern. Each
        /// has its own pair, rising in steps of two through 000003CC, with the lower key always
        /// returned for true.
        /// </summary>
        public static string TopFlangePlate(bool IsVerticallyLocated)
        {
            // A bool has only two outcomes and both are handled, so this method and the other flag
            // selectors never reach string.Empty, unlike the integer selectors further down.
            if (IsVerticallyLocated)
                return ENStrings.REPORT_SCR_000003BD;
            else
                return ENStrings.REPORT_SCR_000003BE;
        }

        /// <summary>
        /// Bottom flange plate pair: a true flag reads 000003BF and false reads 000003C0.
        /// </summary>
        public static string BottomFlangePlate(bool IsVerticallyLocated)
        {
            if (IsVerticallyLocated)
                return ENStrings.REPORT_SCR_000003BF;
            else
                return ENStrings.REPORT_SCR_000003C0;
        }

        /// <summary>
        /// Top interior flange plate pair, 000003C1 for true and 000003C2 for false; it does not
        /// share a key with the exterior top plate.
        /// </summary>
        public static string TopInteriorFlangePlate(bool IsVerticallyLocated)
        {
            if (IsVerticallyLocated)
                return ENStrings.REPORT_SCR_000003C1;
            else
                return ENStrings.REPORT_SCR_000003C2;
        }

        /// <summary>
        /// Bottom interior pair, 000003C3 for true and 000003C4 for false.
        /// </summary>
        public static string BottomInteriorFlangePlate(bool IsVerticallyLocated)
        {
            if (IsVerticallyLocated)
                return ENStrings.REPORT_SCR_000003C3;
            else
                return ENStrings.REPORT_SCR_000003C4;
        }

        /// <summary>
        /// Starts the four structural-integrity plate selectors, which continue the same run: here
        /// true returns 000003C5 and false returns 000003C6.
        /// </summary>
        public static string StructuralIntegrityPlateTop(bool IsVerticallyLocated)
        {
            if (IsVerticallyLocated)
                return ENStrings.REPORT_SCR_000003C5;
            else
                return ENStrings.REPORT_SCR_000003C6;
        }

        /// <summary>
        /// True returns 000003C7 and false returns 000003C8.
        /// </summary>
        public static string StructuralIntegrityPlateBottom(bool IsVerticallyLocated)
        {
            if (IsVerticallyLocated)
                return ENStrings.REPORT_SCR_000003C7;
            else
                return ENStrings.REPORT_SCR_000003C8;
        }

        /// <summary>
        /// Interior top variant, 000003C9 for true and 000003CA for false.
        /// </summary>
        public static string StructuralIntegrityPlateTopInterior(bool IsVerticallyLocated)
        {
            if (IsVerticallyLocated)
                return ENStrings.REPORT_SCR_000003C9;
            else
                return ENStrings.REPORT_SCR_000003CA;
        }

        /// <summary>
        /// Last of the plate pairs: true gives 000003CB and false gives 000003CC. ConcreteBase
        /// takes the next two keys.
        /// </summary>
        public static string StructuralIntegrityPlateBottomInterior(bool IsVerticallyLocated)
        {
            if (IsVerticallyLocated)
                return ENStrings.REPORT_SCR_000003CB;
            else
                return ENStrings.REPORT_SCR_000003CC;
        }

        /// <summary>
        /// Same two-key pattern, but the test is written negated. IsPedestal false returns 000003CE
        /// and true returns 000003CD, so the lower key still goes with true, as in the plate
        /// selectors, even though the branches appear in the opposite order.
        /// </summary>
        public static string ConcreteBase(bool IsPedestal)
        {
            if (!IsPedestal)
                return ENStrings.REPORT_SCR_000003CE;
            else
                return ENStrings.REPORT_SCR_000003CD;
        }

        /// <summary>
        /// Maps an integer code to one of four keys. Every code from 0 through 24 has a case, so
        /// only negative values or values above 24 reach string.Empty. The cases are not in numeric
        /// order; a switch matches by value, so order has no effect, but a value may appear only
        /// once or the switch will not compile.
        /// </summary>
        public static string BeamSide(int p)
        {
            // Results by code: 0–2 and 19–20 give the Beam key 000003BB, 3–4 give the Column key
            // 000003BC, 5–10 give 000003D8, and 11–18 together with 21–24 give 000003D7. For
            // example, p = 6 returns 000003D8, while SupportSide(6) returns 000003D7 for the same
            // code.
            switch (p)
            {
                case 0:
                    return ENStrings.REPORT_SCR_000003BB;

                case 1:
                    return ENStrings.REPORT_SCR_000003BB;

                case 2:
                    return ENStrings.REPORT_SCR_000003BB;

                case 3:
                    return ENStrings.REPORT_SCR_000003BC;
                case 4:
                    return ENStrings.REPORT_SCR_000003BC;
                // 21 and 22 are listed next to 19 and 20, but they join the 000003D7 group,
                // whereas 19 and 20 return the Beam key.
                case 21:
                    return ENStrings.REPORT_SCR_000003D7;
                case 22:
                    return ENStrings.REPORT_SCR_000003D7;
                case 19:
                    return ENStrings.REPORT_SCR_000003BB;
                case 20:
                    return ENStrings.REPORT_SCR_000003BB;
                // Cases 5 to 10 are listed as 5, 7, 9, 10, 6, 8. All six return the same key, so
                // the scrambled order changes nothing.
                case 5:
                    return ENStrings.REPORT_SCR_000003D8;
                case 7:
                    return ENStrings.REPORT_SCR_000003D8;
                case 9:
                    return ENStrings.REPORT_SCR_000003D8;
                case 10:
                    return ENStrings.REPORT_SCR_000003D8;
                case 6:
                    return ENStrings.REPORT_SCR_000003D8;
                case 8:
                    return ENStrings.REPORT_SCR_000003D8;
                case 11:
                    return ENStrings.REPORT_SCR_000003D7;
                case 12:
                    return ENStrings.REPORT_SCR_000003D7;
                case 13:
                    return ENStrings.REPORT_SCR_000003D7;
                case 14:
                    return ENStrings.REPORT_SCR_000003D7;
                case 15:
                    return ENStrings.REPORT_SCR_000003D7;
                case 16:
                    return ENStrings.REPORT_SCR_000003D7;
                case 17:
                    return ENStrings.REPORT_SCR_000003D7;
                case 18:
                    return ENStrings.REPORT_SCR_000003D7;
                case 23:
                    return ENStrings.REPORT_SCR_000003D7;
                case 24:
                    return ENStrings.REPORT_SCR_000003D7;
            }

            // Reached only for codes outside 0–24; the caller gets an empty label, not an
            // exception.
            return string.Empty;
        }

        /// <summary>
        /// Uses the same 0–24 range as BeamSide, all of it mapped, but with a different table that
        /// brings in two more keys. Code 0 gives the Support key 000003D9, and 23–24 give the
        /// BasePlate key 000003DA.
        /// </summary>
        public static string SupportSide(int p)
        {
            // The rest of the table: 1–2, 21–22 and the odd codes 11, 13, 15, 17 give the Beam
            // key; 3–4, 19–20 and the even codes 12, 14, 16, 18 give the Column key; 5–10 give
            // 000003D7. Traced for p = 19, BeamSide returns the Beam key but SupportSide returns
            // the Column key.
            switch (p)
            {
                case 0:
                    return ENStrings.REPORT_SCR_000003D9;
                case 1:
                    return ENStrings.REPORT_SCR_000003BB;
                case 2:
                    return ENStrings.REPORT_SCR_000003BB;
                case 3:
                    return ENStrings.REPORT_SCR_000003BC;
                case 4:
                    return ENStrings.REPORT_SCR_000003BC;
                case 21:
                    return ENStrings.REPORT_SCR_000003BB;
                case 22:
                    return ENStrings.REPORT_SCR_000003BB;
                case 19:
                    return ENStrings.REPORT_SCR_000003BC;
                case 20:
                    return ENStrings.REPORT_SCR_000003BC;
                case 5:
                    return ENStrings.REPORT_SCR_000003D7;
                case 7:
                    return ENStrings.REPORT_SCR_000003D7;
                case 9:
                    return ENStrings.REPORT_SCR_000003D7;
                case 6:
                    return ENStrings.REPORT_SCR_000003D7;
                case 8:
                    return ENStrings.REPORT_SCR_000003D7;
                case 10:
                    return ENStrings.REPORT_SCR_000003D7;
                // From 11 to 18 the result alternates by parity, with odd codes on the Beam key
                // and even codes on the Column key. The cases list the odd codes first and then
                // the even ones.
                case 11:
                    return ENStrings.REPORT_SCR_000003BB;
                case 13:
                    return ENStrings.REPORT_SCR_000003BB;
                case 15:
                    return ENStrings.REPORT_SCR_000003BB;
                case 17:
                    return ENStrings.REPORT_SCR_000003BB;
                case 12:
                    return ENStrings.REPORT_SCR_000003BC;
                case 14:
                    return ENStrings.REPORT_SCR_000003BC;
                case 16:
                    return ENStrings.REPORT_SCR_000003BC;
                case 18:
                    return ENStrings.REPORT_SCR_000003BC;
                // 23 and 24 are the only codes that any integer selector here maps to the
                // BasePlate key.
                case 23:
                    return ENStrings.REPORT_SCR_000003DA;
                case 24:
                    return ENStrings.REPORT_SCR_000003DA;
            }

            // Any code below 0 or above 24 ends here.
            return string.Empty;
        }

        /// <summary>
        /// Gives its own key to each of sixteen codes, 000003DB through 000003EA. The keys are
        /// assigned in the order the cases are written rather than by code value, and codes 23 and
        /// 24 share 000003EB. Codes 0–4, 6 and 8 have no case and return string.Empty, even though
        /// BeamSide and SupportSide map them.
        /// </summary>
        public static string InterfaceBetween(int p)
        {
            // Trace: the listed order 5, 7, 9, 10, 21, 22, 19, 20, 11, 13, 15, 17, 12, 14, 16, 18
            // steps the key up by one each time. So p = 21 returns 000003DF and p = 12 returns
            // 000003E7.
            switch (p)
            {
                case 5:
                    return ENStrings.REPORT_SCR_000003DB;
                case 7:
                    return ENStrings.REPORT_SCR_000003DC;
                case 9:
                    return ENStrings.REPORT_SCR_000003DD;
                case 10:
                    return ENStrings.REPORT_SCR_000003DE;
                case 21:
                    return ENStrings.REPORT_SCR_000003DF;
                case 22:
                    return ENStrings.REPORT_SCR_000003E0;
                case 19:
                    return ENStrings.REPORT_SCR_000003E1;
                case 20:
                    return ENStrings.REPORT_SCR_000003E2;
                case 11:
                    return ENStrings.REPORT_SCR_000003E3;
                case 13:
                    return ENStrings.REPORT_SCR_000003E4;
                case 15:
                    return ENStrings.REPORT_SCR_000003E5;
                case 17:
                    return ENStrings.REPORT_SCR_000003E6;
                case 12:
                    return ENStrings.REPORT_SCR_000003E7;
                case 14:
                    return ENStrings.REPORT_SCR_000003E8;
                case 16:
                    return ENStrings.REPORT_SCR_000003E9;
                case 18:
                    return ENStrings.REPORT_SCR_000003EA;
                // 24 is listed before 23; both return one key, so the order has no effect.
                case 24:
                    return ENStrings.REPORT_SCR_000003EB;
                case 23:
                    return ENStrings.REPORT_SCR_000003EB;
            }

            // Taken for 0–4, 6, 8, every code above 24 and every negative code.
            return string.Empty;
        }

        /// <summary>
        /// Covers only six codes, 19, 20, 12, 14, 16 and 18, giving REPORT_JOA_00000017 to 0000001C
        /// in that listed order; every other code returns string.Empty. These six are all codes for
        /// which SupportSide returns the Column key, but SupportSide also returns it for 3 and 4,
        /// which are absent here.
        /// </summary>
        public static string GussetEndPlateInterface(int p)
        {
            // Trace: p = 14 is the fourth case listed, so it returns the fourth key of the run,
            // REPORT_JOA_0000001A.
            switch (p)
            {
                case 19:
                    return ENStrings.REPORT_JOA_00000017;
                case 20:
                    return ENStrings.REPORT_JOA_00000018;
                case 12:
                    return ENStrings.REPORT_JOA_00000019;
                case 14:
                    return ENStrings.REPORT_JOA_0000001A;
                case 16:
                    return ENStrings.REPORT_JOA_0000001B;
                case 18:
                    return ENStrings.REPORT_JOA_0000001C;
            }

            // Any code besides the six listed, such as 13 or 3, returns an empty string.
            return string.Empty;
        }

        /// <summary>
        /// Maps eight codes, 5 through 10 plus 21 and 22, to REPORT_JOA_0000001D through 00000024,
        /// again stepping one key per case in written order. Because 9 is listed before 8, p = 9
        /// returns 00000020 and p = 8 returns 00000021, not the other way round.
        /// </summary>
        public static string InterfaceOFBranchesBetween(int p)
        {
            switch (p)
            {
                case 5:
                    return ENStrings.REPORT_JOA_0000001D;
                case 6:
                    return ENStrings.REPORT_JOA_0000001E;
                case 7:
                    return ENStrings.REPORT_JOA_0000001F;
                case 9:
                    return ENStrings.REPORT_JOA_00000020;
                case 8:
                    return ENStrings.REPORT_JOA_00000021;
                case 10:
                    return ENStrings.REPORT_JOA_00000022;
                case 21:
                    return ENStrings.REPORT_JOA_00000023;
                case 22:
                    return ENStrings.REPORT_JOA_00000024;
            }

            // Reached for 0–4, 11–20, 23–24 and anything outside 0–24.
            return string.Empty;
        }

        /// <summary>
        /// Uses a code range of its own: 0, 1, 2 and 39 through 69. Codes 3 to 38, negatives and
        /// anything above 69 return string.Empty. Code 0 returns REPORT_JOA_00000016, the key
        /// ChordID names.
        /// </summary>
        public static string BranchPosition(int p)
        {
            // From 39 to 52 the key climbs with the code, from REPORT_JOA_00000027 up to 00000034.
            // The triplets 53–55, 56–58 and 59–61 get no new keys; each repeats 0000002D, 0000002E
            // and 0000002F, the results of 45, 46 and 47. So p = 57 returns the same text as p =
            // 46.
            switch (p)
            {
                case 0:
                    return ENStrings.REPORT_JOA_00000016;
                case 1:
                    return ENStrings.REPORT_JOA_00000025;
                case 2:
                    return ENStrings.REPORT_JOA_00000026;
                case 39:
                    return ENStrings.REPORT_JOA_00000027;
                case 40:
                    return ENStrings.REPORT_JOA_00000028;
                case 41:
                    return ENStrings.REPORT_JOA_00000029;
                case 42:
                    return ENStrings.REPORT_JOA_0000002A;
                case 43:
                    return ENStrings.REPORT_JOA_0000002B;
                case 44:
                    return ENStrings.REPORT_JOA_0000002C;
                case 45:
                    return ENStrings.REPORT_JOA_0000002D;
                case 46:
                    return ENStrings.REPORT_JOA_0000002E;
                case 47:
                    return ENStrings.REPORT_JOA_0000002F;
                case 48:
                    return ENStrings.REPORT_JOA_00000030;
                case 49:
                    return ENStrings.REPORT_JOA_00000031;
                case 50:
                    return ENStrings.REPORT_JOA_00000032;
                case 51:
                    return ENStrings.REPORT_JOA_00000033;
                case 52:
                    return ENStrings.REPORT_JOA_00000034;
                // First of the three repeated triplets. Editing key 0000002D changes the text for
                // codes 45, 53, 56 and 59 together.
                case 53:
                    return ENStrings.REPORT_JOA_0000002D;
                case 54:
                    return ENStrings.REPORT_JOA_0000002E;
                case 55:
                    return ENStrings.REPORT_JOA_0000002F;
                case 56:
                    return ENStrings.REPORT_JOA_0000002D;
                case 57:
                    return ENStrings.REPORT_JOA_0000002E;
                case 58:
                    return ENStrings.REPORT_JOA_0000002F;
                case 59:
                    return ENStrings.REPORT_JOA_0000002D;
                case 60:
                    return ENStrings.REPORT_JOA_0000002E;
                case 61:
                    return ENStrings.REPORT_JOA_0000002F;
                // Keys resume at 00000035, the one after code 52's key, so 62–69 extend the 39–52
                // sequence without a gap and end at 0000003C.
                case 62:
                    return ENStrings.REPORT_JOA_00000035;
                case 63:
                    return ENStrings.REPORT_JOA_00000036;
                case 64:
                    return ENStrings.REPORT_JOA_00000037;
                case 65:
                    return ENStrings.REPORT_JOA_00000038;
                case 66:
                    return ENStrings.REPORT_JOA_00000039;
                case 67:
                    return ENStrings.REPORT_JOA_0000003A;
                case 68:
                    return ENStrings.REPORT_JOA_0000003B;
                case 69:
                    return ENStrings.REPORT_JOA_0000003C;
            }

            // Reached for 3–38, negative codes and codes above 69.
            return string.Empty;
        }

        /// <summary>
        /// From here on each member is an expression-bodied property. It has no backing field and
        /// reads ENStrings again on every access, so it returns whatever that entry gives at the
        /// time of the call. Several properties share one key with another property or with a
        /// selector result, and editing such a key changes every label that uses it.
        /// </summary>
        public static string MultipleRowsTitle => ENStrings.REPORT_SCR_0000041B;
        public static string PlasticDistributionLimit => ENStrings.REPORT_SCR_0000041C;
        public static string PlateBeamSide => ENStrings.REPORT_SCR_0000041D;
        public static string PlateSupportSide => ENStrings.REPORT_SCR_0000041E;
        public static string ReducedResistance => ENStrings.REPORT_SCR_0000041F;
        public static string RibStiffeners => ENStrings.REPORT_SCR_00000420;
        public static string RowAloneTitle => ENStrings.REPORT_SCR_00000421;
        public static string RowTitle => ENStrings.REPORT_SCR_00000422;
        public static string ShearPlate => ENStrings.REPORT_SCR_00000423;
        public static string ShearPlateTitle => ENStrings.REPORT_SCR_00000424;
        public static string StructuralIntegrityAngleSide => ENStrings.REPORT_SCR_00000425;
        public static string StructuralIntegrityApplies => ENStrings.REPORT_SCR_00000426;
        public static string StructuralIntegrityBeamSide => ENStrings.REPORT_SCR_00000427;
        public static string StructuralIntegrityPlateSide => ENStrings.REPORT_SCR_00000428;
        public static string StructuralIntegrityColumnSide => ENStrings.REPORT_SCR_00000429;
        public static string StructuralIntegritySupportSide => ENStrings.REPORT_SCR_0000042A;
        /// <summary>
        /// Reads REPORT_SCR_000003D9, the same entry SupportSide returns for code 0.
        /// </summary>
        public static string Support => ENStrings.REPORT_SCR_000003D9;
        public static string SupportFlangeWeldSize => ENStrings.REPORT_SCR_0000042B;
        public static string SupportWebWeldSize => ENStrings.REPORT_SCR_0000042C;
        public static string TensionZone => ENStrings.REPORT_SCR_0000042D;
        public static string TensionZoneTStubs => ENStrings.REPORT_SCR_0000042E;
        public static string Thickness => ENStrings.REPORT_SCR_0000042F;
        public static string ThicknessToPreventPunchingShearFailure => ENStrings.REPORT_SCR_00000430;
        public static string TopCopeDepth => ENStrings.REPORT_SCR_00000431;
        public static string TopCopeLength => ENStrings.REPORT_SCR_00000432;
        public static string TransversalBoltSpacing => ENStrings.REPORT_SCR_00000433;
        /// <summary>
        /// The top- and bottom-flange spacing and edge-distance variants each have their own key,
        /// 000004C1 to 000004C4 across this group, separate from the general TransversalBoltSpacing
        /// and TransversalEdgeDistance. Renaming one does not rename the others.
        /// </summary>
        public static string TopFlangeTransversalBoltSpacing => ENStrings.REPORT_SCR_000004C1;
        public static string BottomFlangeTransversalBoltSpacing => ENStrings.REPORT_SCR_000004C2;
        public static string TransversalEdgeDistance => ENStrings.REPORT_SCR_00000434;
        public static string TopFlangeTransversalEdgeDistance => ENStrings.REPORT_SCR_000004C3;
        public static string BottomFlangeTransversalEdgeDistance => ENStrings.REPORT_SCR_000004C4;
        public static string TransverseStiffeners => ENStrings.REPORT_SCR_00000435;
        public static string TransverseStiffenersBottom => ENStrings.REPORT_SCR_00000436;
        public static string TransverseStiffenersTop => ENStrings.REPORT_SCR_00000437;
        public static string TriangularLimitOfBoltForces => ENStrings.REPORT_SCR_00000438;
        public static string TwoRowsTitle => ENStrings.REPORT_SCR_00000439;
        public static string VerticalBoltSpacing => ENStrings.REPORT_SCR_0000043A;
        public static string VerticalDistanceBetweenExtremeBolts => ENStrings.REPORT_SCR_0000043B;
        public static string VerticalEdgeDistance => ENStrings.REPORT_SCR_000001CE;
        public static string VerticalShearZone => ENStrings.REPORT_SCR_0000043C;
        public static string WebThickness => ENStrings.REPORT_SCR_00000265;
        public static string WebPlate => ENStrings.REPORT_SCR_0000043D;
        public static string WeldSize => ENStrings.REPORT_SCR_000001DB;
        public static string Width => ENStrings.REPORT_SCR_000001DD;
        public static string HaunchFlangeAndWebCompression => ENStrings.REPORT_SCR_0000043E;
        public static string Group => ENStrings.REPORT_SCR_0000043F;
        public static string Anchors => ENStrings.REPORT_SCR_00000440;
        public static string Area => ENStrings.REPORT_SCR_0000026A;
        /// <summary>
        /// Reads REPORT_SCR_00000342, the key TensionID names, so the constant and this property
        /// point at one entry.
        /// </summary>
        public static string Tension => ENStrings.REPORT_SCR_00000342;
        public static string Shear => ENStrings.REPORT_SCR_00000441;
        public static string ShearKey => ENStrings.REPORT_SCR_00000442;
        /// <summary>
        /// Same key that SupportSide returns for codes 23 and 24.
        /// </summary>
        public static string BasePlate => ENStrings.REPORT_SCR_000003DA;
        public static string TensileBreakOutBmpName => ENStrings.REPORT_SCR_00000443;
        public static string ShearBreakOutBmpName => ENStrings.REPORT_SCR_00000444;
        public static string TensileAnchorGroupsResults => ENStrings.REPORT_SCR_00000445;
        public static string ShearAnchorGroupsResults => ENStrings.REPORT_SCR_00000446;
        public static string MinimumWebPlateCapacitiesMajor => ENStrings.REPORT_SCR_00000447;
        public static string MinimumWebPlateCapacitiesMinor => ENStrings.REPORT_SCR_00000448;
        public static string MinimumFlangePlateCapacitiesMajor => ENStrings.REPORT_SCR_00000449;
        public static string MinimumFlangePlateCapacitiesMinor => ENStrings.REPORT_SCR_0000044A;
        public static string MinimumInteriorFlangePlateCapacitiesMajor => ENStrings.REPORT_SCR_0000044B;
        public static string MinimumInteriorFlangePlateCapacitiesMinor => ENStrings.REPORT_SCR_0000044C;
        public static string WeldDesign => ENStrings.REPORT_SCR_0000044D;
        public static string EffectiveWidthBeamFlange => ENStrings.REPORT_SCR_000004B4;
        public static string EffectiveWidthBeamFlangeBottom => ENStrings.REPORT_SCR_000004B5;
        public static string TensionTransverseStiffeners => ENStrings.REPORT_SCR_0000044E;
        public static string CompressionTransverseStiffeners => ENStrings.REPORT_SCR_0000044F;
        public static string Welds => ENStrings.REPORT_SCR_00000450;
        public static string FlangeWeldSizeRequiredThroat => ENStrings.REPORT_SCR_00000451;
        public static string WebWeldSizeRequiredThroat => ENStrings.REPORT_SCR_00000452;

        /// <summary>
        /// The four angle labels take the consecutive keys 000003EC to 000003EF. AngleTitle further
        /// down reuses AngleSide's key, 000003EE.
        /// </summary>
        public static string Angle => ENStrings.REPORT_SCR_000003EC;
        public static string AngleBeamSide => ENStrings.REPORT_SCR_000003ED;
        public static string AngleSide => ENStrings.REPORT_SCR_000003EE;
        public static string AngleSupportSide => ENStrings.REPORT_SCR_000003EF;


        public static string DirectlyBolted => ENStrings.REPORT_SCR_00000453;
        public static string DirectlyWelded => ENStrings.REPORT_SCR_00000454;
        /// <summary>
        /// BraceSide and GussetSide share their keys with the Brace and Gusset properties further
        /// down, so each pair always shows the same text.
        /// </summary>
        public static string BraceSide => ENStrings.REPORT_SCR_00000455;
        public static string GussetSide => ENStrings.REPORT_SCR_00000456;
        public static string MaxThicknessOfTabPlates => ENStrings.REPORT_SCR_00000457;
        public static string MaxThicknessOfGussetPlates => ENStrings.REPORT_SCR_00000458;
        public static string BraceIntersectionAngle => ENStrings.REPORT_SCR_00000459;
        public static string MaxGussetYieldLineSupportedTwoEdges => ENStrings.REPORT_SCR_0000045A;
        public static string GeneralChecks => ENStrings.REPORT_SCR_0000045B;
        public static string BraceInterfaceForces => ENStrings.REPORT_SCR_0000045C;
        public static string LoadCondition => ENStrings.REPORT_SCR_0000045D;
        public static string Capacities => ENStrings.REPORT_SCR_0000045E;
        public static string Dimensions => ENStrings.REPORT_SCR_0000045F;
        public static string BasePlateLongDim => ENStrings.REPORT_SCR_00000460;
        public static string BasePlateTransvDim => ENStrings.REPORT_SCR_00000461;
        public static string AnchorsEdgeDistance => ENStrings.REPORT_SCR_00000462;
        public static string AnchorSpacing => ENStrings.REPORT_SCR_00000463;
        public static string ConcreteCover => ENStrings.REPORT_SCR_000002DC;
        public static string EffectiveLength => ENStrings.REPORT_SCR_00000226;
        public static string AnalisysErrors => ENStrings.REPORT_SCR_00000464;
        public static string ReportFailedLoadCase => ENStrings.REPORT_SCR_00000465;
        public static string BasePlateDesignAxisMajor => ENStrings.REPORT_SCR_000003F0;
        public static string BasePlateDesignAxisMinor => ENStrings.REPORT_SCR_000003F1;
        public static string BearingPlate => ENStrings.REPORT_SCR_000003F2;
        /// <summary>
        /// Beam and Column read the keys named by BeamID and ColumnID and returned by BeamSide and
        /// SupportSide, so these labels and those selector results always match.
        /// </summary>
        public static string Beam => ENStrings.REPORT_SCR_000003BB;
        public static string BeamFlangeAndWebCompression => ENStrings.REPORT_SCR_000004AC;
        public static string BeamTopFlangeAndWebCompression => ENStrings.REPORT_SCR_000004AD;
        public static string BeamHaunch => ENStrings.REPORT_SCR_000003F4;
        public static string BeamSpanToDepthRatio => ENStrings.REPORT_SCR_000003F5;
        public static string BeamWebTension => ENStrings.REPORT_SCR_000003F6;
        public static string BoltDiameter => ENStrings.REPORT_SCR_000003F7;
        public static string BoltsNumber => ENStrings.REPORT_SCR_000003F8;
        public static string BoltsSpacing => ENStrings.REPORT_SCR_000003F9;
        public static string BottomCopeDepth => ENStrings.REPORT_SCR_000003FA;
        public static string BottomCopeLength => ENStrings.REPORT_SCR_000003FB;
        public static string BottomFlangeAngle => ENStrings.REPORT_SCR_000003FC;
        public static string Column => ENStrings.REPORT_SCR_000003BC;
        public static string ColumnFlangeBending => ENStrings.REPORT_SCR_000003FD;
        public static string ColumnWebDepthToThicknessRatio => ENStrings.REPORT_SCR_000003FE;
        public static string ColumnWebPanelShear => ENStrings.REPORT_SCR_000003FF;
        public static string ColumnWebTension => ENStrings.REPORT_SCR_00000208;
        public static string ColumnWebTransverseCompression => ENStrings.REPORT_SCR_00000400;
        public static string ColumnWebTransverseTension => ENStrings.REPORT_SCR_00000401;
        public static string CompressionZone => ENStrings.REPORT_SCR_00000402;
        public static string CompressionZoneUpperCase => ENStrings.REPORT_SCR_00000403;
        public static string CopeDepthToBeamDepthRatio => ENStrings.REPORT_SCR_00000404;
        public static string CopeLengthToSpanLengthRatio => ENStrings.REPORT_SCR_00000405;
        public static string CoverPlateLength => ENStrings.REPORT_SCR_00000406;
        public static string DesignCode => ENStrings.REPORT_SCR_00000407;
        public static string DiagonalStiffeners => ENStrings.REPORT_SCR_00000408;
        public static string Doublers => ENStrings.REPORT_SCR_00000409;
        public static string EffectiveResistance => ENStrings.REPORT_SCR_0000040A;
        public static string EndPlate => ENStrings.REPORT_SCR_0000040B;
        public static string EndPlateBeamSide => ENStrings.REPORT_SCR_0000040C;
        public static string EndPlateBending => ENStrings.REPORT_SCR_0000040D;
        public static string EndPlateSupportSide => ENStrings.REPORT_SCR_0000040E;
        public static string ExtendedEndPlate => ENStrings.REPORT_SCR_0000040F;
        public static string FinalForceInBoltRow => ENStrings.REPORT_SCR_00000410;
        public static string FlangeCoverPlate => ENStrings.REPORT_SCR_00000411;
        public static string FlangeWidth => ENStrings.REPORT_SCR_0000022D;
        public static string FlushExtensionLength => ENStrings.REPORT_SCR_00000498;
        public static string BottomFlushExtensionLength => ENStrings.REPORT_SCR_00000499;
        public static string HalfCoverSpliceLength => ENStrings.REPORT_SCR_00000413;
        public static string HorizontalBoltSpacing => ENStrings.REPORT_SCR_00000414;
        public static string HorizontalEdgeDistance => ENStrings.REPORT_SCR_00000415;
        public static string HorizontalShearZone => ENStrings.REPORT_SCR_00000416;
        public static string Length => ENStrings.REPORT_SCR_000000E2;
        public static string LesserCompressionResistances => ENStrings.REPORT_SCR_00000417;
        public static string LongitudinalBoltSpacing => ENStrings.REPORT_SCR_00000418;
        /// <summary>
        /// As with the transversal group, the top- and bottom-flange longitudinal variants have
        /// distinct keys, 000004BD to 000004C0, apart from the general longitudinal spacing and
        /// edge distance.
        /// </summary>
        public static string TopFlangeLongitudinalBoltSpacing => ENStrings.REPORT_SCR_000004BD;
        public static string BottomFlangeLongitudinalBoltSpacing => ENStrings.REPORT_SCR_000004BE;
        public static string LongitudinalEdgeDistance => ENStrings.REPORT_SCR_00000296;
        public static string TopFlangeLongitudinalEdgeDistance => ENStrings.REPORT_SCR_000004BF;
        public static string BottomFlangeLongitudinalEdgeDistance => ENStrings.REPORT_SCR_000004C0;
        public static string MinimumBeamSetback => ENStrings.REPORT_SCR_00000419;
        public static string MorrisStiffener => ENStrings.REPORT_SCR_0000041A;
        public static string MinimumDistanceToHSSWallFace => ENStrings.REPORT_MAR_0000000C;
        public static string NumberOfBolts => ENStrings.REPORT_SCR_00000146;
        public static string BendingMomentAxialTension => ENStrings.REPORT_MAR_0000000D;
        /// <summary>
        /// These HSSMK_ properties come in pairs that each read a single REPORT_CAR_ key: 00000052
        /// for both width entries, 00000053 for both width-to-thickness entries and 00000054 for
        /// both class entries. HSSMK_PlateThickness is the only one with a key of its own.
        /// </summary>
        public static string HSSMK_BeamWidthToColumn => ENStrings.REPORT_CAR_00000052;
        public static string HSSMK_BeamWidth => ENStrings.REPORT_CAR_00000052;
        public static string HSSMK_BeamWidthToThickness => ENStrings.REPORT_CAR_00000053;
        public static string HSSMK_ColumnWidthToThickness => ENStrings.REPORT_CAR_00000053;
        public static string HSSMK_BeamClass => ENStrings.REPORT_CAR_00000054;
        public static string HSSMK_ColumnClass => ENStrings.REPORT_CAR_00000054;
        public static string HSSMK_PlateThickness => ENStrings.REPORT_CAR_00000057;
        public static string PlateLength => ENStrings.REPORT_CAR_00000055;
        public static string PlateWidth => ENStrings.REPORT_CAR_00000056;
        public static string CompressionZoneCapacities => ENStrings.REPORT_SCR_000004B6;
        /// <summary>
        /// The effective weld throat thickness and its top-flange, bottom-flange and web variants
        /// take REPORT_JOA_00000001 to 00000004 in that order.
        /// </summary>
        public static string EffectiveWeldThroatThickness => ENStrings.REPORT_JOA_00000001;
        public static string TopFlangeEffectiveWeldThroatThickness => ENStrings.REPORT_JOA_00000002;
        public static string BottomFlangeEffectiveWeldThroatThickness => ENStrings.REPORT_JOA_00000003;
        public static string WebEffectiveWeldThroatThickness => ENStrings.REPORT_JOA_00000004;
        public static string CriticalBolt => ENStrings.REPORT_GON_00000013;
        public static string CenterOfGravity => ENStrings.REPORT_CAR_0000001F;
        public static string InstantaneousCenter => ENStrings.REPORT_CAR_00000020;
        public static string BoltGroupC => ENStrings.REPORT_GON_00000016;
        public static string NeutralAxisDepth => ENStrings.REPORT_GON_00000017;
        public static string EffectiveWidth => ENStrings.REPORT_GON_00000018;
        public static string InertiaAboutNeutralAxis => ENStrings.REPORT_GON_00000019;
        public static string BoltGroupAnalysisResults => ENStrings.REPORT_GON_0000001A;
        public static string HorizontalSpacing => ENStrings.REPORT_GON_0000001B;
        public static string VerticalSpacing => ENStrings.REPORT_GON_0000001C;
        public static string WeldGroupAnalysisResults => ENStrings.REPORT_CAR_00000021;
        public static string WeldGroupLengthX => ENStrings.REPORT_CAR_00000022;
        public static string WeldGroupLengthY => ENStrings.REPORT_CAR_00000023;
        public static string WeldGroupLengthZ => ENStrings.REPORT_CAR_00000024;
        public static string WeldGroupInertiaX => ENStrings.REPORT_CAR_00000025;
        public static string WeldGroupInertiaY => ENStrings.REPORT_CAR_00000026;
        public static string WeldGroupInertiaZ => ENStrings.REPORT_CAR_00000027;
        public static string GeneralChecksForBranchesAndGusset => ENStrings.REPORT_JOA_0000003D;
        /// <summary>
        /// Reads REPORT_JOA_0000006F, the same entry that Description returns for
        /// GussetToBraceConnectors.None_Welded.
        /// </summary>
        public static string ClawAngleConnection => ENStrings.REPORT_JOA_0000006F;
        /// <summary>
        /// These keys run REPORT_JOA_0000005A–5B, 5F–61 and 63–66. BRAC_CLAW_Bolts_Shear_Bearing is
        /// the exception, reading 00000070 out of that sequence.
        /// </summary>
        public static string BRAC_CLAW_BraceLongitudinalEdgeDistanceAe1 => ENStrings.REPORT_JOA_0000005A;
        public static string BRAC_CLAW_BraceTransversalEdgeDistanceAe3 => ENStrings.REPORT_JOA_0000005B;
        public static string BRAC_SPL_SplicePlateLongitudinalEdgeDistanceAe1 => ENStrings.REPORT_JOA_0000005F;
        public static string BRAC_SPL_SplicePlateTransversalEdgeDistanceAe3 => ENStrings.REPORT_JOA_00000060;
        public static string DB_GussetPlateLongitudinalEdgeDistanceAe1 => ENStrings.REPORT_JOA_00000061;
        public static string BRAC_CLAW_Bolts_Shear_Bearing => ENStrings.REPORT_JOA_00000070;
        public static string BRAC_CLAW_Tear_Out => ENStrings.REPORT_JOA_00000063;
        public static string BRAC_CLAW_Axial_Tension => ENStrings.REPORT_JOA_00000064;
        public static string BRAC_CLAW_Block_Shear => ENStrings.REPORT_JOA_00000065;
        public static string BRAC_CLAW_Axial_Compression => ENStrings.REPORT_JOA_00000066;
        /// <summary>
        /// Reads 000003EE, the same key as AngleSide.
        /// </summary>
        public static string AngleTitle => ENStrings.REPORT_SCR_000003EE;
        /// <summary>
        /// Gusset and Brace repeat the keys of GussetSide and BraceSide.
        /// </summary>
        public static string Gusset => ENStrings.REPORT_SCR_00000456;
        public static string Brace => ENStrings.REPORT_SCR_00000455;
        public static string SplicePlates => ENStrings.REPORT_JOA_00000071;
        public static string CapPlateHSSOnlyAxialLoad => ENStrings.REPORT_MAR_00000061;
        /// <summary>
        /// The closing group uses the REPORT_SER_ series, 00000021 to 00000029 in order, and none
        /// of these keys is shared with another member.
        /// </summary>
        public static string EndTeeConnection => ENStrings.REPORT_SER_00000021;
        public static string CoverPlates => ENStrings.REPORT_SER_00000022;
        public static string GussetBoltedSide => ENStrings.REPORT_SER_00000023;
        public static string BraceBoltedSide => ENStrings.REPORT_SER_00000024;
        public static string BraceWeldedSide => ENStrings.REPORT_SER_00000025;
        public static string PlateWidthAttachedToBrace => ENStrings.REPORT_SER_00000026;
        public static string BraceEndTeeWeldSize => ENStrings.REPORT_SER_00000027;
        public static string EndTeeTabToCapPlateWeldSize => ENStrings.REPORT_SER_00000028;
        public static string SlottedBraceWeldSize => ENStrings.REPORT_SER_00000029;
    }
}
