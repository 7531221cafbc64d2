using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using MathExtensions;

namespace SteelConnectionElements
{
	public abstract class SteelConnection : CDFConnection
    {
        #region Constants

        /// <summary>
        /// Slant angles with an absolute value below this are treated as no slant by the HasAngle
        /// helpers.
        /// </summary>
        public const double CNX_MIN_SLANT_ANGLE = 1; //min slant (between beam alignment and orthogonal axis in elevation) allowed. Units are degrees
        public const double CNX_MAX_SKEW_ANGLE = 60; //max skew angle limit allowed. Units are degrees
        public const double CNX_MAX_SLOPE_ANGLE = 45; //max slope angle allowed. Units are degrees
        public const double CNX_MAX_SKEW_ANGLE_BENT_PLATE = 70; //max skew angle limit allowed for bent plate in DSC. Units are degrees
        public const double CNX_MIN_SKEW_ANGLE_BENT_PLATE = 5; //min skew angle limit allowed for bent plate in DSC. Units are degrees
        public const double CNX_MAX_BEAM_SPLICE_SLOPE_ANGLE = 15; //max slope angle allowed (beam splice). Units are degrees
        public const double CNX_MAX_BEAM_SPLICE_SLOPE_ANGLE_AISC = 30; //max slope allowed for beam spice (AISC 341-22)
        public const double CNX_MAX_SLOPE_ANGLE_BS = 15; //max slope angle allowed. Units are degrees

        public const double CNX_BEVELED_EDGES_ANGLE_LIMIT = 30; //in degrees
        public const double CNX_MEMBERTYPE_PRISMATIC = 0;
        public const double CNX_MEMBERTYPE_TAPERED = 1;
        public const double CNX_MEMBERTYPE_HAUNCHED = 2;

        #endregion

        #region Fields

        /// <summary>
        /// Bolt grade keys are matched case-insensitively, so "CLASS 8.8" is found.
        /// </summary>
        private static Dictionary<string, BoltGrade> m_classesDictionary = new Dictionary<string, BoltGrade>(StringComparer.OrdinalIgnoreCase)
        {
            { "class 4.6", BoltGrade.CLASS_4_6  },
            { "class 4.8", BoltGrade.CLASS_4_8 },
            { "class 5.6", BoltGrade.CLASS_5_6 },
            { "class 5.8", BoltGrade.CLASS_5_8 },
            { "class 6.8", BoltGrade.CLASS_6_8 },
            { "class 8.8", BoltGrade.CLASS_8_8 },
            { "class 10.9", BoltGrade.CLASS_10_9 }
        };

        #endregion

        #region Private methods

