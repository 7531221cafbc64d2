/*
 * Sets up the design objects for the upper right and upper centre truss branches, and supplies
 * gusset edge indexes, an unbraced length and a cap plate width for the lower right branch. Each
 * Create method reads values from m_joint and from helper getters, packs them into info objects,
 * and hands them to a TrussGussetChordBranchesDesign supplied by the caller. Optional Assign calls
 * follow, chosen by the joint's connection flags, so a Create call must come before its branch's
 * Assign calls. Nothing here writes to m_joint. The upper gusset configuration is recomputed for
 * every branch that needs it, so all upper branches see the same value.
 */
using System;
using System.Linq;
using SteelFrameConnectionElements;
using AISCSpecifications;
using AISCConnectionDesign.AISC360.Design;
using ConnectionDesignFramework.Joint;
using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches;
using AISCConnectionDesign.AISC360.Design.Branch;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using MathExtensions;
using Bentley.GeometryNET;
using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches.Branches;
using AISCConnectionDesign.AISC360.Design.DirectlyWelded;
using AISCConnectionDesign.AISC360.Design.DirectlyWeldedBranch;
using AISCConnectionDesign.AISC360.Design.ClawAngles;
using AISCConnectionDesign.AISC360.Design.SplicePlates;
using AISCConnectionDesign.AISC360.Design.DirectlyBolted;
using SectionShapes = ConnectionDesignFramework.Database.SectionShapes;

