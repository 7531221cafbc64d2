/*
 * Maps a set of integer capacity-check codes, 0 through 42, to three facts each: the code's
 * identifier as text, a description string taken from AISCTrussStrings, and a DataType tag. The
 * public constants are the only keys. Name, Description and Type each switch on them independently
 * and share no state, so they can be called in any order. A code with no matching case falls to
 * each switch's default. That default is an empty string for Name and Description but
 * DataType.Integer for Type. A new code therefore needs a constant and a case in all three
 * switches to stay consistent.
 */
namespace AISCTrussConnectionDesign.LanguageStrings
{
    using System;
    using General.Core;

    public static class CapacityDescriptors
    {
        /// <summary>
        /// The codes run without gaps from 0 to 42, and each one is a case label in three switches.
        /// Every value must stay distinct, because two constants with the same value would stop
        /// those switches compiling. Members ending in Tension and Compression come in adjacent
        /// pairs up to 11: an even code for tension and the next odd code for compression.
        /// </summary>
        public const int HSSKGapChordWallPlastificationTension = 0;
        public const int HSSKGapChordWallPlastificationCompression = 1;
        public const int HSSKOverlappedChordWallPlastificationTension = 2;
        public const int HSSKOverlappedChordWallPlastificationCompression = 3;
        public const int HSSKGapShearYieldingTension = 4;
        public const int HSSKGapShearYieldingCompression = 5;
        public const int HSSChordShearOfSideWallsTension = 6;
        public const int HSSChordShearOfSideWallsCompression = 7;
        public const int HSSLocalYieldingOfBranchDueToUnevenLoadDistributionTension = 8;
        public const int HSSLocalYieldingOfBranchDueToUnevenLoadDistributionCompression = 9;
        /// <summary>
        /// The Overlapped variants of branch local yielding get their own tension and compression
        /// codes, 10 and 11, separate from 8 and 9, though Description maps all four to one string.
        /// </summary>
        public const int HSSOverlappedLocalYieldingOfBranchDueToUnevenLoadDistributionTension = 10;
        public const int HSSOverlappedLocalYieldingOfBranchDueToUnevenLoadDistributionCompression = 11;
        /// <summary>
        /// Three weld codes, 12 to 14, split weld strength into the plain, overlapped and
        /// overlapping branch. Description gives all three the same text, and Type tags them
        /// Double.
        /// </summary>
        public const int HSSWeldStrength = 12;
        public const int HSSOverlappedBranchWeldStrength = 13;
        public const int HSSOverlappingBranchWeldStrength = 14;
        public const int HSSShearYielding = 15;
        public const int HSSChordWallPlastification = 16;
        public const int HSSLocalYieldingOfChordSidewalls = 17;
        public const int HSSLocalCripplingOfChordSidewalls = 18;
        /// <summary>
        /// Codes 19 to 22 give one interaction entry per branch, numbered 1 to 4. Unlike the
        /// capacities before them, Type reports these as Integer, and each has its own description
        /// string.
        /// </summary>
        public const int HSSBranch1Interaction = 19;
        public const int HSSBranch2Interaction = 20;
        public const int HSSBranch3Interaction = 21;
        public const int HSSBranch4Interaction = 22;
        /// <summary>
        /// From 23 to 35 the codes cover moment checks, in-plane and out-of-plane; Type tags this
        /// whole range Status rather than Double.
        /// </summary>
        public const int HSSMomentInPlaneChordPlastification = 23;
        public const int HSSMomentInPlaneShearYielding = 24;
        public const int HSSMomentOutOfPlaneChordPlastification = 25;
        public const int HSSMomentOutOfPlaneShearYielding = 26;
        public const int HSSMomentInPlaneChordWallPlastification = 27;
        public const int HSSMomentInPlaneSidewallLocalYielding = 28;
        public const int HSSMomentInPlaneLocalYieldingOfBranchDueUnevenLoadDistribution = 29;
        public const int HSSMomentOutOfPlaneChordWallPlastification = 30;
        public const int HSSMomentOutOfPlaneSidewallLocalYielding = 31;
        public const int HSSMomentOutOfPlaneLocalYieldingOfBranchDueUnevenLoadDistribution = 32;
        public const int HSSMomentOutOfPlaneChordDistortionalFailure = 33;
        public const int HSSMomentInPlaneWeldStrength = 34;
        public const int HSSMomentOutOfPlaneWeldStrength = 35;
        /// <summary>
        /// Moment interaction has entries for branches 1 and 2 only. The axial interaction codes at
        /// 19 to 22 and the weld interaction codes at 39 to 42 run to branch 4.
        /// </summary>
        public const int HSSBranch1MomentInteraction = 36;
        public const int HSSBranch2MomentInteraction = 37;
        /// <summary>
        /// Code 38 is a single weld interaction entry, separate from the per-branch weld
        /// interaction codes 39 to 42 that follow. Description gives it its own string, distinct
        /// from the one shared by 39 to 42.
        /// </summary>
        public const int HSSWeldStrengthInteractionRatio = 38;
        public const int HSSBranchWeldInteractionBranch1 = 39;
        public const int HSSBranchWeldInteractionBranch2 = 40;
        public const int HSSBranchWeldInteractionBranch3 = 41;
        public const int HSSBranchWeldInteractionBranch4 = 42;