        /// <summary>
        /// Determines the length of the  angle leg connected to a member
        /// </summary>
        /// <param name="section"></param>
        /// <param name="longLegAttached">True: flatted connected (short and long leg). False: dihedral conected (two longs, or two shorts)</param>
        /// <returns></returns>
        private double GetConnectedAngleLegLength(Section section, bool longLegAttached)
        {
            // When the long leg is attached this returns a, otherwise b.
            if (longLegAttached)
                return section.a;

            else
                return section.b;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="longLegAttached">only valid for angles.  Otherwise ignored </param>
        /// <returns></returns>
        private double GetHorizontalBraceSectionWidth(string name, bool longLegAttached)
        {
            // The result of this lookup is not null-checked before Shape is read.
            Section section = m_database.Sections[name];

            switch (section.Shape)
            {
                case SectionShapes.C:
                case SectionShapes.I:
                case SectionShapes.T:
                    // Channels, wide flanges and WTs use their flange width bf.
                    return section.bf;
                case SectionShapes.L:
                    return GetConnectedAngleLegLength(section, longLegAttached);

                case SectionShapes.T2L:
                    // A double angle contributes two connected legs. For example, a = 100 gives
                    // 200.
                    return 2 * GetConnectedAngleLegLength(section, longLegAttached);
                default:
                    {
                        throw new ArgumentException();
                    }
            }
        }

        #endregion

        #region Connection Framework validator functions

        /// <summary>
        /// 
        /// </summary>
        /// <param name="SectionName"></param>
        /// <param name="Shapes"></param>
        /// <returns></returns>
        protected bool MatchesShape(string SectionName, params SectionShapes[] Shapes)
        {
            Section section = m_database.Sections[SectionName];

            if (section == null)
                return false;

            // The shape list is passed as params, so calling with no shapes returns false.
            return Array.IndexOf(Shapes, m_database.Sections[SectionName].Shape) != -1;
        }

        /// <summary>
        /// Checks for HSS sections
        /// </summary>
        /// <param name="SectionName"></param>
        /// <returns></returns>
        protected bool IsHSS(string SectionName)
        {
            Section section = m_database.Sections[SectionName];

            if (section == null)
                return false;

            // Both rectangular and round HSS shapes count as HSS.
            return (m_database.Sections[SectionName].Shape == SectionShapes.HSS_RECT ||
                m_database.Sections[SectionName].Shape == SectionShapes.HSS_CIRC);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Angle"></param>
        /// <param name="MaxAngleLimit"></param>
        /// <returns></returns>
        protected bool IsAngleLessThan(double Angle, double MaxAngleLimit)
        {

            // The tolerance is added to the limit, so an angle exactly at the limit still passes.
            // For example, with a limit of 60, a value of -60 passes because its absolute value is
            // used.
            return Math.Abs(Angle) < MaxAngleLimit + MathEx.ZERO;

        }

        /// <summary>
        /// For bracing connection elements, I get the upper and lower beams, and the upper right, upper left, lower left and lower right plates
        /// These parameters determine the elements involved in a bracing cleat assembly
        /// </summary>
        /// <param name="hasRightBeam"></param>
        /// <param name="hasLeftBeam"></param>
        /// <param name="hasUpperRight"></param>
        /// <param name="hasUpperLeft"></param>
        /// <param name="hasLowerLeft"></param>
        /// <param name="hasLowerRight"></param>
        /// <returns></returns>
        protected bool BracingCleatAssemblyComply(bool hasRightBeam, bool hasLeftBeam, bool hasUpperRight, bool hasUpperLeft, bool hasLowerLeft, bool hasLowerRight)
        {
            // Beam-to-column layout: the right beam only, plus exactly one of the two left plates
            // (upper or lower, not both). The left beam must be absent.
            bool isBeamToColumn = hasRightBeam && (hasUpperLeft && !hasLowerLeft || !hasUpperLeft && hasLowerLeft) && !hasLeftBeam;
            // Column-to-beam layout mirrors the one above: the left beam only, plus exactly one of
            // the two right plates.
            bool isColumnToBeam = hasLeftBeam && (hasUpperRight && !hasLowerRight || !hasUpperRight && hasLowerRight) && !hasRightBeam;

            bool isColumnUpper = hasUpperRight && !hasUpperLeft && !hasLowerLeft && !hasLowerRight && !hasRightBeam && !hasLeftBeam;

            bool isColumnUpperHalf = !hasUpperRight && hasUpperLeft && !hasLowerLeft && !hasLowerRight && !hasRightBeam && !hasLeftBeam;
            bool isColumnLowerHalf = !hasUpperRight && !hasUpperLeft && hasLowerLeft && !hasLowerRight && !hasRightBeam && !hasLeftBeam;

            bool isColumnLower = !hasUpperRight && !hasUpperLeft && !hasLowerLeft && hasLowerRight && !hasRightBeam && !hasLeftBeam;

            // Column layouts have no beams and exactly one plate, in any of the four positions.
            bool isColumn = isColumnUpper || isColumnUpperHalf || isColumnLowerHalf || isColumnLower;

            // Two plates on the same level (both upper or both lower) and no beams.
            bool isAngledUpperBeam = (hasUpperRight && hasUpperLeft && !hasLowerLeft && !hasLowerRight || !hasUpperRight && !hasUpperLeft && hasLowerLeft && hasLowerRight)
                && !hasRightBeam && !hasLeftBeam;

            // Two plates on opposite corners (upper right with lower left, or upper left with
            // lower right) and no beams.
            bool isAngledLowerBeam = (hasUpperRight && !hasUpperLeft && hasLowerLeft && !hasLowerRight || !hasUpperRight && hasUpperLeft && !hasLowerLeft && hasLowerRight)
                && !hasRightBeam && !hasLeftBeam;

            // Any flag pattern not listed above, such as three plates or both beams, fails the
            // check.
            return isColumn || isAngledUpperBeam || isAngledLowerBeam || isBeamToColumn || isColumnToBeam;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Section1"></param>
        /// <param name="Section2"></param>
        /// <returns></returns>
        protected bool AreDepthsDifferent(string Section1, string Section2)
        {
            return m_database.Sections.AreDepthsDifferent(Section1, Section2);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Section1"></param>
        /// <param name="Section2"></param>
        /// <returns></returns>
        protected bool IsDepthGreaterOrEqual(string Section1, string Section2)
        {
            return m_database.Sections.IsDepthGreaterOrEqual(Section1, Section2);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Section1"></param>
        /// <param name="Section2"></param>
        /// <returns></returns>
        protected bool PrismaticFlangesCoincide(string Section1, string Section2)
        {
            return m_database.Sections.PrismaticFlangesCoincide(Section1, Section2);
        }

        protected bool IsDepthEqualPrismaticHaunched(string Section1, string Section2, Quantity Section2HaunchInitialDepth)
        {
            return IsDepthEqualPrismaticHaunched(Section1, Section2, Section2HaunchInitialDepth.ToDouble());
        }


        protected bool IsDepthEqualPrismaticHaunched(string Section1, string Section2, double Section2HaunchInitialDepth)
        {
            return m_database.Sections.IsDepthEqualPrismaticHaunched(Section1, Section2, Section2HaunchInitialDepth);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Section1"></param>
        /// <param name="Section2"></param>
        /// <returns></returns>
        protected bool IsDepthEqualPrismaticTapered(string Section1, string Section2, double Section2InitialDepth)
        {
            return m_database.Sections.IsDepthEqualPrismaticTapered(Section1, Section2, Section2InitialDepth);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Section1InitialDepth"></param>
        /// <param name="Section2"></param>
        /// <param name="Section2HaunchInitialDepth"></param>
        /// <returns></returns>
        protected bool IsDepthEqualTaperedHaunched(double Section1InitialDepth, string Section2, Quantity Section2HaunchInitialDepth)
        {
            return m_database.Sections.IsDepthEqualTaperedHaunched(Section1InitialDepth, Section2, Section2HaunchInitialDepth.ToDouble());
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Section1"></param>
        /// <param name="Section2"></param>
        /// <param name="Section1InitialDepth"></param>
        /// <param name="Section2InitialDepth"></param>
        /// <returns></returns>
        protected bool IsDepthEqualTaperedTapered(string Section1, string Section2, double Section1InitialDepth, double Section2InitialDepth)
        {
            return m_database.Sections.IsDepthEqualTaperedTapered(Section1, Section2, Section1InitialDepth, Section2InitialDepth);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Section1"></param>
        /// <param name="Section2"></param>
        /// <param name="Section1HaunchInitialDepth"></param>
        /// <param name="Section2HaunchInitialDepth"></param>
        /// <returns></returns>
        protected bool IsDepthEqualHaunchedHaunched(string Section1, string Section2, double Section1HaunchInitialDepth, double Section2HaunchInitialDepth)
        {
            return m_database.Sections.IsDepthEqualHaunchedHaunched(Section1, Section2, Section1HaunchInitialDepth, Section2HaunchInitialDepth);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="FirstAngle">Has units in degrees</param>
        /// <param name="SecondAngle">Has units in degrees</param>
        /// <returns></returns>
        protected bool HasBothAngles(double FirstAngle, double SecondAngle)
        {
            // Both strict comparisons mean an angle of exactly 1 degree counts as neither present
            // nor absent here.
            return Math.Abs(FirstAngle) > CNX_MIN_SLANT_ANGLE && Math.Abs(SecondAngle) > CNX_MIN_SLANT_ANGLE;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="FirstAngle">Has units in degrees</param>
        /// <param name="SecondAngle">Has units in degrees</param>
        /// <returns></returns>
        protected bool HasNoneAngle(double FirstAngle, double SecondAngle)
        {
            // This is strict, so an angle of exactly 1 degree fails both HasNoneAngle and
            // HasBothAngles.
            return Math.Abs(FirstAngle) < CNX_MIN_SLANT_ANGLE && Math.Abs(SecondAngle) < CNX_MIN_SLANT_ANGLE;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Angle">Has units in degrees</param>
        /// <returns></returns>
        protected bool HasAngle(double Angle)
        {
            // Despite the name, this returns true when the angle is below the 1 degree minimum,
            // that is, when the angle is negligible.
            return Math.Abs(Angle) < CNX_MIN_SLANT_ANGLE;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="FirstAngle">Has units in degrees</param>
        /// <param name="SecondAngle">Has units in degrees</param>
        /// <returns></returns>
        protected bool HasOnlyOneOrNoneAngle(double FirstAngle, double SecondAngle)
        {
            // The XOR accepts exactly one angle above the minimum. The second clause accepts
            // neither. For example, (5, 0.5) and (0.5, 0.2) pass, and (5, 5) fails.
            return Math.Abs(FirstAngle) > CNX_MIN_SLANT_ANGLE ^ Math.Abs(SecondAngle) > CNX_MIN_SLANT_ANGLE ||
                HasNoneAngle(FirstAngle, SecondAngle);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Section"></param>
        /// <returns></returns>
        protected bool IsBuiltUpSectionSymmetric(string Section)
        {
            if (Section == null)
                return false;
            bool valPass = m_database.Sections.SymmetricFlanges(Section);
            return valPass;
        }

        /// <summary>
        /// Database wrap
        /// </summary>
        /// <param name="sectionName"></param>
        /// <param name="topCope"></param>
        /// <param name="Lev"></param>
        /// <param name="topRowDistance"></param>
        /// <returns></returns>
        protected bool TopRowDistanceValidForBeamGeometry(string sectionName, double topCope, double Lev, double topRowDistance)
        {
            Section section = m_database.Sections[sectionName];

            if (section == null)
                return false;

            // Wide-flange sections use their top k value and other shapes use k. The row must
            // clear the larger of k and the cope, plus Lev, less the length tolerance.
            double k = section.Shape == SectionShapes.I ? section.kTop : section.k;

            // Example: k = 30, cope = 40, Lev = 35 gives a threshold of 75 - tolerance. The
            // comparison is strict, so a row right at the threshold fails.
            return topRowDistance > Math.Max(k, topCope) + Lev - DesignTolerances.Length;
        }

        #endregion

        /// <summary>
        /// 
        /// </summary>
        /// <param name="branchSectionName"></param>
        /// <param name="chordSectionName"></param>
        /// <returns></returns>
        protected bool ChordBranchConfigurationApply(string branchSectionName, string chordSectionName)
        {
            Section branchSection = m_database.Sections[branchSectionName];
            Section chordSection = m_database.Sections[chordSectionName];

            if (branchSection == null)
                return false;

            if (chordSection == null)
                return false;

            // Branch and chord must match in shape. The one mixed pair accepted is a round HSS
            // branch on a rectangular HSS chord.
            return branchSection.Shape == chordSection.Shape ||
                chordSection.Shape == SectionShapes.HSS_RECT && branchSection.Shape == SectionShapes.HSS_CIRC;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="chordSectionName"></param>
        /// <param name="branchSectionName"></param>
        /// <param name="chordRotated"></param>
        /// <param name="branchRotated"></param>
        /// <returns></returns>
        protected bool ChordWiderThanBranch(string chordSectionName, string branchSectionName, bool chordRotated, bool branchRotated)
        {
            Section branchSection = m_database.Sections[branchSectionName];
            Section chordSection = m_database.Sections[chordSectionName];

            if (branchSection == null)
                return false;

            if (chordSection == null)
                return false;

            double chordBranchWidth;
            // Only HSS chords are handled. Any other shape throws ArgumentException instead of
            // returning false.
            switch (chordSection.Shape)
            {
                case SectionShapes.HSS_RECT:
                    {
                        // The rotation flag picks which rectangular dimension faces the branch: a
                        // when rotated, b otherwise. Round sections use diameter d.
                        chordBranchWidth = chordRotated ? chordSection.a : chordSection.b;
                        break;
                    }
                case SectionShapes.HSS_CIRC:
                    {
                        chordBranchWidth = chordSection.d;
                        break;
                    }
                default:
                    {
                        throw new ArgumentException();
                    }
            }

            double branchWidth;
            switch (branchSection.Shape)
            {
                case SectionShapes.HSS_RECT:
                    {
                        branchWidth = branchRotated ? branchSection.a : branchSection.b;
                        break;
                    }
                case SectionShapes.HSS_CIRC:
                    {
                        branchWidth = branchSection.d;
                        break;
                    }

                default:
                    {
                        throw new ArgumentException();
                    }
            }

            // Equal widths pass, within MathEx tolerance.
            return MathEx.IsGreaterOrEqualThan(chordBranchWidth, branchWidth);
        }

        /// <summary>
        /// Check configuration that can have up to 6 members: beam_0; diagonal_1; vertical_2, diagonal_3; diagonal_4; vertical_5 and diagonal_6
        /// </summary>
        /// <param name="branch_1"></param>
        /// <param name="branch_2"></param>
        /// <param name="branch_3"></param>
        /// <param name="branch_4"></param>
        /// <param name="branch_5"></param>
        /// <param name="branch_6"></param>
        /// <returns></returns>
        protected bool ValidTubularJointConfiguration(bool branch_1, bool branch_2, bool branch_3, bool branch_4, bool branch_5, bool branch_6)
        {

            // only one branch connected
            bool singleDiagonalsConnected = branch_1 && !branch_2 && !branch_3 && !branch_4 && !branch_5 && !branch_6;
            // The single-branch cases accepted are branch_1, branch_3, branch_4 or branch_6 alone.
            // branch_2 alone and branch_5 alone pass only through the groups below.
            bool singleVerticalsConnected = branch_3 && !branch_1 && !branch_2 && !branch_4 && !branch_5 && !branch_6;
            bool singleLowerDiagonalConnected = branch_4 && !branch_1 && !branch_2 && !branch_3 && !branch_5 && !branch_6;
            bool singleBeamsConnected = branch_6 && !branch_1 && !branch_2 && !branch_3 && !branch_4 && !branch_5;

            bool singleBranchConnected = singleDiagonalsConnected || singleVerticalsConnected ||
                singleLowerDiagonalConnected || singleBeamsConnected;

            // only two branches connected. Must be coplanar
            bool DiagonalsAndVerticals_Combo_1 = branch_2 && !branch_1 && !branch_3 && !branch_4 && !branch_5 && !branch_6;
            bool DiagonalsAndVerticals_Combo_2 = branch_5 && !branch_1 && !branch_2 && !branch_3 && !branch_4 && !branch_6;
            bool DiagonalsAndVerticals = DiagonalsAndVerticals_Combo_1 || DiagonalsAndVerticals_Combo_2;

            // three branches connected
            bool diagAndVerticals_Combo_1 = branch_1 && branch_4 && !branch_2 && !branch_3 && !branch_5 && !branch_6;
            bool diagAndVerticals_Combo_2 = branch_3 && branch_6 && !branch_1 && !branch_2 && !branch_4 && !branch_5;
            // This combination has four branches set, even though it is grouped under three.
            bool diagAndVerticals_Combo_3 = branch_1 && branch_3 && branch_4 && branch_6 && !branch_2 && !branch_5;
            bool diagAndVerticals_Combo_4 = branch_2 && branch_5 && !branch_1 && !branch_3 && !branch_4 && !branch_6;
            bool diagAndVerticals = diagAndVerticals_Combo_1 || diagAndVerticals_Combo_2 || diagAndVerticals_Combo_3 || diagAndVerticals_Combo_4;

            bool onlyDiagonals_Combo_1 = branch_1 && branch_3 && !branch_2 && !branch_4 && !branch_5 && !branch_6;
            bool onlyDiagonals_Combo_2 = branch_4 && branch_6 && !branch_1 && !branch_2 && !branch_3 && !branch_5;
            bool onlyDiagonals = onlyDiagonals_Combo_1 || onlyDiagonals_Combo_2;

            bool onlyVerticals_Combo_1 = branch_1 && branch_2 && !branch_3 && !branch_4 && !branch_5 && !branch_6;
            bool onlyVerticals_Combo_2 = branch_2 && branch_3 && !branch_1 && !branch_4 && !branch_5 && !branch_6;
            bool onlyVerticals_Combo_3 = branch_4 && branch_5 && !branch_1 && !branch_2 && !branch_3 && !branch_6;
            bool onlyVerticals_Combo_4 = branch_5 && branch_6 && !branch_1 && !branch_2 && !branch_3 && !branch_4;
            bool onlyVerticals = onlyVerticals_Combo_1 || onlyVerticals_Combo_2 || onlyVerticals_Combo_3 || onlyVerticals_Combo_4;

            // four branches connected
            bool fourBranches_Combo_1 = branch_1 && branch_2 && branch_3 && !branch_4 && !branch_5 && !branch_6;
            // Each four-branch combination sets exactly three flags, which is one side's three
            // branches.
            bool fourBranches_Combo_2 = branch_4 && branch_5 && branch_6 && !branch_1 && !branch_2 && !branch_3;
            bool fourBranches = fourBranches_Combo_1 || fourBranches_Combo_2;

            // The result is true only if the flags exactly match one of the listed patterns. All
            // flags false returns false.
            return singleBranchConnected || DiagonalsAndVerticals || diagAndVerticals || onlyDiagonals || onlyVerticals || fourBranches;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="symmetricalConnection"></param>
        /// <param name="leftSideBolted"></param>
        /// <param name="rightSideBolted"></param>
        /// <returns></returns>
        protected bool ValidSymmetricSpliceConfiguration(bool symmetricalConnection, bool leftSideBolted, bool rightSideBolted)
        {
            // A symmetric splice needs bolts on both sides.
            if (symmetricalConnection)
                return leftSideBolted && rightSideBolted;

            // A non-symmetric splice accepts bolts on just one side or on both sides. Only the
            // case with neither side bolted fails.
            if ((leftSideBolted && !rightSideBolted) || (!leftSideBolted && rightSideBolted))
                return true;

            return leftSideBolted && rightSideBolted;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="check"></param>
        /// <param name="section1"></param>
        /// <param name="section2"></param>
        /// <param name="material1"></param>
        /// <param name="material2"></param>
        /// <param name="angle1"></param>
        /// <param name="angle2"></param>
        /// <param name="topConnected1"></param>
        /// <param name="topConnected2"></param>
        /// <param name="longLegAttached1"></param>
        /// <param name="longLegAttached2"></param>
        /// <param name="inverted1"></param>
        /// <param name="inverted2"></param>
        /// <returns></returns>
        protected bool ValidContinuousBrace(bool check, string section1, string section2, string material1, string material2,
           double angle1, double angle2, bool topConnected1, bool topConnected2, bool longLegAttached1, bool longLegAttached2,
           bool inverted1, bool inverted2)
        {
            // When check is false the brace is not validated, and no section or material lookups
            // run.
            if (!check)
                return true;

            if (m_database.Sections[section1] == null || m_database.Sections[section2] == null)
                return false;

            if (m_database.Materials[material1] == null || m_database.Materials[material2] == null)
                return false;

            bool mustBeContinuous = false;
            // Section and material names are compared case-insensitively.
            bool sameSection = section1.Equals(section2, StringComparison.OrdinalIgnoreCase);
            bool sameMaterial = material1.Equals(material2, StringComparison.OrdinalIgnoreCase);
            bool sameAngle = MathEx.IsApproximatelyEqual(angle1, angle2);

            // check is always true at this point, so only the top-connected flags matter.
            bool sameConnectionAngleV2 = check && topConnected1 == topConnected2;


            // The connected shapes must have the same horizontal leg width
            // (e.g., using angles turned in flatway and oppossite flatway is valid,
            // using angles inverted leg over leg is not).
            bool sameHorizontalBraceWidth = MathEx.IsApproximatelyEqual(GetHorizontalBraceSectionWidth(section1, longLegAttached1), GetHorizontalBraceSectionWidth(section2, longLegAttached2));


            bool sameInversion = inverted1 == inverted2;

            // The brace counts as continuous only if every property matches between the two
            // members.
            mustBeContinuous = sameSection && sameHorizontalBraceWidth && sameAngle && sameConnectionAngleV2 && sameMaterial &&
                    sameInversion;

            return mustBeContinuous;
        }

        /// <summary>
        /// Defines if the Section name is valid in the Section dabase
        /// </summary>
        /// <param name="Section"></param>
        /// <returns></returns>
        protected bool ValidSection(string Section)
        {

            // Null, empty and whitespace names are rejected before the database is queried.
            if (string.IsNullOrWhiteSpace(Section))
                return false;

            if (m_database.Sections[Section] == null)
                return false;

            return true;
        }

        /// <summary>
        /// Defines if the Material name is valid in the Material dabase
        /// </summary>
        /// <param name="Material"></param>
        /// <returns></returns>
        protected bool ValidMaterial(string Material)
        {

            if (string.IsNullOrWhiteSpace(Material))
                return false;

            if (m_database.Materials[Material] == null)
                return false;

            return true;
        }

        /// <summary>
        /// Defines if the Bolt name is valid in the Bolt dabase
        /// </summary>
        /// <param name="Bolt"></param>
        /// <returns></returns>
        protected bool ValidBolt(string Bolt)
        {

            if (string.IsNullOrWhiteSpace(Bolt))
                return false;

            if (m_database.Bolts[Bolt] == null)
                return false;

            return true;
        }

        /// <summary>
        /// Defines if a number of bolts is even
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        protected bool EvenNumberOfBolts(int number)
        {
            // Zero counts as even. Negative even numbers also pass, because their remainder is 0.
            return (number % 2) == 0;
        }

        /// <summary>
        /// Defines if the Weld name is valid in the Weld dabase
        /// </summary>
        /// <param name="Weld"></param>
        /// <returns></returns>
        protected bool ValidWelds(string Weld)
        {

            if (string.IsNullOrWhiteSpace(Weld))
                return false;

            if (m_database.Welds[Weld] == null)
                return false;

            return true;
        }

        /// <summary>
        /// Defines if the Anchor bolt name is valid in the Anchor dabase
        /// </summary>
        /// <param name="Anchor"></param>
        /// <returns></returns>
        protected bool ValidAnchors(string Anchor)
        {

            if (string.IsNullOrWhiteSpace(Anchor))
                return false;

            if (m_database.Anchors[Anchor] == null)
                return false;

            return true;
        }

        /// <summary>
        /// Defines if the Bolt grades names are valid
        /// </summary>
        /// <param name="classes"></param>
        /// <returns></returns>
        protected bool AreValidBoltGrades(string classes)
        {
            // Split always returns at least one element, so an empty string gives one empty entry,
            // which is not in the dictionary, so the method returns false. A null string throws.
            string[] bolts = classes.Split(';');

            if (bolts.Length < 1)
                return false;

            else
            {
                foreach (string bolt in bolts)
                {
                    // Each entry is trimmed and matched case-insensitively. For example, " Class
                    // 8.8;class 10.9" passes.
                    if (!m_classesDictionary.ContainsKey(bolt.Trim()))
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="limits"></param>
        /// <returns></returns>
        protected bool AreValidBucklingCurveLimits(string limits)
        {
            // This accepts one to three entries. Each must be INF, in any case, or a number that
            // parses.
            string[] array = limits.Split(';');

            if (array.Length < 1 || array.Length > 3)
                return false;

            else
            {
                double val;

                foreach (string curveLimit in array)
                {
                    // Only the INF test trims the entry. double.TryParse uses current-culture
                    // parsing.
                    if (!curveLimit.Trim().Equals("INF", StringComparison.OrdinalIgnoreCase) && !double.TryParse(curveLimit, out val))
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Maps angles within 1E-05 of 0, 90, 180 or 270 to the matching enum value. Any other
        /// angle, such as 45 or -90, falls back to 0.
        /// </summary>
        protected SectionRotationAngle Func_SectionRotationAngle(double rotationAngle)
        {
            if (MathEx.IsEqual(rotationAngle, 0.0, 1E-05))
            {
                return SectionRotationAngle.Angle_0;
            }
            else if (MathEx.IsEqual(rotationAngle, 90.0, 1E-05))
            {
                return SectionRotationAngle.Angle_90;
            }
            else if (MathEx.IsEqual(rotationAngle, 180.0, 1E-05))
            {
                return SectionRotationAngle.Angle_180;
            }
            else if (MathEx.IsEqual(rotationAngle, 270.0, 1E-05))
            {
                return SectionRotationAngle.Angle_270;
            }
            else
            {
                return SectionRotationAngle.Angle_0;

            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="section1"></param>
        /// <param name="section2"></param>
        /// <returns></returns>
        protected bool SameSectionShape(string section1, string section2)
        {
            Section mySection1 = m_database.Sections[section1];
            Section mySection2 = m_database.Sections[section2];

            if (mySection1 == null)
                return false;

            if (mySection2 == null)
                return false;

            return mySection2.Shape == mySection1.Shape;
        }

        public SteelConnection(System.Guid guid, IConnectionDatabase database) : 
            base(guid)
        {
            m_database = database;

        }

        /// <summary>
        /// Database
        /// </summary>
        private readonly IConnectionDatabase m_database;

        /// <summary>
        /// A connection whose variables carry no checks of their own (the base plate connections)
        /// reports no error for any of them.
        /// </summary>
        protected override int? HasError(int ID)
        {
            return null;
        }
    }
}