namespace AISCConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        #region Lower Right Branch

        /// <summary>
        /// The column-side edge of the lower right branch is always vertices 0 and 1, whatever the
        /// gusset shape.
        /// </summary>
        int[] GetLowerRightBranchColumnSideIndexes()
        {
            // A new two-element array is built on every call, so a caller that changes its copy
            // cannot alter the pair that other callers get. The same {0, 1} pair is also the
            // fallback of GetLowerRightBranchGussetColumnSideIndexes. For a lower gusset with
            // neither 5 nor 6 vertices, the column side and the gusset column side therefore name
            // the same edge.
            return new int[] { 0, 1 };
        }

        /// <summary>
        /// Read together with GetLowerRightBranchGussetColumnSideIndexes, the vertex count picks
        /// both edges at once. Six vertices give chord side 4–5 and gusset column side 2–3. Five
        /// vertices give 3–4 and 2–1. Any other count gives 2–3 and 0–1. If the rule in one method
        /// changes without the other, the two edges come from different vertex-count cases.
        /// LowerGussetVertexes must be non-null, because its Length is read before any branch is
        /// taken.
        /// </summary>
        int[] GetLowerRightBranchGussetChordSideIndexes()
        {
            // Which gusset edge the lower right branch works against depends only on how many
            // vertices the lower gusset has. With 6 vertices it is edge 4–5, with 5 it is edge
            // 3–4, and any other count falls back to edge 2–3.
            if (m_joint.LowerGussetVertexes.Length == 6)
                return new int[] { 4, 5 };
            else if (m_joint.LowerGussetVertexes.Length == 5)
                return new int[] { 3, 4 };
            // This is reached for every count other than 5 or 6, so a 4-vertex gusset and an
            // 8-vertex gusset both get edge 2–3. As in the other index getters, each return builds
            // a fresh array.
            return new int[] { 2, 3 };
        }

        /// <summary>
        /// Both the 6-vertex and 5-vertex pairs start at index 2 and then go to 3 or to 1. The
        /// first index is the same for both shapes, while the second steps in opposite directions
        /// around the vertex list.
        /// </summary>
        int[] GetLowerRightBranchGussetColumnSideIndexes()
        {
            // This follows the same vertex-count rule as the chord-side edge. With 5 vertices the
            // pair is ordered {2, 1}, not ascending, so the order of the pair is kept exactly as
            // written.
            if (m_joint.LowerGussetVertexes.Length == 6)
                return new int[] { 2, 3 };
            else if (m_joint.LowerGussetVertexes.Length == 5)
                return new int[] { 2, 1 };
            // This is the fallback for counts other than 5 or 6. It returns the same {0, 1} pair
            // as GetLowerRightBranchColumnSideIndexes, so for a 4-vertex gusset, for example, the
            // column-side edge and the gusset column-side edge are one edge.
            return new int[] { 0, 1 };
        }

        /// <summary>
        /// The nullable return type lets one getter serve every branch kind. A hollow bolted branch
        /// always gets a number, and every other branch always gets null. Only the end weld size is
        /// doubled; the brace weld clearance is added once. Raising the clearance by 0.25 therefore
        /// widens the plate by 0.25, while raising the weld size by 0.25 widens it by 0.5. The
        /// values are read each time the method is called, so the result follows the current joint
        /// data.
        /// </summary>
        double? GetLowerRightBranchEndTeeConnectorCapPlateTransversalWidth()
        {
            // This value exists only for hollow bolted branches. Callers get null otherwise, and
            // must check for it before using .Value.
            if (!m_joint.LowerRightBranchIsHollowBolted)
                return null;
            // The cap plate width is the branch's out-of-plane width, plus one end weld on each
            // side, plus the brace weld clearance. For example, with width 6, weld 0.25 and
            // clearance 0.5: 6 + 0.5 + 0.5 = 7.
            return (LowerRightBranchVerticalData().OutOfPlaneWidth + (2 * m_joint.LowerRightBranchDirectlyBoltedEndWeldSize) + m_joint.LowerRightBranchDirectlyBoltedEndPlateBraceWeldClearance);
        }

        /// <summary>
        /// The result is not clamped. With x = 5 and the same depth 12, working point Y 2 and 30°
        /// slope, the slope distance is still 8, and the length comes out as 5 − 8 = −3. If the
        /// working point Y exceeds half the chord depth, the numerator turns negative and the
        /// length grows past x. For example, Y = 8 with depth 12 and 30° gives (6 − 8) / 0.5 = −4,
        /// so the length is 30 + 4 = 34.
        /// </summary>
        double GetLowerRightBranchGussetUnbracedLength()
        {
            // Gusset unbraced length along the branch: the connection point's x, minus the
            // distance along the branch slope from the chord face to the gusset working point. The
            // chord face is taken at half the chord's in-plane depth. For example, with x = 30,
            // depth 12, working point Y = 2 and a slope of 30°: (6 − 2) / 0.5 = 8, so the result
            // is 30 − 8 = 22. A slope angle of 0 makes the sine zero and the division is not
            // guarded.
            return m_joint.LowerRightBranchConnectionChordSidePoint.x - ((Chord().InPlaneDepth / 2 - m_joint.LowerGussetWorkingPointY) / MathEx.SinDeg(m_joint.LowerRightBranchSimpleSlopeAngle));
        }

        /// <summary>
        /// The value is rebuilt from the three Has flags on each call rather than stored.
        /// CreateUpperRightBranchDesigner, CreateUpperRightBranchDirectlyBoltedDesigner and
        /// CreateUpperBranchDesigner each call it, so every upper branch designer gets a
        /// configuration built from the same flags. For example, right and centre present with left
        /// absent gives true through the second test. Only the left branch present gives false,
        /// since every test needs two flags.
        /// </summary>
        GussetConfiguration GetUpperGussetConfiguration()
        {
            // The gusset counts as carrying several branches when any two of the three upper
            // branches (right, centre, left) are present. A single branch, or none, gives false.
            bool hasMultipleBranchesInTheSide = (m_joint.HasUpperRightBranch && m_joint.HasUpperLeftBranch) || (m_joint.HasUpperRightBranch && m_joint.HasUpperBranch) || (m_joint.HasUpperBranch && m_joint.HasUpperLeftBranch);
            // GetGussetConfiguration receives only this one boolean. The upper and lower gussets
            // therefore get the same configuration whenever their multiple-branch flags agree, and
            // nothing about the gusset's vertex count or thickness enters at this point.
            return GetGussetConfiguration(hasMultipleBranchesInTheSide);
        }

        /// <summary>
        /// Each of the three tests pairs two different lower branches, so any two of right, centre
        /// and left are enough. Right and left gives true through the first test, and centre and
        /// left through the third. All three present also gives true, since every test then passes.
        /// </summary>
        GussetConfiguration GetLowerGussetConfiguration()
        {
            // This is the same rule as the upper gusset, applied to the three lower branches.
            bool hasMultipleBranchesInTheSide = (m_joint.HasLowerRightBranch && m_joint.HasLowerLeftBranch) || (m_joint.HasLowerRightBranch && m_joint.HasLowerBranch) || (m_joint.HasLowerBranch && m_joint.HasLowerLeftBranch);
            // The lower gusset's result depends only on the lower branch flags, so adding or
            // removing an upper branch never changes it. The same holds the other way round for
            // the upper gusset.
            return GetGussetConfiguration(hasMultipleBranchesInTheSide);
        }

        /// <summary>
        /// Arguments are evaluated left to right, so UpperRightBranchVerticalData() runs four times
        /// while the BranchGeometryInfo is built, and ConnectedThickness fills two separate slots.
        /// The flange thickness slot gets tf only for EQA and LEQA sections, and 0 for every other
        /// shape. The weld length slot takes the longer of heel and toe when the branch is directly
        /// welded (heel 8 and toe 6 give 8), and 0 otherwise. The chord info always carries null, 0
        /// and false. Only the chord's material, connected thickness and welded status are taken
        /// from the chord.
        /// </summary>
        void CreateUpperRightBranchDesigner(TrussGussetChordBranchesDesign designer)
        {
            // This registers the general branch-to-gusset checks. The optional Assign calls below
            // add data for each connection type, and they need this designer to exist first, so it
            // must be called before them.
            designer.CreateUpperRightBranchDesigner(GetUpperRightBranchAxial(),
                                                    new BranchGeometryInfo(m_joint.UpperRightBranchMaterial,
                                                                           UpperRightBranchVerticalData().InPlaneDepth,
                                                                           UpperRightBranchVerticalData().OutOfPlaneWidth,
                                                                           UpperRightBranchVerticalData().ConnectedThickness,
                                                                           m_joint.UpperRightBranchSection.Area,
                                                                           m_joint.UpperRightBranchSection.Shape,
                                                                           m_joint.UpperRightBranchRotation,
                                                                           ((m_joint.UpperRightBranchSection.Shape == SectionShapes.EQA ||
                                                                             m_joint.UpperRightBranchSection.Shape == SectionShapes.LEQA) ?
                                                                             m_joint.UpperRightBranchSection.tf : 0),
                                                                           UpperRightBranchVerticalData().ConnectedThickness,
                                                                           GetSectionK(m_joint.UpperRightBranchSection)),
                                                    new GussetGeometryInfo(m_joint.UpperGussetMaterial,
                                                                           m_joint.UpperGussetThickness,
                                                                           CreateUpperRightBranchGussetDispersionLengths()),
                                                    new AdjacentChordDesignInfo(null,
                                                                                m_joint.ChordMaterial,
                                                                                0,
                                                                                Chord().ThicknessConnectedToGusset,
                                                                                false,
                                                                                IsWeldedMember(m_joint.ChordSection)),
                                                    GetUpperRightBranchGussetUnbracedLength(),
                                                    m_joint.UpperRightBranchSetBack,
                                                    m_joint.UpperRightBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.UpperRightBranchDirectlyWeldedHeelL, m_joint.UpperRightBranchDirectlyWeldedToeL) : 0,
                                                    IsUpperRightBranchDirectlyBoltedToGusset(),
                                                    GetUpperGussetConfiguration(),
                                                    m_joint.CheckUpperGussetCoordinatesGeometry,
                                                    m_joint.CheckUpperRightBranchCollisionWithChord);


            // The flange data is passed only when the branch uses claw angles and the joint
            // reports a claw or splice-plate connection. The leading 2 is passed as a fixed count.
            if (m_joint.UpperRightBranchWithAngles && m_joint.IsUpperRightBranchWithClawOrSplicePlate())
                designer.AssignClawedMemberFlangeAdditionalInfoForUpperRightBranch(new ClawedMemberAdditionalFlangeInfo(2,
                                                                                                                               m_joint.UpperRightBranchClawAnglesNrow,
                                                                                                                               m_joint.UpperRightBranchSection.tf,
                                                                                                                               m_joint.UpperRightBranchSection.bf,
                                                                                                                               m_joint.UpperRightBranchClawAnglesBolt.Diameter,
                                                                                                                               m_joint.UpperRightBranchClawAnglesSpaH,
                                                                                                                               m_joint.UpperRightBranchClawAnglesHT,
                                                                                                                               m_joint.UpperRightBranchClawAnglesVertSlot,
                                                                                                                               m_joint.UpperRightBranchClawAnglesSection.Shape,
                                                                                                                               m_joint.UpperRightBranchClawAnglesLeH,
                                                                                                                               m_joint.UpperRightBranchClawAnglesLeV,
                                                                                                                               m_joint.UpperRightBranchClawAnglesLongSideOverGusset ? m_joint.UpperRightBranchClawAnglesSection.a : m_joint.UpperRightBranchClawAnglesSection.b,
                                                                                                                               m_joint.UpperRightBranchClawAnglesLongSideOverGusset ? m_joint.UpperRightBranchClawAnglesSection.b : m_joint.UpperRightBranchClawAnglesSection.a,
                                                                                                                               m_joint.UpperRightBranchClawAnglesGage));
            // The web data is needed only when splice plates are used on a claw or splice-plate
            // connection.
            if (m_joint.UpperRightBranchWithPlates && m_joint.IsUpperRightBranchWithClawOrSplicePlate())
                designer.AssignClawedMemberWebAdditionalInfoForUpperRightBranch(new ClawedMemberAdditionalWebInfo(m_joint.UpperRightBranchSplicePlatesNrow,
                                                                                                                        m_joint.UpperRightBranchSplicePlatesNcol,
                                                                                                                        m_joint.UpperRightBranchSection.tw,
                                                                                                                        m_joint.UpperRightBranchSplicePlatesBolt.Diameter,
                                                                                                                        m_joint.UpperRightBranchSplicePlatesSpaH,
                                                                                                                        m_joint.UpperRightBranchSplicePlatesSpaV,
                                                                                                                        m_joint.UpperRightBranchSplicePlatesHT,
                                                                                                                        m_joint.UpperRightBranchSplicePlatesVertSlot,
                                                                                                                        m_joint.UpperRightBranchSplicePlatesLeH,
                                                                                                                        m_joint.UpperRightBranchSplicePlatesLeV));
            // Open shapes bolted directly to the gusset and hollow bolted sections get separate
            // data objects. Note that the hollow version below passes rows before columns.
            if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
                designer.AssignDirectlyBoltedAdditionalInfoForUpperRightBranch(new DirectlyBoltedMemberAdditionalInfo(m_joint.UpperRightBranchDirectlyBoltedNcol,
                                                                                                                              m_joint.UpperRightBranchDirectlyBoltedNrow,
                                                                                                                              m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter,
                                                                                                                              GetUpperRightBranchAttachedPlateThickness(),
                                                                                                                              UpperRightBranchVerticalData().OutstandingLegThickness,
                                                                                                                              m_joint.UpperRightBranchDirectlyBoltedSpaH,
                                                                                                                              m_joint.UpperRightBranchDirectlyBoltedLeH,
                                                                                                                              m_joint.UpperRightBranchDirectlyBoltedHT,
                                                                                                                              m_joint.UpperRightBranchDirectlyBoltedVertSlot));
            // This test is independent of the open-shape test just above, so if both flags were
            // set, both Assign calls would run. In the hollow info, the end connection type, end
            // plate thickness and slotted weld length take the place of the open-shape info's
            // attached plate and outstanding leg thicknesses. The SpaH, LeH, HT and VertSlot
            // values come from the same DirectlyBolted fields in both.
            if (m_joint.UpperRightBranchIsHollowBolted)
                designer.AssignHollowBoltedMemberAdditionalInfoForUpperRightBranch(new HollowBoltedMemberAdditionalInfo(m_joint.UpperRightBranchDirectlyBoltedNrow,
                                                                                                                               m_joint.UpperRightBranchDirectlyBoltedNcol,
                                                                                                                               m_joint.UpperRightBranchDirectlyBoltedEndConnectionType,
                                                                                                                               m_joint.UpperRightBranchDirectlyBoltedEndPlateThickness,
                                                                                                                               m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter,
                                                                                                                               m_joint.UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength,
                                                                                                                               m_joint.UpperRightBranchDirectlyBoltedSpaH,
                                                                                                                               m_joint.UpperRightBranchDirectlyBoltedLeH,
                                                                                                                               m_joint.UpperRightBranchDirectlyBoltedHT,
                                                                                                                               m_joint.UpperRightBranchDirectlyBoltedVertSlot));
            // The set-back passed here is UpperRightDirectlyWeldedSetBack, a different joint value
            // from the UpperRightBranchSetBack given to the general designer above. The heel and
            // toe lengths are the same two values whose maximum was passed as the weld length when
            // this flag was set. With heel 8 and toe 6, the designer gets 8 there and both 8 and 6
            // here.
            if (m_joint.UpperRightBranchIsDirectlyWeldedToGusset)
                designer.AssignDirectlyWeldedAdditionalInfoForUpperRightBranch(new DirectlyWeldedMemberAdditionalInfo(m_joint.UpperRightBranchDirectlyWeldedHeelL,
                                                                                                                             m_joint.UpperRightBranchDirectlyWeldedToeL,
                                                                                                                             m_joint.UpperRightDirectlyWeldedSetBack, 
                                                                                                                             UpperRightBranchVerticalData().OutstandingLegThickness));
        }

        /// <summary>
        /// The brace info takes its set-back from GetUpperRightBranchSetback() and its area from
        /// GetUpperRightBranchSectionArea(), not from the joint fields the general branch designer
        /// reads. Its slope is the simple slope angle, while the total slope angle goes in as a
        /// separate argument near the end. The gusset plate info carries the whole
        /// UpperGussetVertexes array. The same LeH and LeV values fill both the attached plate info
        /// and the gusset plate info. The optimisable info starts from the current column and row
        /// counts, attached plate thickness and tee cap thickness. The weld parameters also start
        /// from getter values.
        /// </summary>
        void CreateUpperRightBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // This creates the bolted designer. All the later Assign calls for this branch rely on
            // it, so it has to run first.
            designer.CreateUpperRightBranchDirectlyBoltedDesigner(GetUpperRightBranchAxial(),
                                                                  new DirectlyBoltedAttachedPlateInfo(GetUpperRightBranchTabPlateMaterial(),
                                                                                                      m_joint.UpperRightBranchDirectlyBoltedHT,
                                                                                                      m_joint.UpperRightBranchDirectlyBoltedVertSlot,
                                                                                                      m_joint.UpperRightBranchDirectlyBoltedLeH,
                                                                                                      m_joint.UpperRightBranchDirectlyBoltedLeV,
                                                                                                      GetUpperRightBranchHollowEndConnectionType(),
                                                                                                      GetUpperRightBranchMaxRows()),
                                                                  new DirectlyBoltedBraceInfo(m_joint.UpperRightBranchMaterial,
                                                                                              UpperRightBranchVerticalData().InPlaneDepth,
                                                                                              UpperRightBranchVerticalData().OutOfPlaneWidth,
                                                                                              UpperRightBranchVerticalData().ConnectedThickness,
                                                                                              GetUpperRightBranchSectionArea(),
                                                                                              m_joint.UpperRightBranchSimpleSlopeAngle,
                                                                                              GetUpperRightBranchSetback(),
                                                                                              m_joint.UpperRightBranchSection.Shape), new DirectlyBoltedGussetPlateInfo(m_joint.UpperGussetMaterial,
                                                                  m_joint.UpperGussetDirectlyBoltedHoleType,
                                                                  m_joint.UpperGussetDirectlyBoltedSlotDirection,
                                                                  m_joint.UpperGussetThickness,
                                                                  m_joint.UpperRightBranchDirectlyBoltedLeH,
                                                                  m_joint.UpperRightBranchDirectlyBoltedLeV,
                                                                  m_joint.UpperGussetVertexes),
                                                                  new BoltGroupBraceDesignInfo(m_joint.UpperRightBranchDirectlyBoltedBolt,
                                                                  m_joint.UpperRightBranchDirectlyBoltedSpaH,
                                                                  m_joint.UpperRightBranchDirectlyBoltedSpaV),new DirectlyBoltedOptimizableDesignInfo(m_joint.UpperRightBranchDirectlyBoltedNcol, m_joint.UpperRightBranchDirectlyBoltedNrow,
                                                                  GetUpperRightBranchAttachedPlateThickness(), GetUpperRightBranchTeeCapPlateThickness()),
                                                                  new HollowBraceOptimizableWeldParameters(GetUpperRightBranchBoltedEndPlateWeldD(), GetUpperRightBranchBoltedEndTeePlateToCapWeldD(), GetUpperRightBranchBoltedEndPlateWeldLength()),
                                                                  m_joint.UpperRightBranchTotalSlopeAngle, GetUpperGussetConfiguration());

            // Tee-cap data applies only to the tee-type and covered elliptical end connections.
            // For those types the cap width and thickness getters are expected to return values,
            // since .Value is read here without a check.
            if (m_joint.UpperRightBranchIsHollowBolted && (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee1Plate_Flange ||
                m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee2Plates_StemToFlange ||
                m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Elliptical_ThreePointWeld_and_CoverPlates))
                designer.AssignTeeCapInfoForUpperRightBranchDirectlyBolted(new TeeCapPlateInfo(m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorMaterial,
                                                                                               GetUpperRightBranchEndTeeConnectorCapPlateTransversalWidth().Value,
                                                                                               GetUpperRightBranchTeeCapPlateThickness().Value),
                                                                           GetUpperRightBanchEndTeeConnectorSectionDepth(),
                                                                           GetUpperRightBanchEndTeeConnectorSectionStemThickness(),
                                                                           GetUpperRightBanchEndTeeConnectorSectionK(),
                                                                           GetUpperRightBranchBoltedPlateTeeConnectorType().Value);
            // Every end connection type listed here gets tab-to-brace weld data with the hollow
            // clearance and the tee stem weld type. Hollow types not listed get no weld data. Tie
            // rods use their own clearance and a standard weld.
            if (m_joint.UpperRightBranchIsHollowBolted)
                switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
                {
                    // OnePlateWeld is the only type in this list that receives neither tee-cap nor
                    // cover-plate data, so of the optional hollow additions it gets the weld data
                    // alone.
                    case HollowSectionEndConnectionType.OnePlateWeld:
                    // Tee1Plate_Flange also passes the tee-cap test above, so it gets tee-cap and
                    // weld data but no cover-plate data.
                    case HollowSectionEndConnectionType.Tee1Plate_Flange:
                    // Tee2Plates_StemToFlange gets tee-cap and weld data. It gets no cover-plate
                    // data, since it has no cover-plate variant in the last test.
                    case HollowSectionEndConnectionType.Tee2Plates_StemToFlange:
                    // Elliptical_ThreePointWeld is not in the tee-cap test, so unlike its
                    // cover-plate variant it gets weld data with no tee-cap data.
                    case HollowSectionEndConnectionType.Elliptical_ThreePointWeld:
                    // Elliptical_ThreePointWeld_and_CoverPlates is the only end type that appears
                    // in all three tests, so it gets tee-cap, weld and cover-plate data.
                    case HollowSectionEndConnectionType.Elliptical_ThreePointWeld_and_CoverPlates:
                    // Tee1Plate_Flange_and_CoverPlates is left out of the tee-cap test, so unlike
                    // plain Tee1Plate_Flange it gets weld and cover-plate data but no tee-cap
                    // data.
                    case HollowSectionEndConnectionType.Tee1Plate_Flange_and_CoverPlates:
                        // The tee stem flange weld type is passed for every listed type, including
                        // OnePlateWeld and the two elliptical types. The tie rod branch below
                        // passes WeldTypeDraw.Default in its place. The weld strength comes from a
                        // getter, while the clearance is read straight from the joint.
                        designer.AssignWeldsInfoInfoForUpperRightBranchDirectlyBolted(new DirectlyBoltedWeldsInfo(GetUpperRightBranchTabPlateToBraceWeldStrength(), m_joint.UpperRightBranchDirectlyBoltedEndPlateBraceWeldClearance, m_joint.UpperRightBranchDirectlyBoltedTeeStemFlangeWeldType));
                        break;
                }
            else if (m_joint.UpperRightBranchIsTieRodBolted)
                designer.AssignWeldsInfoInfoForUpperRightBranchDirectlyBolted(new DirectlyBoltedWeldsInfo(GetUpperRightBranchTabPlateToBraceWeldStrength(), m_joint.UpperRightBranchDirectlyBoltedTieRodWeldClearance, WeldTypeDraw.Default));
            // Cover plates exist only on the two "_and_CoverPlates" end types, so their thickness,
            // material and gap are passed only for those.
            if (m_joint.UpperRightBranchIsHollowBolted)
                if (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee1Plate_Flange_and_CoverPlates || m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Elliptical_ThreePointWeld_and_CoverPlates)
                    designer.AssignAdditionalCoverPlateInfoForUpperRightBranchDirectlyBolted(m_joint.UpperRightBranchDirectlyBoltedCoverPlatesThickness, m_joint.UpperRightBranchDirectlyBoltedCoverPlatesMaterial.Fy, m_joint.UpperRightBranchDirectlyBoltedCoverPlatesMaterial.Fu, m_joint.UpperRightBranchDirectlyBoltedCoverPlatesMaterial.E, m_joint.UpperRightBranchDirectlyBoltedCoverPlatesSpliceGap, m_joint.UpperRightBranchDirectlyBoltedCoverPlateComponentType);
            // The chord is passed as the adjacent member. The null, 0 and false arguments match
            // the ones given to the general branch designer.
            designer.AssignAdditionalGeometryInfoForUpperRightBranchDirectlyBolted(new AdjacentMembersDesignInfo(null,
                                                                                                                        m_joint.ChordMaterial,
                                                                                                                        0,
                                                                                                                        Chord().ThicknessConnectedToGusset,
                                                                                                                        false,
                                                                                                                        IsWeldedMember(m_joint.ChordSection)), GetUpperRightBranchGussetUnbracedLength(), m_joint.UpperRightCenterLastPoint, m_joint.UpperRightBranchSectionMidPointToCentroidDistance, m_joint.UpperRightBranchSectionCentroidPositionFactor);
            // The Whitmore section checks get the gusset edges the branch works against, in the
            // order column side, chord side, gusset column side, gusset chord side.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForUpperRightBranchDirectlyBolted(GetUpperRightBranchColumnSideIndexes(),
                                                                                                 GetUpperRightBranchChordSideIndexes(),
                                                                                                 GetUpperRightBranchGussetColumnSideIndexes(),
                                                                                                 GetUpperRightBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// Apart from the axial force, the gusset gets only its material and thickness. The branch
        /// info takes the attached plate's thickness and depth from getters, a fixed 0 after the
        /// section shape, and the weld size and Fexx from the directly welded weld. The set-back is
        /// UpperRightDirectlyWeldedSetBack, the same one passed to the welded additional info in
        /// CreateUpperRightBranchDesigner. The last argument hands over the joint's check flag as
        /// it stands. No Assign calls follow in this method.
        /// </summary>
        void CreateUpperRightBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The welded designer takes the attached plate's size and the heel and toe weld
            // lengths. The heel and toe lengths are passed a second time as the starting values
            // for the optimiser.
            designer.CreateUpperRightBranchDirectlyWeldedDesigner(GetUpperRightBranchAxial(),
                                                                  new GussetDWBranchDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperGussetThickness), new WeldedBranchDesignInfo(m_joint.UpperRightBranchMaterial,
                                                                                                   GetUpperRightBranchAttachedPlateThickness(),
                                                                                                   GetUpperRightBranchAttachedPlateDepth(),
                                                                                                   m_joint.UpperRightBranchDirectlyWeldedHeelL,
                                                                                                   m_joint.UpperRightBranchDirectlyWeldedToeL,
                                                                                                   m_joint.UpperRightDirectlyWeldedSetBack,
                                                                                                   m_joint.UpperRightBranchSection.Shape, 0,
                                                                                                   m_joint.UpperRightBranchDirectlyWeldedWeldSize,
                                                                                                   m_joint.UpperRightBranchDirectlyWeldedWeld.Fexx,
                                                                                                   IsWeldedMember(m_joint.UpperRightBranchSection)),
                    new WeldedBraceOptimizableDesignInfo(m_joint.UpperRightBranchDirectlyWeldedHeelL, m_joint.UpperRightBranchDirectlyWeldedToeL),
                    m_joint.CheckUpperRightDirectlyWeldedBranchIsProperlyWeldedToGusset);
        }

        /// <summary>
        /// The axial force comes from GetUpperRightBranchClawAngleAxial, not from the branch axial
        /// used by the general and bolted designers. ClawAnglesSpaH fills both spacing slots of the
        /// bolt info, followed by the gage. HT, VertSlot and LeH are passed separately to the
        /// angle, gusset and brace info, so all three see the same values, while LeV reaches only
        /// the angle info. The brace info reads Depth, tf, bf and Area from the section itself. The
        /// long-side flag is passed here as a flag, rather than used to pick leg a or b as in the
        /// flange info.
        /// </summary>
        void CreateUpperRightBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The claw-angle designer gets bolts, angles, gusset, brace, and an optimisable angle
            // section with row count.
            designer.CreateUpperRightBranchClawAngleDesigner(GetUpperRightBranchClawAngleAxial(),
                                                             new BoltsClawAngleDesignInfo(m_joint.UpperRightBranchClawAnglesBolt.Diameter,
                                                                                           m_joint.UpperRightBranchClawAnglesBolt.Area,
                                                                                           m_joint.UpperRightBranchClawAnglesBolt.PitchOfThread,
                                                                                           m_joint.UpperRightBranchClawAnglesBolt.IsPreStressed,
                                                                                           m_joint.UpperRightBranchClawAnglesBolt.MinimumPretension,
                                                                                           m_joint.UpperRightBranchClawAnglesBolt.Grade,
                                                                                           m_joint.UpperRightBranchClawAnglesBolt.Threads,
                                                                                           m_joint.UpperRightBranchClawAnglesBolt.SlipClass,
                                                                                           m_joint.UpperRightBranchClawAnglesSpaH,
                                                                                           m_joint.UpperRightBranchClawAnglesSpaH,
                                                                                           m_joint.UpperRightBranchClawAnglesGage),
                                                                            new ClawAngleDesignInfo(m_joint.UpperRightBranchClawAnglesMaterial,
                                                                                                     m_joint.UpperRightBranchClawAnglesHT,
                                                                                                     m_joint.UpperRightBranchClawAnglesVertSlot,
                                                                                                     m_joint.UpperRightBranchClawAnglesLeH,
                                                                                                     m_joint.UpperRightBranchClawAnglesLeV,
                                                                                                     m_joint.UpperRightBranchClawAnglesSection.Shape,
                                                                                                     m_joint.UpperRightBranchClawAnglesLongSideOverGusset),
                                                                            new GussetClawAngleDesignInfo(m_joint.UpperGussetMaterial,m_joint.UpperRightBranchClawAnglesHT,m_joint.UpperRightBranchClawAnglesVertSlot,m_joint.UpperGussetThickness,m_joint.UpperRightBranchClawAnglesLeH),
                                                                            new BraceClawAngleDesignInfo(m_joint.UpperRightBranchMaterial,m_joint.UpperRightBranchClawAnglesHT,m_joint.UpperRightBranchClawAnglesVertSlot,m_joint.UpperRightBranchSection.Shape,
                                                                                                         m_joint.UpperRightBranchSection.Depth,m_joint.UpperRightBranchSection.tf,m_joint.UpperRightBranchSection.bf,m_joint.UpperRightBranchSection.Area,
                                                                                                         m_joint.UpperRightBranchClawAnglesLeH,m_joint.UpperRightBranchSetBack),
                                                                                                         new ClawAngleOptimizableDesignInfo(m_joint.UpperRightBranchClawAnglesSection,m_joint.UpperRightBranchClawAnglesNrow));
        }

        /// <summary>
        /// The splice-plate axial comes from its own getter. In the brace info, k is kTop for T
        /// sections and k for every other shape, while the bottom flange thickness and bottom k
        /// come from getters. The plate info carries the eccentricity and the Double flag. HT,
        /// VertSlot and LeH are repeated across the plate, gusset and brace info, so all three use
        /// the same values. The optimiser starts from the current rows, columns and plate thickness
        /// T.
        /// </summary>
        void CreateUpperRightBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Unlike the claw angles, the splice-plate bolts take separate horizontal and vertical
            // spacings. The rows, columns and plate thickness are left open for the optimiser.
            designer.CreateUpperRightBranchSplicePlateDesigner(GetUpperRightBranchSplicePlateAxial(),
                                                           new BoltsSplicePlateDesignInfo(m_joint.UpperRightBranchSplicePlatesBolt.Diameter,
                                                                                           m_joint.UpperRightBranchSplicePlatesBolt.Area,
                                                                                           m_joint.UpperRightBranchSplicePlatesBolt.PitchOfThread,
                                                                                           m_joint.UpperRightBranchSplicePlatesBolt.IsPreStressed,
                                                                                           m_joint.UpperRightBranchSplicePlatesBolt.MinimumPretension,
                                                                                           m_joint.UpperRightBranchSplicePlatesBolt.Grade,
                                                                                           m_joint.UpperRightBranchSplicePlatesBolt.Threads,
                                                                                           m_joint.UpperRightBranchSplicePlatesBolt.SlipClass,
                                                                                           m_joint.UpperRightBranchSplicePlatesSpaH,
                                                                                           m_joint.UpperRightBranchSplicePlatesSpaV),
                                                                            new SplicePlateDesignInfo(m_joint.UpperRightBranchSplicePlatesMaterial,
                                                                                                     m_joint.UpperRightBranchSplicePlatesHT,
                                                                                                     m_joint.UpperRightBranchSplicePlatesVertSlot,
                                                                                                     m_joint.UpperRightBranchSplicePlatesLeH,
                                                                                                     m_joint.UpperRightBranchSplicePlatesLeV,
                                                                                                     m_joint.UpperRightBranchSplicePlatesEccentricity,
                                                                                                     m_joint.UpperRightBranchSplicePlatesDouble),
                                                                            new GussetSplicePlateDesignInfo(m_joint.UpperGussetMaterial,m_joint.UpperRightBranchSplicePlatesHT,m_joint.UpperRightBranchSplicePlatesVertSlot,m_joint.UpperGussetThickness,m_joint.UpperRightBranchSplicePlatesLeH),
                                                                            new BraceSplicePlateDesignInfo(m_joint.UpperRightBranchMaterial,m_joint.UpperRightBranchSplicePlatesHT,m_joint.UpperRightBranchSplicePlatesVertSlot,m_joint.UpperRightBranchSection.Shape,
                                                                                                     m_joint.UpperRightBranchSection.Depth,m_joint.UpperRightBranchSection.tw,m_joint.UpperRightBranchSection.tf,GetUpperRightBranchBottomFlangeThickness(),
                                                                                                    (m_joint.UpperRightBranchSection.Shape== SectionShapes.T) ? m_joint.UpperRightBranchSection.kTop : m_joint.UpperRightBranchSection.k, GetUpperRightBranchBottomK(), m_joint.UpperRightBranchSection.Area,
                                                                                                     m_joint.UpperRightBranchSplicePlatesLeH,m_joint.UpperRightBranchSetBack, IsWeldedMember(m_joint.UpperRightBranchSection)),
                                                                                                     new SplicePlateOptimizableDesignInfo(m_joint.UpperRightBranchSplicePlatesNrow,m_joint.UpperRightBranchSplicePlatesNcol,m_joint.UpperRightBranchSplicePlatesT));
        }

        /// <summary>
        /// Only the field prefix differs from CreateUpperRightBranchDesigner. It uses the same four
        /// VerticalData reads, the rule that tf is passed only for EQA and LEQA, and the Math.Max
        /// of heel and toe (heel 5 and toe 7 give 7). GetUpperGussetConfiguration reads all three
        /// upper flags, so this call and the upper right one get the same configuration whatever
        /// order they run in.
        /// </summary>
        void CreateUpperBranchDesigner(TrussGussetChordBranchesDesign designer)
        {
            // This is the centre upper branch, set up the same way as the upper right branch. It
            // shares the upper gusset, and therefore the same gusset configuration.
            designer.CreateUpperBranchDesigner(GetUpperBranchAxial(),
                                               new BranchGeometryInfo(m_joint.UpperBranchMaterial,
                                                                      UpperBranchVerticalData().InPlaneDepth,
                                                                      UpperBranchVerticalData().OutOfPlaneWidth,
                                                                      UpperBranchVerticalData().ConnectedThickness,
                                                                      m_joint.UpperBranchSection.Area,
                                                                      m_joint.UpperBranchSection.Shape,
                                                                      m_joint.UpperBranchRotation,
                                                                      ((m_joint.UpperBranchSection.Shape == SectionShapes.EQA ||
                                                                        m_joint.UpperBranchSection.Shape == SectionShapes.LEQA) ? m_joint.UpperBranchSection.tf : 0),
                                                                      UpperBranchVerticalData().ConnectedThickness,
                                                                      GetSectionK(m_joint.UpperBranchSection)),
                                               new GussetGeometryInfo(m_joint.UpperGussetMaterial,
                                                                      m_joint.UpperGussetThickness,
                                                                      CreateUpperBranchGussetDispersionLengths()),
                                               new AdjacentChordDesignInfo(null,
                                                                           m_joint.ChordMaterial,
                                                                           0,
                                                                           Chord().ThicknessConnectedToGusset,
                                                                           false,
                                                                           IsWeldedMember(m_joint.ChordSection)),
                                               GetUpperBranchGussetUnbracedLength(),
                                               m_joint.UpperBranchSetBack,
                                               m_joint.UpperBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.UpperBranchDirectlyWeldedHeelL, m_joint.UpperBranchDirectlyWeldedToeL) : 0,
                                               IsUpperBranchDirectlyBoltedToGusset(),
                                               GetUpperGussetConfiguration(),
                                               m_joint.CheckUpperGussetCoordinatesGeometry,
                                               m_joint.CheckUpperBranchCollisionWithChord);

            // As with the upper right branch, flange data is sent only for claw angles on a claw
            // or splice-plate connection. Long-leg-over-gusset decides which leg is passed first.
            if (m_joint.UpperBranchWithAngles && m_joint.IsUpperBranchWithClawOrSplicePlate())
            {
                // The leg order is set by the long-side flag. With a = 6 and b = 4, true passes 6
                // then 4, and false passes 4 then 6. Flange thickness tf and width bf come from
                // the branch section, and the bolt diameter, spacing and edge distances from the
                // claw-angle fields.
                designer.AssignClawedMemberFlangeAdditionalInfoForUpperBranch(new ClawedMemberAdditionalFlangeInfo(2,
                                                                                                                      m_joint.UpperBranchClawAnglesNrow,
                                                                                                                      m_joint.UpperBranchSection.tf,
                                                                                                                      m_joint.UpperBranchSection.bf,
                                                                                                                      m_joint.UpperBranchClawAnglesBolt.Diameter,
                                                                                                                      m_joint.UpperBranchClawAnglesSpaH,
                                                                                                                      m_joint.UpperBranchClawAnglesHT,
                                                                                                                      m_joint.UpperBranchClawAnglesVertSlot,
                                                                                                                      m_joint.UpperBranchClawAnglesSection.Shape,
                                                                                                                      m_joint.UpperBranchClawAnglesLeH,
                                                                                                                      m_joint.UpperBranchClawAnglesLeV,
                                                                                                                      m_joint.UpperBranchClawAnglesLongSideOverGusset ? m_joint.UpperBranchClawAnglesSection.a : m_joint.UpperBranchClawAnglesSection.b,
                                                                                                                      m_joint.UpperBranchClawAnglesLongSideOverGusset ? m_joint.UpperBranchClawAnglesSection.b : m_joint.UpperBranchClawAnglesSection.a,
                                                                                                                      m_joint.UpperBranchClawAnglesGage));
            }
            // This test is separate from the claw-angle test above. A branch with both angles and
            // plates on a claw or splice-plate connection gets both flange and web data, and a
            // branch with neither gets none.
            if (m_joint.UpperBranchWithPlates && m_joint.IsUpperBranchWithClawOrSplicePlate())
            {
                // The web info uses the section's web thickness tw, where the flange info used tf
                // and bf. It takes both horizontal and vertical spacings from the splice-plate
                // fields, with rows before columns.
                designer.AssignClawedMemberWebAdditionalInfoForUpperBranch(new ClawedMemberAdditionalWebInfo(m_joint.UpperBranchSplicePlatesNrow,
                                                                                                                        m_joint.UpperBranchSplicePlatesNcol,
                                                                                                                        m_joint.UpperBranchSection.tw,
                                                                                                                        m_joint.UpperBranchSplicePlatesBolt.Diameter,
                                                                                                                        m_joint.UpperBranchSplicePlatesSpaH,
                                                                                                                        m_joint.UpperBranchSplicePlatesSpaV,
                                                                                                                        m_joint.UpperBranchSplicePlatesHT,
                                                                                                                        m_joint.UpperBranchSplicePlatesVertSlot,
                                                                                                                        m_joint.UpperBranchSplicePlatesLeH,
                                                                                                                        m_joint.UpperBranchSplicePlatesLeV));
            }
            // Open shapes pass columns before rows, the attached plate thickness from
            // GetUpperBranchAttachedPlateThickness, and the outstanding leg thickness from
            // UpperBranchVerticalData(). This test does not rule out the hollow test that follows.
            if (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
                designer.AssignDirectlyBoltedAdditionalInfoForUpperBranch(new DirectlyBoltedMemberAdditionalInfo(m_joint.UpperBranchDirectlyBoltedNcol,
                                                                                                                              m_joint.UpperBranchDirectlyBoltedNrow,
                                                                                                                              m_joint.UpperBranchDirectlyBoltedBolt.Diameter,
                                                                                                                              GetUpperBranchAttachedPlateThickness(),
                                                                                                                              UpperBranchVerticalData().OutstandingLegThickness,
                                                                                                                              m_joint.UpperBranchDirectlyBoltedSpaH,
                                                                                                                              m_joint.UpperBranchDirectlyBoltedLeH,
                                                                                                                              m_joint.UpperBranchDirectlyBoltedHT,
                                                                                                                              m_joint.UpperBranchDirectlyBoltedVertSlot));
            // For hollow bolted sections, rows come before columns. This is the reverse of the
            // order used for open shapes above.
            if (m_joint.UpperBranchIsHollowBolted)
                designer.AssignHollowBoltedMemberAdditionalInfoForUpperBranch(new HollowBoltedMemberAdditionalInfo(m_joint.UpperBranchDirectlyBoltedNrow,
                                                                                                                               m_joint.UpperBranchDirectlyBoltedNcol,
                                                                                                                               m_joint.UpperBranchDirectlyBoltedEndConnectionType,
                                                                                                                               m_joint.UpperBranchDirectlyBoltedEndPlateThickness,
                                                                                                                               m_joint.UpperBranchDirectlyBoltedBolt.Diameter,
                                                                                                                               m_joint.UpperBranchDirectlyBoltedEndPlateSlottedWeldLength,
                                                                                                                               m_joint.UpperBranchDirectlyBoltedSpaH,
                                                                                                                               m_joint.UpperBranchDirectlyBoltedLeH,
                                                                                                                               m_joint.UpperBranchDirectlyBoltedHT,
                                                                                                                               m_joint.UpperBranchDirectlyBoltedVertSlot));
            // The welded info takes UpperDirectlyWeldedSetBack, whereas the general designer above
            // got UpperBranchSetBack. With heel 5 and toe 7, the earlier weld length argument was
            // 7, and here both 5 and 7 are passed in heel-then-toe order.
            if (m_joint.UpperBranchIsDirectlyWeldedToGusset)
                designer.AssignDirectlyWeldedAdditionalInfoForUpperBranch(new DirectlyWeldedMemberAdditionalInfo(m_joint.UpperBranchDirectlyWeldedHeelL,
                                                                                                                             m_joint.UpperBranchDirectlyWeldedToeL,
                                                                                                                             m_joint.UpperDirectlyWeldedSetBack, 
                                                                                                                             UpperBranchVerticalData().OutstandingLegThickness));
        }
        #endregion
    }
}