        /// <summary>
        /// Returns the constant's own identifier spelled out, since each case returns the text of
        /// the name it matches. For example Name(12) gives "HSSWeldStrength" and Name(20) gives
        /// "HSSBranch2Interaction". Any value outside 0 to 42, such as -1 or 43, gives an empty
        /// string. The text is written out by hand, so renaming a constant does not change what
        /// this returns.
        /// </summary>
        public static string Name(int Index)
        {
            switch (Index)
            {
                case HSSKGapChordWallPlastificationTension: return "HSSKGapChordWallPlastificationTension";
                case HSSKGapChordWallPlastificationCompression: return "HSSKGapChordWallPlastificationCompression";
                case HSSKOverlappedChordWallPlastificationTension: return "HSSKOverlappedChordWallPlastificationTension";
                case HSSKOverlappedChordWallPlastificationCompression: return "HSSKOverlappedChordWallPlastificationCompression";
                case HSSKGapShearYieldingTension: return "HSSKGapShearYieldingTension";
                case HSSKGapShearYieldingCompression: return "HSSKGapShearYieldingCompression";
                case HSSChordShearOfSideWallsTension: return "HSSChordShearOfSideWallsTension";
                case HSSChordShearOfSideWallsCompression: return "HSSChordShearOfSideWallsCompression";
                case HSSLocalYieldingOfBranchDueToUnevenLoadDistributionTension: return "HSSLocalYieldingOfBranchDueToUnevenLoadDistributionTension";
                case HSSLocalYieldingOfBranchDueToUnevenLoadDistributionCompression: return "HSSLocalYieldingOfBranchDueToUnevenLoadDistributionCompression";
                case HSSOverlappedLocalYieldingOfBranchDueToUnevenLoadDistributionTension: return "HSSOverlappedLocalYieldingOfBranchDueToUnevenLoadDistributionTension";
                case HSSOverlappedLocalYieldingOfBranchDueToUnevenLoadDistributionCompression: return "HSSOverlappedLocalYieldingOfBranchDueToUnevenLoadDistributionCompression";
                case HSSWeldStrength: return "HSSWeldStrength";
                case HSSOverlappedBranchWeldStrength: return "HSSOverlappedBranchWeldStrength";
                case HSSOverlappingBranchWeldStrength: return "HSSOverlappingBranchWeldStrength";
                case HSSShearYielding: return "HSSShearYielding";
                case HSSChordWallPlastification: return "HSSChordWallPlastification";
                case HSSLocalYieldingOfChordSidewalls: return "HSSLocalYieldingOfChordSidewalls";
                case HSSLocalCripplingOfChordSidewalls: return "HSSLocalCripplingOfChordSidewalls";
                case HSSBranch1Interaction: return "HSSBranch1Interaction";
                case HSSBranch2Interaction: return "HSSBranch2Interaction";
                case HSSBranch3Interaction: return "HSSBranch3Interaction";
                case HSSBranch4Interaction: return "HSSBranch4Interaction";
                case HSSMomentInPlaneChordPlastification: return "HSSMomentInPlaneChordPlastification";
                case HSSMomentInPlaneShearYielding: return "HSSMomentInPlaneShearYielding";
                case HSSMomentOutOfPlaneChordPlastification: return "HSSMomentOutOfPlaneChordPlastification";
                case HSSMomentOutOfPlaneShearYielding: return "HSSMomentOutOfPlaneShearYielding";
                case HSSMomentInPlaneChordWallPlastification: return "HSSMomentInPlaneChordWallPlastification";
                case HSSMomentInPlaneSidewallLocalYielding: return "HSSMomentInPlaneSidewallLocalYielding";
                case HSSMomentInPlaneLocalYieldingOfBranchDueUnevenLoadDistribution: return "HSSMomentInPlaneLocalYieldingOfBranchDueUnevenLoadDistribution";
                case HSSMomentOutOfPlaneChordWallPlastification: return "HSSMomentOutOfPlaneChordWallPlastification";
                case HSSMomentOutOfPlaneSidewallLocalYielding: return "HSSMomentOutOfPlaneSidewallLocalYielding";
                case HSSMomentOutOfPlaneLocalYieldingOfBranchDueUnevenLoadDistribution: return "HSSMomentOutOfPlaneLocalYieldingOfBranchDueUnevenLoadDistribution";
                case HSSMomentOutOfPlaneChordDistortionalFailure: return "HSSMomentOutOfPlaneChordDistortionalFailure";
                case HSSMomentInPlaneWeldStrength: return "HSSMomentInPlaneWeldStrength";
                case HSSMomentOutOfPlaneWeldStrength: return "HSSMomentOutOfPlaneWeldStrength";
                case HSSBranch1MomentInteraction: return "HSSBranch1MomentInteraction";
                case HSSBranch2MomentInteraction: return "HSSBranch2MomentInteraction";
                case HSSWeldStrengthInteractionRatio: return "HSSWeldStrengthInteractionRatio";
                case HSSBranchWeldInteractionBranch1: return "HSSBranchWeldInteractionBranch1";
                case HSSBranchWeldInteractionBranch2: return "HSSBranchWeldInteractionBranch2";
                case HSSBranchWeldInteractionBranch3: return "HSSBranchWeldInteractionBranch3";
                case HSSBranchWeldInteractionBranch4: return "HSSBranchWeldInteractionBranch4";
                // An unknown code yields an empty string rather than an exception, so an empty
                // result is the only sign that the code had no case.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Forwards to the two-argument overload with 0 as the second argument, so Description(12)
        /// is Description(12, 0).
        /// </summary>
        public static string Description(int Index)
        {
            return Description(Index, 0);
        }

        /// <summary>
        /// Looks up the description string for a code by a switch on Index. Many codes share one
        /// string, and every tension and compression pair does. REPORT_SER_00000007, for instance,
        /// is returned for codes 0 to 3, 16, 27 and 30. Tracing Description(5): code 5 is
        /// HSSKGapShearYieldingCompression, which returns REPORT_SER_00000004. That is the same
        /// string as codes 4, 15, 24 and 26.
        /// </summary>
        public static string Description(int Index, int ConnectionTypeID)
        {
            switch (Index)
            {
                case HSSKGapChordWallPlastificationTension: return AISCTrussStrings.REPORT_SER_00000007;
                case HSSKGapChordWallPlastificationCompression: return AISCTrussStrings.REPORT_SER_00000007;
                case HSSKOverlappedChordWallPlastificationTension: return AISCTrussStrings.REPORT_SER_00000007;
                case HSSKOverlappedChordWallPlastificationCompression: return AISCTrussStrings.REPORT_SER_00000007;
                // REPORT_SER_00000004 also serves HSSShearYielding and both moment shear yielding
                // codes further down.
                case HSSKGapShearYieldingTension: return AISCTrussStrings.REPORT_SER_00000004;
                case HSSKGapShearYieldingCompression: return AISCTrussStrings.REPORT_SER_00000004;
                case HSSChordShearOfSideWallsTension: return AISCTrussStrings.REPORT_SER_00000026;
                case HSSChordShearOfSideWallsCompression: return AISCTrussStrings.REPORT_SER_00000026;
                // Branch local yielding shares REPORT_SER_00000027 in all four forms: plain and
                // overlapped, tension and compression. The two moment codes for the same check use
                // it too.
                case HSSLocalYieldingOfBranchDueToUnevenLoadDistributionTension: return AISCTrussStrings.REPORT_SER_00000027;
                case HSSLocalYieldingOfBranchDueToUnevenLoadDistributionCompression: return AISCTrussStrings.REPORT_SER_00000027;
                case HSSOverlappedLocalYieldingOfBranchDueToUnevenLoadDistributionTension: return AISCTrussStrings.REPORT_SER_00000027;
                case HSSOverlappedLocalYieldingOfBranchDueToUnevenLoadDistributionCompression: return AISCTrussStrings.REPORT_SER_00000027;
                // All weld strength codes, axial and moment, share REPORT_SER_00000040.
                case HSSWeldStrength: return AISCTrussStrings.REPORT_SER_00000040;
                case HSSOverlappedBranchWeldStrength: return AISCTrussStrings.REPORT_SER_00000040;
                case HSSOverlappingBranchWeldStrength: return AISCTrussStrings.REPORT_SER_00000040;
                case HSSShearYielding: return AISCTrussStrings.REPORT_SER_00000004;
                case HSSChordWallPlastification: return AISCTrussStrings.REPORT_SER_00000007;
                case HSSLocalYieldingOfChordSidewalls: return AISCTrussStrings.REPORT_SER_00000043;
                case HSSLocalCripplingOfChordSidewalls: return AISCTrussStrings.REPORT_SER_00000044;
                // Each branch interaction code gets a distinct string.
                case HSSBranch1Interaction: return AISCTrussStrings.REPORT_SER_00000048;
                case HSSBranch2Interaction: return AISCTrussStrings.REPORT_SER_00000049;
                case HSSBranch3Interaction: return AISCTrussStrings.REPORT_SER_0000004A;
                case HSSBranch4Interaction: return AISCTrussStrings.REPORT_SER_0000004B;
                // The moment checks mix keys. Some reuse the axial strings, such as chord wall
                // plastification and shear yielding. Others use REPORT_MAR keys, which appear in
                // this switch only for moment codes.
                case HSSMomentInPlaneChordPlastification: return AISCTrussStrings.REPORT_MAR_00000002;
                case HSSMomentInPlaneShearYielding: return AISCTrussStrings.REPORT_SER_00000004;
                case HSSMomentOutOfPlaneChordPlastification: return AISCTrussStrings.REPORT_MAR_00000002;
                case HSSMomentOutOfPlaneShearYielding: return AISCTrussStrings.REPORT_SER_00000004;
                case HSSMomentInPlaneChordWallPlastification: return AISCTrussStrings.REPORT_SER_00000007;
                case HSSMomentInPlaneSidewallLocalYielding: return AISCTrussStrings.REPORT_MAR_00000003;
                case HSSMomentInPlaneLocalYieldingOfBranchDueUnevenLoadDistribution: return AISCTrussStrings.REPORT_SER_00000027;
                case HSSMomentOutOfPlaneChordWallPlastification: return AISCTrussStrings.REPORT_SER_00000007;
                case HSSMomentOutOfPlaneSidewallLocalYielding: return AISCTrussStrings.REPORT_MAR_00000003;
                case HSSMomentOutOfPlaneLocalYieldingOfBranchDueUnevenLoadDistribution: return AISCTrussStrings.REPORT_SER_00000027;
                case HSSMomentOutOfPlaneChordDistortionalFailure: return AISCTrussStrings.REPORT_MAR_00000004;
                case HSSMomentInPlaneWeldStrength: return AISCTrussStrings.REPORT_SER_00000040;
                case HSSMomentOutOfPlaneWeldStrength: return AISCTrussStrings.REPORT_SER_00000040;
                case HSSBranch1MomentInteraction: return AISCTrussStrings.REPORT_MAR_00000007;
                case HSSBranch2MomentInteraction: return AISCTrussStrings.REPORT_MAR_00000008;
                // Code 38 has its own string, while codes 39 to 42 share one string whatever the
                // branch number.
                case HSSWeldStrengthInteractionRatio: return AISCTrussStrings.REPORT_SER_0000004D;
                case HSSBranchWeldInteractionBranch1: return AISCTrussStrings.REPORT_SER_00000065;
                case HSSBranchWeldInteractionBranch2: return AISCTrussStrings.REPORT_SER_00000065;
                case HSSBranchWeldInteractionBranch3: return AISCTrussStrings.REPORT_SER_00000065;
                case HSSBranchWeldInteractionBranch4: return AISCTrussStrings.REPORT_SER_00000065;
                // Same default as Name: an empty string for any code without a case.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns the DataType tag for a code, grouped by range: 0 to 18 give Double, 19 to 22
        /// give Integer, 23 to 35 give Status, and 36 to 42 give Integer. For example Type(18) is
        /// Double but Type(19) is Integer. The default also returns Integer, so this method alone
        /// cannot tell an unknown code such as 99 from a branch interaction code. An empty result
        /// from Name shows that a code is unknown.
        /// </summary>
        public static DataType Type(int Index)
        {
            switch (Index)
            {
                case HSSKGapChordWallPlastificationTension: return DataType.Double;
                case HSSKGapChordWallPlastificationCompression: return DataType.Double;
                case HSSKOverlappedChordWallPlastificationTension: return DataType.Double;
                case HSSKOverlappedChordWallPlastificationCompression: return DataType.Double;
                case HSSKGapShearYieldingTension: return DataType.Double;
                case HSSKGapShearYieldingCompression: return DataType.Double;
                case HSSChordShearOfSideWallsTension: return DataType.Double;
                case HSSChordShearOfSideWallsCompression: return DataType.Double;
                case HSSLocalYieldingOfBranchDueToUnevenLoadDistributionTension: return DataType.Double;
                case HSSLocalYieldingOfBranchDueToUnevenLoadDistributionCompression: return DataType.Double;
                case HSSOverlappedLocalYieldingOfBranchDueToUnevenLoadDistributionTension: return DataType.Double;
                case HSSOverlappedLocalYieldingOfBranchDueToUnevenLoadDistributionCompression: return DataType.Double;
                case HSSWeldStrength: return DataType.Double;
                case HSSOverlappedBranchWeldStrength: return DataType.Double;
                case HSSOverlappingBranchWeldStrength: return DataType.Double;
                case HSSShearYielding: return DataType.Double;
                case HSSChordWallPlastification: return DataType.Double;
                case HSSLocalYieldingOfChordSidewalls: return DataType.Double;
                case HSSLocalCripplingOfChordSidewalls: return DataType.Double;
                case HSSBranch1Interaction: return DataType.Integer;
                case HSSBranch2Interaction: return DataType.Integer;
                case HSSBranch3Interaction: return DataType.Integer;
                case HSSBranch4Interaction: return DataType.Integer;
                // Every moment check code from 23 to 35 is tagged Status; only the moment
                // interaction codes after this block return to Integer.
                case HSSMomentInPlaneChordPlastification: return DataType.Status;
                case HSSMomentInPlaneShearYielding: return DataType.Status;
                case HSSMomentOutOfPlaneChordPlastification: return DataType.Status;
                case HSSMomentOutOfPlaneShearYielding: return DataType.Status;
                case HSSMomentInPlaneChordWallPlastification: return DataType.Status;
                case HSSMomentInPlaneSidewallLocalYielding: return DataType.Status;
                case HSSMomentInPlaneLocalYieldingOfBranchDueUnevenLoadDistribution: return DataType.Status;
                case HSSMomentOutOfPlaneChordWallPlastification: return DataType.Status;
                case HSSMomentOutOfPlaneSidewallLocalYielding: return DataType.Status;
                case HSSMomentOutOfPlaneLocalYieldingOfBranchDueUnevenLoadDistribution: return DataType.Status;
                case HSSMomentOutOfPlaneChordDistortionalFailure: return DataType.Status;
                case HSSMomentInPlaneWeldStrength: return DataType.Status;
                case HSSMomentOutOfPlaneWeldStrength: return DataType.Status;
                case HSSBranch1MomentInteraction: return DataType.Integer;
                case HSSBranch2MomentInteraction: return DataType.Integer;
                case HSSWeldStrengthInteractionRatio: return DataType.Integer;
                case HSSBranchWeldInteractionBranch1: return DataType.Integer;
                case HSSBranchWeldInteractionBranch2: return DataType.Integer;
                case HSSBranchWeldInteractionBranch3: return DataType.Integer;
                case HSSBranchWeldInteractionBranch4: return DataType.Integer;
                default: return DataType.Integer;
            }
        }
    }
}
