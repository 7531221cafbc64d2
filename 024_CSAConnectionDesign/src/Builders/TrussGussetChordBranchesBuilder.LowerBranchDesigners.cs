/*
 * Passes the lower chord-side branches of a truss gusset joint to a TrussGussetChordBranchesDesign
 * designer, reading every input from the shared m_joint model and from getter helpers of this
 * partial class. Each method makes one Create call on the designer with the branch axial force and
 * a set of info objects. The general brace and directly bolted methods then make Assign calls that
 * add data for whichever connection details the joint flags switch on. The lower branch has a
 * general brace method plus directly bolted, directly welded, claw angle and splice plate
 * variants, while the lower right branch has only the general brace method. Both branches read
 * their gusset data from the same lower gusset fields, so they share one plate in the design, and
 * nothing is returned because all results live in the designer.
 */
using CSAConnectionDesign.CSAS16_2014.Design;
using CSAConnectionDesign.CSAS16_2014.Design.Braces;
using CSAConnectionDesign.CSAS16_2014.Design.ClawAngles;
using CSAConnectionDesign.CSAS16_2014.Design.SplicePlate;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedBrace;
using CSAConnectionDesign.CSAS16_2014.Design.TrussGussetChordBranches;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder 
    {
        /// <summary>
        /// Registers the lower branch as a general brace on the designer, then attaches data for
        /// whichever end details the joint flags select. The Assign calls come after the Create
        /// call and sit in separate if statements, so more than one can run for the same branch,
        /// for instance when angles and the direct bolt flag are both set. When every flag is
        /// false, none of them runs and the designer holds only the base brace data.
        /// </summary>
        private void CreateLowerBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The welded length argument is the longer of the heel and toe weld lengths when the
            // branch is welded directly to the gusset, and 0 otherwise: heel 150 and toe 200 give
            // 200. The bool after it is true when the branch is bolted directly, hollow-bolted or
            // tie-rod-bolted, and any one of these is enough. The chord info carries only the
            // chord material, its connected thickness and whether the chord section is welded,
            // with the null, 0 and false slots passed as they stand. The gusset values come from
            // the lower gusset, which the lower right branch also uses.
            designer.CreateLowerBranchDesigner(GetLowerBranchAxial(),
                                               new BraceSpecialGeometryInfo(m_joint.LowerBranchSection,
                                                                            GetRotation(m_joint.LowerBranchRotation),
                                                                            m_joint.LowerBranchMaterial.Fy,
                                                                            m_joint.LowerBranchMaterial.Fu,
                                                                            m_joint.LowerGussetMaterial,
                                                                            m_joint.LowerGussetThickness,
                                                                            m_joint.LowerGussetFreeEdgeLength,
                                                                            CreateLowerBranchGussetDispersionLengths(),
                                                                            false),
                                               new AdjacentMembersDesignInfo(null,
                                                                             m_joint.ChordMaterial,
                                                                             0,
                                                                             Chord().ThicknessConnectedToGusset,
                                                                             false,
                                                                             IsWeldedMember(m_joint.ChordSection)),
                                               GetLowerBranchHollowEndConnectionType(),
                                               m_joint.LowerBranchSimpleSlopeAngle,
                                               GetLowerBranchGussetUnbracedLength(),
                                               m_joint.LowerBranchSetBack,
                                               (m_joint.LowerBranchIsDirectlyWeldedToGusset) ? Math.Max(m_joint.LowerBranchDirectlyWeldedHeelL, m_joint.LowerBranchDirectlyWeldedToeL) : 0,
                                               m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerBranchIsHollowBolted || m_joint.LowerBranchIsTieRodBolted,
                                               GetLowerGussetConfiguration(),
                                               m_joint.CheckLowerGussetCoordinatesGeometry,
                                               m_joint.CheckLowerBranchCollisionWithChord);

            // Flange info is sent only when the branch uses angles and the joint also reports a
            // claw or splice plate detail for this branch; both checks must hold.
            if (m_joint.LowerBranchWithAngles && m_joint.IsLowerBranchWithClawOrSplicePlate())
            {
                // The flange data combines the branch section tf and bf with the claw angle Nrow,
                // bolt diameter, SpaH, HT, VertSlot and angle shape. The leading 2 is a fixed
                // literal and is not read from the joint.
                designer.AssignClawedMemberFlangeAdditionalInfoForLowerBranch(new ClawedMemberAdditionalFlangeInfo(2,
                                                                                                                   m_joint.LowerBranchClawAnglesNrow,
                                                                                                                   m_joint.LowerBranchSection.tf,
                                                                                                                   m_joint.LowerBranchSection.bf,
                                                                                                                   m_joint.LowerBranchClawAnglesBolt.Diameter,
                                                                                                                   m_joint.LowerBranchClawAnglesSpaH,
                                                                                                                   m_joint.LowerBranchClawAnglesHT,
                                                                                                                   m_joint.LowerBranchClawAnglesVertSlot,
                                                                                                                   m_joint.LowerBranchClawAnglesSection.Shape));
            }

            // This mirrors the angle case for plates: web info goes in only when the branch uses
            // plates and a claw or splice plate detail is present. A branch with both the angles
            // and plates flags set therefore gets both flange and web info.
            if (m_joint.LowerBranchWithPlates && m_joint.IsLowerBranchWithClawOrSplicePlate())
            {
                // The web data pairs the branch web thickness tw with the splice plate Nrow, bolt
                // diameter, SpaH, HT and VertSlot.
                designer.AssignClawedMemberWebAdditionalInfoForLowerBranch(new ClawedMemberAdditionalWebInfo(m_joint.LowerBranchSplicePlatesNrow,
                                                                                                              m_joint.LowerBranchSection.tw,
                                                                                                              m_joint.LowerBranchSplicePlatesBolt.Diameter,
                                                                                                              m_joint.LowerBranchSplicePlatesSpaH,
                                                                                                              m_joint.LowerBranchSplicePlatesHT,
                                                                                                              m_joint.LowerBranchSplicePlatesVertSlot));
            }

            // Sections bolted straight to the gusset get BoltedBraceInfo built from the directly
            // bolted fields: bolt diameter, Nrow, Ncol, SpaH, HT and VertSlot.
            if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                designer.AssignDirectlyBoltedAdditionalInfoForLowerBranch(new BoltedBraceInfo(m_joint.LowerBranchDirectlyBoltedBolt.Diameter,
                                                                                              m_joint.LowerBranchDirectlyBoltedNrow,
                                                                                              m_joint.LowerBranchDirectlyBoltedNcol,
                                                                                              m_joint.LowerBranchDirectlyBoltedSpaH,
                                                                                              m_joint.LowerBranchDirectlyBoltedHT,
                                                                                              m_joint.LowerBranchDirectlyBoltedVertSlot));
            }

            // Hollow-bolted branches reuse the same directly bolted Nrow, Ncol, bolt and spacing
            // fields as the block above. They add the end connection type, end plate thickness and
            // slotted weld length. The hollow and direct flags are checked separately, so both
            // blocks run when both flags are set.
            if (m_joint.LowerBranchIsHollowBolted)
            {
                // The argument order differs from BoltedBraceInfo: rows and columns lead here, and
                // the bolt diameter comes after the end plate thickness.
                designer.AssignHollowBoltedMemberAdditionalInfoForLowerBranch(new HollowBoltedMemberAdditionalInfo(m_joint.LowerBranchDirectlyBoltedNrow,
                                                                                                                   m_joint.LowerBranchDirectlyBoltedNcol,
                                                                                                                   m_joint.LowerBranchDirectlyBoltedEndConnectionType,
                                                                                                                   m_joint.LowerBranchDirectlyBoltedEndPlateThickness,
                                                                                                                   m_joint.LowerBranchDirectlyBoltedBolt.Diameter,
                                                                                                                   m_joint.LowerBranchDirectlyBoltedEndPlateSlottedWeldLength,
                                                                                                                   m_joint.LowerBranchDirectlyBoltedSpaH,
                                                                                                                   m_joint.LowerBranchDirectlyBoltedHT,
                                                                                                                   m_joint.LowerBranchDirectlyBoltedVertSlot));
            }

            // A branch welded directly to the gusset adds its weld size and weld lengths on top of
            // the general brace data above.
            if (m_joint.LowerBranchIsDirectlyWeldedToGusset)
            {
                // The constructor takes weld size, then toe length, then heel length.
                // CreateLowerBranchDirectlyWeldedDesigner passes heel before toe to its own
                // constructors, so check the slot order when editing either call.
                designer.AssignDirectlyWeldedAdditionalInfoForLowerBranch(new WeldedBraceInfo(m_joint.LowerBranchDirectlyWeldedWeldSize,
                                                                                              m_joint.LowerBranchDirectlyWeldedToeL,
                                                                                              m_joint.LowerBranchDirectlyWeldedHeelL));
            }

        }

        /// <summary>
        /// Registers the lower branch with the directly bolted designer, then adds tee cap, weld,
        /// cover plate, adjacent geometry and Whitmore gusset index data. The hollow end connection
        /// type decides which of the optional blocks run. A tie-rod branch that is not
        /// hollow-bolted gets only the weld info among those blocks. The last two Assign calls run
        /// for every branch, whatever its flags.
        /// </summary>
        private void CreateLowerBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The arguments split the connection into attached plate, brace, gusset, bolt group,
            // optimizable bolt layout and optimizable weld data. The brace depth, width and
            // connected thickness all come from LowerBranchVerticalData(), which is called three
            // times. LeH and LeV feed both the attached plate info and the gusset info, so
            // changing those fields moves both. The slope passed here is the total slope angle,
            // while CreateLowerBraceDesigner passes the simple slope angle.
            designer.CreateLowerBranchDirectlyBoltedDesigner(GetLowerBranchAxial(),
                                                             new DirectlyBoltedAttachedPlateInfo(GetLowerBranchTabPlateMaterial(),
                                                                                                 m_joint.LowerBranchDirectlyBoltedHT,
                                                                                                 m_joint.LowerBranchDirectlyBoltedVertSlot,
                                                                                                 m_joint.LowerBranchDirectlyBoltedLeH,
                                                                                                 m_joint.LowerBranchDirectlyBoltedLeV,
                                                                                                 GetLowerBranchHollowEndConnectionType(),
                                                                                                 GetLowerBranchMaxRows()),
                                                             new DirectlyBoltedBraceInfo(m_joint.LowerBranchMaterial,
                                                                                         LowerBranchVerticalData().InPlaneDepth,
                                                                                         LowerBranchVerticalData().OutOfPlaneWidth,
                                                                                         LowerBranchVerticalData().ConnectedThickness,
                                                                                         GetLowerBranchSectionArea(),
                                                                                         GetLowerBranchSetback(),
                                                                                         m_joint.LowerBranchSection.Shape),
                                                             new DirectlyBoltedGussetPlateInfo(m_joint.LowerGussetMaterial,
                                                                                               m_joint.LowerGussetDirectlyBoltedHoleType,
                                                                                               m_joint.LowerGussetDirectlyBoltedSlotDirection,
                                                                                               m_joint.LowerGussetThickness,
                                                                                               m_joint.LowerBranchDirectlyBoltedLeH,
                                                                                               m_joint.LowerBranchDirectlyBoltedLeV,
                                                                                               m_joint.LowerGussetVertexes),
                                                             new BoltGroupDesignInfo(m_joint.LowerBranchDirectlyBoltedBolt.Diameter,
                                                                                     m_joint.LowerBranchDirectlyBoltedBolt.Area,
                                                                                     m_joint.LowerBranchDirectlyBoltedSpaH,
                                                                                     m_joint.LowerBranchDirectlyBoltedSpaV,
                                                                                     m_joint.LowerBranchDirectlyBoltedBolt.PitchOfThread,
                                                                                     m_joint.LowerBranchDirectlyBoltedBolt.Grade),
                                                             new DirectlyBoltedOptimizableDesignInfo(m_joint.LowerBranchDirectlyBoltedNcol,
                                                                                                     m_joint.LowerBranchDirectlyBoltedNrow,
                                                                                                     GetLowerBranchAttachedPlateThickness(),
                                                                                                     GetLowerBranchTeeCapPlateThickness()),
                                                             new HollowBraceOptimizableWeldParameters(GetLowerBranchBoltedEndPlateWeldSize(),
                                                                                                      GetLowerBranchBoltedEndTeePlateToCapWeldSize(),
                                                                                                      GetLowerBranchBoltedEndPlateWeldLength()),
                                                             m_joint.LowerBranchTotalSlopeAngle,
                                                             GetLowerGussetConfiguration());

            // Tee cap data is sent only for end types that include a tee connector. Every other
            // end type skips this block, and so does any branch that is not hollow-bolted.
            if (m_joint.LowerBranchIsHollowBolted)
            {
                // The switch has no default, so end types outside the three listed cases do
                // nothing here.
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedWDoublerPlate:
                    case HollowSectionEndConnectionType.HSSEndFilletWeldTeeStemA:
                    case HollowSectionEndConnectionType.HSSEndFilletWeldTeeStemB:

                        // The cap plate width, cap thickness and connector type are read through
                        // .Value, so for these three end types those getters must yield a value or
                        // the call fails. The section depth, stem thickness and K are passed as
                        // the getters return them.
                        designer.AssignTeeCapInfoForLowerBranchDirectlyBolted(new TeeCapPlateInfo(m_joint.LowerBranchDirectlyBoltedEndTeeConnectorMaterial,
                                                                                                  GetLowerBranchEndTeeConnectorCapPlateTransversalWidth().Value,
                                                                                                  GetLowerBranchTeeCapPlateThickness().Value),
                                                                              GetLowerBanchEndTeeConnectorSectionDepth(),
                                                                              GetLowerBanchEndTeeConnectorSectionStemThickness(),
                                                                              GetLowerBanchEndTeeConnectorSectionK(),
                                                                              GetLowerBranchBoltedPlateTeeConnectorType().Value);
                        break;
                }
            }

            // This second hollow-bolted check has a wider case list, so weld info covers the
            // plate-based end types as well as the tee stem ones. When the branch is not
            // hollow-bolted, the else-if below gives tie-rod branches their own weld info instead.
            if (m_joint.LowerBranchIsHollowBolted)
            {

                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    // Six end types take the weld info: DoublerPlate, PlateAroundBrace, both
                    // slotted types and both tee stem types. Any other end type gets no weld info
                    // here, even when the branch is hollow-bolted.
                    case HollowSectionEndConnectionType.DoublerPlate:
                    case HollowSectionEndConnectionType.PlateAroundBrace:
                    case HollowSectionEndConnectionType.SlottedWDoublerPlate:
                    case HollowSectionEndConnectionType.SlottedWHSSGusset:
                    case HollowSectionEndConnectionType.HSSEndFilletWeldTeeStemA:
                    case HollowSectionEndConnectionType.HSSEndFilletWeldTeeStemB:

                        // The weld strength comes from the tab plate to brace getter. It is paired
                        // with the end plate to brace weld clearance and the tee stem flange weld
                        // type from the joint.
                        designer.AssignWeldsInfoInfoForLowerBranchDirectlyBolted(new DirectlyBoltedWeldsInfo(GetLowerBranchTabPlateToBraceWeldStrength(),
                                                                                                             m_joint.LowerBranchDirectlyBoltedEndPlateBraceWeldClearance,
                                                                                                             m_joint.LowerBranchDirectlyBoltedTeeStemFlangeWeldType));
                        break;
                }
            }
            else if (m_joint.LowerBranchIsTieRodBolted)
            {
                // Tie-rod branches use the same weld strength getter but their own weld clearance,
                // with WeldTypeDraw.None in place of a tee stem weld type. This branch is reached
                // only when the branch is not hollow-bolted, so a branch with both flags set takes
                // the hollow path above.
                designer.AssignWeldsInfoInfoForLowerBranchDirectlyBolted(new DirectlyBoltedWeldsInfo(GetLowerBranchTabPlateToBraceWeldStrength(),
                                                                                                     m_joint.LowerBranchDirectlyBoltedTieRodWeldClearance,
                                                                                                     WeldTypeDraw.None));
            }

            // This third hollow-bolted check stands on its own and does not depend on what the tee
            // cap or weld blocks above did.
            if (m_joint.LowerBranchIsHollowBolted)
            {

                // Cover plates go only with the two slotted end types. As a result,
                // SlottedWDoublerPlate gets tee cap, weld and cover plate info, while
                // SlottedWHSSGusset gets weld and cover plate info.
                if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedWHSSGusset ||
                    m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedWDoublerPlate)
                {
                    // The cover plate thickness, material Fy, Fu and E, splice gap and component
                    // type come from the cover plate fields. HT and VertSlot are the directly
                    // bolted values that the bolt group also uses.
                    designer.AssignAdditionalCoverPlateInfoForLowerBranchDirectlyBolted(m_joint.LowerBranchDirectlyBoltedCoverPlatesThickness,
                                                                                        m_joint.LowerBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                                                                                        m_joint.LowerBranchDirectlyBoltedCoverPlatesMaterial.Fu,
                                                                                        m_joint.LowerBranchDirectlyBoltedCoverPlatesMaterial.E,
                                                                                        m_joint.LowerBranchDirectlyBoltedCoverPlatesSpliceGap,
                                                                                        m_joint.LowerBranchDirectlyBoltedCoverPlateComponentType,
                                                                                        m_joint.LowerBranchDirectlyBoltedHT,
                                                                                        m_joint.LowerBranchDirectlyBoltedVertSlot);
                }
            }
            // This call runs for every directly bolted lower branch. The chord info is built the
            // same way as in CreateLowerBraceDesigner. Alongside it go the gusset unbraced length,
            // the lower center last point, and the section midpoint-to-centroid distance and
            // centroid position factor.
            designer.AssignAdditionalGeometryInfoForLowerBranchDirectlyBolted(new AdjacentMembersDesignInfo(null,
                                                                                                            m_joint.ChordMaterial,
                                                                                                            0,
                                                                                                            Chord().ThicknessConnectedToGusset,
                                                                                                            false,
                                                                                                            IsWeldedMember(m_joint.ChordSection)),
                                                                              GetLowerBranchGussetUnbracedLength(),
                                                                              m_joint.LowerCenterLastPoint,
                                                                              m_joint.LowerBranchSectionMidPointToCentroidDistance,
                                                                              m_joint.LowerBranchSectionCentroidPositionFactor);

            // This call is also unconditional. The four index sets are the branch column side,
            // branch chord side, gusset column side and gusset chord side indexes, passed in that
            // order.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerBranchDirectlyBolted(GetLowerBranchColumnSideIndexes(),
                                                                                            GetLowerBranchChordSideIndexes(),
                                                                                            GetLowerBranchGussetColumnSideIndexes(),
                                                                                            GetLowerBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// Registers the lower branch with the directly welded designer through a single Create
        /// call and nothing more. Heel and toe lengths are passed twice, once as fixed brace data
        /// and once in WeldedBraceOptimizableDesignInfo, so both start from the same joint values.
        /// The setback here is LowerDirectlyWeldedSetBack, not the LowerBranchSetBack that the
        /// other methods use.
        /// </summary>
        private void CreateLowerBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The gusset info carries only material, thickness and component type. The brace info
            // combines the attached plate thickness and depth from getters with the branch
            // material, heel and toe lengths, setback, shape, weld size and the Fexx of the chosen
            // weld. The literal 0 is passed as it stands, and the last argument tells whether the
            // branch section is a welded member.
            designer.CreateLowerBranchDirectlyWeldedDesigner(GetLowerBranchAxial(),
                                                             new GussetDWBraceDesignInfo(m_joint.LowerGussetMaterial,
                                                                                         m_joint.LowerGussetThickness,
                                                                                         m_joint.LowerGussetPlateComponentType),
                                                             new WeldedBraceDesignInfo(m_joint.LowerBranchMaterial,
                                                                                       GetLowerBranchAttachedPlateThickness(),
                                                                                       GetLowerBranchAttachedPlateDepth(),
                                                                                       m_joint.LowerBranchDirectlyWeldedHeelL,
                                                                                       m_joint.LowerBranchDirectlyWeldedToeL,
                                                                                       m_joint.LowerDirectlyWeldedSetBack,
                                                                                       m_joint.LowerBranchSection.Shape,
                                                                                       0,
                                                                                       m_joint.LowerBranchDirectlyWeldedWeldSize,
                                                                                       m_joint.LowerBranchDirectlyWeldedWeld.Fexx,
                                                                                       IsWeldedMember(m_joint.LowerBranchSection)),
                                                             new WeldedBraceOptimizableDesignInfo(m_joint.LowerBranchDirectlyWeldedHeelL,
                                                                                                  m_joint.LowerBranchDirectlyWeldedToeL));
        }

        /// <summary>
        /// Registers the lower branch with the claw angle designer in one Create call, using the
        /// claw angle axial getter rather than GetLowerBranchAxial. The bolt, angle, gusset and
        /// brace info all repeat the claw angle HT and VertSlot, so a change to those fields
        /// reaches every part of the check. The claw angle section and Nrow form the optimizable
        /// info.
        /// </summary>
        private void CreateLowerBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
           // The bolt info takes diameter, area, thread pitch, minimum pretension, grade, spacing
           // and gage from the claw angle bolt fields. The brace info reads Depth, tf, bf and Area
           // straight from the branch section, together with LeH and the branch setback.
           designer.CreateLowerBranchClawAngleDesigner(GetLowerBranchClawAngleAxial(),
                                                       new BoltsClawAngleDesignInfo(m_joint.LowerBranchClawAnglesBolt.Diameter,
                                                                                    m_joint.LowerBranchClawAnglesBolt.Area,
                                                                                    m_joint.LowerBranchClawAnglesBolt.PitchOfThread,
                                                                                    m_joint.LowerBranchClawAnglesBolt.MinimumPretension,
                                                                                    m_joint.LowerBranchClawAnglesBolt.Grade,
                                                                                    m_joint.LowerBranchClawAnglesSpaH,
                                                                                    m_joint.LowerBranchClawAnglesSpaH,
                                                                                    m_joint.LowerBranchClawAnglesGage),
                                                       new ClawAngleDesignInfo(m_joint.LowerBranchClawAnglesMaterial,
                                                                               m_joint.LowerBranchClawAnglesHT,
                                                                               m_joint.LowerBranchClawAnglesVertSlot,
                                                                               m_joint.LowerBranchClawAnglesLeH,
                                                                               m_joint.LowerBranchClawAnglesLeV,
                                                                               m_joint.LowerBranchClawAnglesSection.Shape,
                                                                               m_joint.LowerBranchClawAnglesLongSideOverGusset),
                                                       new GussetClawAngleDesignInfo(m_joint.LowerGussetMaterial,
                                                                                     m_joint.LowerBranchClawAnglesHT,
                                                                                     m_joint.LowerBranchClawAnglesVertSlot,
                                                                                     m_joint.LowerGussetThickness,
                                                                                     m_joint.LowerBranchClawAnglesLeH,
                                                                                     m_joint.LowerGussetPlateComponentType),
                                                       new BraceClawAngleDesignInfo(m_joint.LowerBranchMaterial,
                                                                                    m_joint.LowerBranchClawAnglesHT,
                                                                                    m_joint.LowerBranchClawAnglesVertSlot,
                                                                                    m_joint.LowerBranchSection.Shape,
                                                                                    m_joint.LowerBranchSection.Depth,
                                                                                    m_joint.LowerBranchSection.tf,
                                                                                    m_joint.LowerBranchSection.bf,
                                                                                    m_joint.LowerBranchSection.Area,
                                                                                    m_joint.LowerBranchClawAnglesLeH,
                                                                                    m_joint.LowerBranchSetBack,
                                                                                    IsWeldedMember(m_joint.LowerBranchSection)),
                                                       new ClawAngleOptimizableDesignInfo(m_joint.LowerBranchClawAnglesSection,
                                                                                          m_joint.LowerBranchClawAnglesNrow));
                                        
        }

        /// <summary>
        /// Registers the lower branch with the splice plate designer in one Create call, fed by the
        /// splice plate axial getter. As with the claw angles, HT, VertSlot and LeH repeat across
        /// the plate, gusset and brace info. Nrow, Ncol and the plate thickness T form the
        /// optimizable part.
        /// </summary>
        private void CreateLowerBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // For the top k value, a rectangular HSS branch uses kTop and any other shape uses k.
            // The bottom flange thickness and bottom k come from their own getters rather than
            // from the section. The splice plate info also carries the eccentricity, whether the
            // plates are doubled, and their component type.
            designer.CreateLowerBranchSplicePlateDesigner(GetLowerBranchSplicePlateAxial(),
                                                          new BoltsSplicePlateDesignInfo(m_joint.LowerBranchSplicePlatesBolt.Diameter,
                                                                                         m_joint.LowerBranchSplicePlatesBolt.Area,
                                                                                         m_joint.LowerBranchSplicePlatesBolt.PitchOfThread,
                                                                                         m_joint.LowerBranchSplicePlatesBolt.MinimumPretension,
                                                                                         m_joint.LowerBranchSplicePlatesBolt.Grade,
                                                                                         m_joint.LowerBranchSplicePlatesSpaH,
                                                                                         m_joint.LowerBranchSplicePlatesSpaV),
                                                          new SplicePlateDesignInfo(m_joint.LowerBranchSplicePlatesMaterial,
                                                                                    m_joint.LowerBranchSplicePlatesHT,
                                                                                    m_joint.LowerBranchSplicePlatesVertSlot,
                                                                                    m_joint.LowerBranchSplicePlatesLeH,
                                                                                    m_joint.LowerBranchSplicePlatesLeV,
                                                                                    m_joint.LowerBranchSplicePlatesEccentricity,
                                                                                    m_joint.LowerBranchSplicePlatesDouble,
                                                                                    m_joint.LowerBranchSplicePlatesComponentType),
                                                         new GussetSplicePlateDesignInfo(m_joint.LowerGussetMaterial,
                                                                                         m_joint.LowerBranchSplicePlatesHT,
                                                                                         m_joint.LowerBranchSplicePlatesVertSlot,
                                                                                         m_joint.LowerGussetThickness,
                                                                                         m_joint.LowerBranchSplicePlatesLeH,
                                                                                         m_joint.LowerGussetPlateComponentType),
                                                         new BraceSplicePlateDesignInfo(m_joint.LowerBranchMaterial,
                                                                                        m_joint.LowerBranchSplicePlatesHT,
                                                                                        m_joint.LowerBranchSplicePlatesVertSlot,
                                                                                        m_joint.LowerBranchSection.Shape,
                                                                                        m_joint.LowerBranchSection.Depth,
                                                                                        m_joint.LowerBranchSection.tw,
                                                                                        m_joint.LowerBranchSection.tf,
                                                                                        GetLowerBranchBottomFlangeThickness(),
                                                                                        m_joint.LowerBranchSection.Shape == SectionShapes.HSS_RECT ? m_joint.LowerBranchSection.kTop : m_joint.LowerBranchSection.k,
                                                                                        GetLowerBranchBottomK(),
                                                                                        m_joint.LowerBranchSection.Area,
                                                                                        m_joint.LowerBranchSplicePlatesLeH,
                                                                                        m_joint.LowerBranchSetBack,
                                                                                        IsWeldedMember(m_joint.LowerBranchSection)),
                                                         new SplicePlateOptimizableDesignInfo(m_joint.LowerBranchSplicePlatesNrow,
                                                                                              m_joint.LowerBranchSplicePlatesNcol,
                                                                                              m_joint.LowerBranchSplicePlatesT));
        }

        /// <summary>
        /// Follows the same steps as CreateLowerBraceDesigner for the lower right branch: one
        /// Create call with general brace data, then separate Assign calls for angles, plates,
        /// direct bolting, hollow bolting and direct welding. Every branch-specific value comes
        /// from the LowerRight fields. The gusset material, thickness, free edge length,
        /// configuration and coordinate geometry check come from the lower gusset, which the lower
        /// branch shares.
        /// </summary>
        private void CreateLowerRightBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The argument rules match the lower branch. The welded length is the larger of the
            // lower right heel and toe lengths when the branch is directly welded, and 0
            // otherwise: heel 120 and toe 90 give 120. The bolted flag is true if direct, hollow
            // or tie-rod bolting is set. The dispersion lengths come from
            // CreateLowerRightBranchGussetDispersionLengths, and the chord collision check uses
            // its own lower right flag.
            designer.CreateLowerRightBranchDesigner(GetLowerRightBranchAxial(),
                                                    new BraceSpecialGeometryInfo(m_joint.LowerRightBranchSection,
                                                                                 GetRotation(m_joint.LowerRightBranchRotation),
                                                                                 m_joint.LowerRightBranchMaterial.Fy,
                                                                                 m_joint.LowerRightBranchMaterial.Fu,
                                                                                 m_joint.LowerGussetMaterial,
                                                                                 m_joint.LowerGussetThickness,
                                                                                 m_joint.LowerGussetFreeEdgeLength,
                                                                                 CreateLowerRightBranchGussetDispersionLengths(),
                                                                                 false),
                                                    new AdjacentMembersDesignInfo(null,
                                                                                  m_joint.ChordMaterial,
                                                                                  0,
                                                                                  Chord().ThicknessConnectedToGusset,
                                                                                  false,
                                                                                  IsWeldedMember(m_joint.ChordSection)),
                                                    GetLowerRightBranchHollowEndConnectionType(),
                                                    m_joint.LowerRightBranchSimpleSlopeAngle,
                                                    GetLowerRightBranchGussetUnbracedLength(),
                                                    m_joint.LowerRightBranchSetBack,
                                                    (m_joint.LowerRightBranchIsDirectlyWeldedToGusset) ? Math.Max(m_joint.LowerRightBranchDirectlyWeldedHeelL, m_joint.LowerRightBranchDirectlyWeldedToeL) : 0,
                                                    m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerRightBranchIsHollowBolted || m_joint.LowerRightBranchIsTieRodBolted,
                                                    GetLowerGussetConfiguration(),
                                                    m_joint.CheckLowerGussetCoordinatesGeometry,
                                                    m_joint.CheckLowerRightBranchCollisionWithChord);


            // Angle flange info needs both the angles flag and the lower right claw or splice
            // plate check.
            if (m_joint.LowerRightBranchWithAngles && m_joint.IsLowerRightBranchWithClawOrSplicePlate())
            {
                // As for the lower branch, the literal 2 comes first, followed by the lower right
                // tf and bf and its claw angle Nrow, bolt diameter, SpaH, HT, VertSlot and shape.
                designer.AssignClawedMemberFlangeAdditionalInfoForLowerRightBranch(new ClawedMemberAdditionalFlangeInfo(2,
                                                                                                                        m_joint.LowerRightBranchClawAnglesNrow,
                                                                                                                        m_joint.LowerRightBranchSection.tf,
                                                                                                                        m_joint.LowerRightBranchSection.bf,
                                                                                                                        m_joint.LowerRightBranchClawAnglesBolt.Diameter,
                                                                                                                        m_joint.LowerRightBranchClawAnglesSpaH,
                                                                                                                        m_joint.LowerRightBranchClawAnglesHT,
                                                                                                                        m_joint.LowerRightBranchClawAnglesVertSlot,
                                                                                                                        m_joint.LowerRightBranchClawAnglesSection.Shape));
            }

            // Plates use the same two-part condition, so a lower right branch with both the angles
            // and plates flags set gets both flange and web info.
            if (m_joint.LowerRightBranchWithPlates && m_joint.IsLowerRightBranchWithClawOrSplicePlate())
            {
                // The web info pairs the lower right tw with its splice plate Nrow, bolt diameter,
                // SpaH, HT and VertSlot.
                designer.AssignClawedMemberWebAdditionalInfoForLowerRightBranch(new ClawedMemberAdditionalWebInfo(m_joint.LowerRightBranchSplicePlatesNrow,
                                                                                                                  m_joint.LowerRightBranchSection.tw,
                                                                                                                  m_joint.LowerRightBranchSplicePlatesBolt.Diameter,
                                                                                                                  m_joint.LowerRightBranchSplicePlatesSpaH,
                                                                                                                  m_joint.LowerRightBranchSplicePlatesHT,
                                                                                                                  m_joint.LowerRightBranchSplicePlatesVertSlot));
            }

            // Direct bolting to the gusset sends the lower right bolt diameter, Nrow, Ncol, SpaH,
            // HT and VertSlot.
            if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                designer.AssignDirectlyBoltedAdditionalInfoForLowerRightBranch(new BoltedBraceInfo(m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter,
                                                                                                   m_joint.LowerRightBranchDirectlyBoltedNrow,
                                                                                                   m_joint.LowerRightBranchDirectlyBoltedNcol,
                                                                                                   m_joint.LowerRightBranchDirectlyBoltedSpaH,
                                                                                                   m_joint.LowerRightBranchDirectlyBoltedHT,
                                                                                                   m_joint.LowerRightBranchDirectlyBoltedVertSlot));
            }

            // Hollow bolting shares the directly bolted Nrow, Ncol and bolt fields and adds the
            // end connection type, end plate thickness and slotted weld length. It is checked
            // separately from the direct flag, so both blocks can run.
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                designer.AssignHollowBoltedMemberAdditionalInfoForLowerRightBranch(new HollowBoltedMemberAdditionalInfo(m_joint.LowerRightBranchDirectlyBoltedNrow,
                                                                                                                        m_joint.LowerRightBranchDirectlyBoltedNcol,
                                                                                                                        m_joint.LowerRightBranchDirectlyBoltedEndConnectionType,
                                                                                                                        m_joint.LowerRightBranchDirectlyBoltedEndPlateThickness,
                                                                                                                        m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter,
                                                                                                                        m_joint.LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength,
                                                                                                                        m_joint.LowerRightBranchDirectlyBoltedSpaH,
                                                                                                                        m_joint.LowerRightBranchDirectlyBoltedHT,
                                                                                                                        m_joint.LowerRightBranchDirectlyBoltedVertSlot));
            }

            // Direct welding info is the last optional step. When none of the flags is set, only
            // the Create call above has run for this branch.
            if (m_joint.LowerRightBranchIsDirectlyWeldedToGusset)
            {
                // The constructor order is weld size, toe length, heel length, the same as for the
                // lower branch.
                designer.AssignDirectlyWeldedAdditionalInfoForLowerRightBranch(new WeldedBraceInfo(m_joint.LowerRightBranchDirectlyWeldedWeldSize,
                                                                                                   m_joint.LowerRightBranchDirectlyWeldedToeL,
                                                                                                   m_joint.LowerRightBranchDirectlyWeldedHeelL));
            }

        }
    }
}
