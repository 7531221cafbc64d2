/*
 * Turns the stored data of a truss gusset joint into design inputs for two branches on the upper
 * gusset: the upper branch and the upper left branch. Each method reads fields of m_joint and
 * values from Get... helpers, packs them into info objects, and passes them to one
 * Create...Designer call on the TrussGussetChordBranchesDesign it is given. The directly bolted
 * methods then add optional details through Assign... calls, chosen by the branch's hollow flag,
 * tie-rod flag and end connection type. The upper left brace method adds one detail block for each
 * kind of attachment the branch uses. Nothing is returned, and no state is kept here apart from
 * what is handed to the designer.
 */
using CSAConnectionDesign.CSAS16_2014.Design.Braces;
using CSAConnectionDesign.CSAS16_2014.Design.ClawAngles;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedBrace;
using CSAConnectionDesign.CSAS16_2014.Design.SplicePlate;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using System;
using System.Linq;
using CSAConnectionDesign.CSAS16_2014.Design.TrussGussetChordBranches;

namespace CSAConnectionDesign.Builders
{
    using System;
    using System.Linq;
    using CSAConnectionDesign.CSAS16_2014.Design.Braces;
    using CSAConnectionDesign.CSAS16_2014.Design.ClawAngles;
    using CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted;
    using CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedBrace;
    using CSAConnectionDesign.CSAS16_2014.Design.SplicePlate;
    using SteelFrameConnectionElements;

    internal partial class TrussGussetChordBranchesBuilder
        {
            #region Private Methods

            /// <summary>
            /// Sets up the directly bolted design of the upper branch in a fixed order. The create
            /// call comes first, then tee cap data, weld data and cover plate data where the end
            /// connection calls for them, and last the chord geometry and the Whitmore index sets.
            /// The three hollow checks are separate if blocks on the same flag, so each detail is
            /// decided on its own.
            /// </summary>
            private void CreateUpperBranchDirectlyBoltedDesigner(CSAS16_2014.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
            {
                // Plate, brace, gusset, bolt group, optimizable values and hollow-end weld sizes
                // each go into their own info object. UpperBranchVerticalData() is called once for
                // each of depth, width and connected thickness, so it runs three times. LeH and
                // LeV go into both the attached plate info and the gusset plate info, so both
                // parts get the same edge distances. The total slope angle is passed here, not the
                // simple one.
                designer.CreateUpperBranchDirectlyBoltedDesigner(
                    GetUpperBranchAxial(),
                    new DirectlyBoltedAttachedPlateInfo(
                        GetUpperBranchTabPlateMaterial(),
                        m_joint.UpperBranchDirectlyBoltedHT,
                        m_joint.UpperBranchDirectlyBoltedVertSlot,
                        m_joint.UpperBranchDirectlyBoltedLeH,
                        m_joint.UpperBranchDirectlyBoltedLeV,
                        GetUpperBranchHollowEndConnectionType(),
                        GetUpperBranchMaxRows()
                        ),
                    new DirectlyBoltedBraceInfo(
                        m_joint.UpperBranchMaterial,
                        UpperBranchVerticalData().InPlaneDepth,
                        UpperBranchVerticalData().OutOfPlaneWidth,
                        UpperBranchVerticalData().ConnectedThickness,
                        GetUpperBranchSectionArea(),
                        GetUpperBranchSetback(),
                        m_joint.UpperBranchSection.Shape
                        ),
                    new DirectlyBoltedGussetPlateInfo(
                        m_joint.UpperGussetMaterial,
                        m_joint.UpperGussetDirectlyBoltedHoleType,
                        m_joint.UpperGussetDirectlyBoltedSlotDirection,
                        m_joint.UpperGussetThickness,
                        m_joint.UpperBranchDirectlyBoltedLeH,
                        m_joint.UpperBranchDirectlyBoltedLeV,
                        m_joint.UpperGussetVertexes
                        ),
                    new BoltGroupDesignInfo(
                        m_joint.UpperBranchDirectlyBoltedBolt.Diameter,
                        m_joint.UpperBranchDirectlyBoltedBolt.Area,
                        m_joint.UpperBranchDirectlyBoltedSpaH,
                        m_joint.UpperBranchDirectlyBoltedSpaV,
                        m_joint.UpperBranchDirectlyBoltedBolt.PitchOfThread,
                        m_joint.UpperBranchDirectlyBoltedBolt.Grade
                        ),
                    new DirectlyBoltedOptimizableDesignInfo(
                        m_joint.UpperBranchDirectlyBoltedNcol,
                        m_joint.UpperBranchDirectlyBoltedNrow,
                        GetUpperBranchAttachedPlateThickness(),
                        GetUpperBranchTeeCapPlateThickness()
                        ),
                    new HollowBraceOptimizableWeldParameters(
                        GetUpperBranchBoltedEndPlateWeldSize(),
                        GetUpperBranchBoltedEndTeePlateToCapWeldSize(),
                        GetUpperBranchBoltedEndPlateWeldLength()
                        ),
                    this.m_joint.UpperBranchTotalSlopeAngle,
                    GetUpperGussetConfiguration()
                    );

                // Tee cap data is assigned only when the branch is hollow bolted. When the flag is
                // false this block is skipped, whatever end connection type is stored.
                if (m_joint.UpperBranchIsHollowBolted)
                {
                    switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
                    {
                        // Only Tee, PLUG_TEE and PLUG_TEE_WITH_COVERS reach the call below. Plate
                        // and PLUG_PLATE, for example, leave the switch with no tee cap assigned.
                        case HollowSectionEndConnectionType.Tee:
                        case HollowSectionEndConnectionType.PLUG_TEE:
                        case HollowSectionEndConnectionType.PLUG_TEE_WITH_COVERS:
                            // The cap plate width, cap plate thickness and tee connector type are
                            // read through .Value, so for these end types those getters must
                            // return a value. A null from any of them throws
                            // InvalidOperationException before the designer is called. The
                            // thickness getter is the same one already passed to the optimizable
                            // info in the create call.
                            designer.AssignTeeCapInfoForUpperBranchDirectlyBolted(
                                new TeeCapPlateInfo(
                                    m_joint.UpperBranchDirectlyBoltedEndTeeConnectorMaterial,
                                    GetUpperBranchEndTeeConnectorCapPlateTransversalWidth().Value,
                                    GetUpperBranchTeeCapPlateThickness().Value
                                ),
                                GetUpperBanchEndTeeConnectorSectionDepth(),
                                GetUpperBanchEndTeeConnectorSectionStemThickness(),
                                GetUpperBanchEndTeeConnectorSectionK(),
                                GetUpperBranchBoltedPlateTeeConnectorType().Value
                            );
                            break;
                    }
                }

                // Weld data is chosen in one of two ways. A hollow bolted branch gets the end
                // plate to brace weld clearance and the stored tee stem to flange weld type. A
                // tie-rod bolted branch that is not hollow bolted gets the tie-rod clearance and a
                // fixed WeldTypeDraw.AB. The else belongs to this if, so the tie-rod flag is read
                // only when the hollow flag is false.
                if (m_joint.UpperBranchIsHollowBolted)
                {
                    var connection = this.m_joint.UpperBranchDirectlyBoltedEndConnectionType;
                    switch (connection)
                    {
                        // Six end types lead to weld data. A hollow branch whose end type is not
                        // among them gets no weld info, and the tie-rod block is not tried in that
                        // case either.
                        case HollowSectionEndConnectionType.Plate:
                        case HollowSectionEndConnectionType.Tee:
                        case HollowSectionEndConnectionType.PLUG_PLATE:
                        case HollowSectionEndConnectionType.TEE_WITH_COVERS:
                        case HollowSectionEndConnectionType.PLUG_TEE:
                        case HollowSectionEndConnectionType.PLUG_TEE_WITH_COVERS:
                            // Both weld paths take their strength from
                            // GetUpperBranchTabPlateToBraceWeldStrength(). They differ only in the
                            // clearance field and the weld type.
                            designer.AssignWeldsInfoInfoForUpperBranchDirectlyBolted(
                                new DirectlyBoltedWeldsInfo(
                                    GetUpperBranchTabPlateToBraceWeldStrength(),
                                    m_joint.UpperBranchDirectlyBoltedEndPlateBraceWeldClearance,
                                    this.m_joint.UpperBranchDirectlyBoltedTeeStemFlangeWeldType
                                )
                            );
                            break;
                    }
                }
                else if (m_joint.UpperBranchIsTieRodBolted)
                {
                    // A tie-rod end uses its own clearance field and always the AB weld type. It
                    // ignores the weld type stored for tee stems.
                    designer.AssignWeldsInfoInfoForUpperBranchDirectlyBolted(
                        new DirectlyBoltedWeldsInfo(
                            GetUpperBranchTabPlateToBraceWeldStrength(),
                            m_joint.UpperBranchDirectlyBoltedTieRodWeldClearance,
                            WeldTypeDraw.AB
                        )
                    );
                }

                if (m_joint.UpperBranchIsHollowBolted)
                {
                    // Cover plate data is passed only for TEE_WITH_COVERS and
                    // PLUG_TEE_WITH_COVERS, and only when the branch is hollow bolted.
                    if (this.m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TEE_WITH_COVERS
                        || this.m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.PLUG_TEE_WITH_COVERS)
                    {
                        // The cover plate material is passed as its Fy, Fu and E values, not as
                        // one object. The hole type and vertical slot are the branch's directly
                        // bolted values, so the cover plates get the same hole settings as the
                        // attached plate.
                        designer.AssignAdditionalCoverPlateInfoForUpperBranchDirectlyBolted(
                            m_joint.UpperBranchDirectlyBoltedCoverPlatesThickness,
                            m_joint.UpperBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                            m_joint.UpperBranchDirectlyBoltedCoverPlatesMaterial.Fu,
                            m_joint.UpperBranchDirectlyBoltedCoverPlatesMaterial.E,
                            m_joint.UpperBranchDirectlyBoltedCoverPlatesSpliceGap,
                            m_joint.UpperBranchDirectlyBoltedCoverPlateComponentType,
                            m_joint.UpperBranchDirectlyBoltedHT,
                            m_joint.UpperBranchDirectlyBoltedVertSlot
                        );
                    }
                }

                // This call runs for every directly bolted upper branch, whatever the flags above.
                // The chord is described as the adjacent member by its material, the thickness it
                // connects to the gusset and whether its section is welded, and the null, 0 and
                // false arguments are passed as literals. After the chord come the unbraced
                // length, the last centre point, and the section's midpoint-to-centroid distance
                // and centroid factor.
                designer.AssignAdditionalGeometryInfoForUpperBranchDirectlyBolted(
                    new AdjacentMembersDesignInfo(null,
                        this.m_joint.ChordMaterial,
                        0,
                        this.Chord().ThicknessConnectedToGusset,
                        false,
                        IsWeldedMember(m_joint.ChordSection)
                    ),
                    GetUpperBranchGussetUnbracedLength(),
                    m_joint.UpperCenterLastPoint,
                    this.m_joint.UpperBranchSectionMidPointToCentroidDistance,
                    this.m_joint.UpperBranchSectionCentroidPositionFactor);

                // Four index sets are passed in this order: branch column side, branch chord side,
                // gusset column side, gusset chord side. Keep that order when editing, since each
                // set comes from a separate sibling getter.
                designer.AssignSpecialGeometryWhitmoreGussetIndexesForUpperBranchDirectlyBolted(
                    GetUpperBranchColumnSideIndexes(),
                    GetUpperBranchChordSideIndexes(),
                    GetUpperBranchGussetColumnSideIndexes(),
                    GetUpperBranchGussetChordSideIndexes()
                );
            }

            /// <summary>
            /// Sets up the directly welded design of the upper branch with a single create call and
            /// no follow-up Assign calls.
            /// </summary>
            private void CreateUpperBranchDirectlyWeldedDesigner(CSAS16_2014.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
            {
                // Heel and toe weld lengths are passed twice: once as geometry in
                // WeldedBraceDesignInfo and once as the values in
                // WeldedBraceOptimizableDesignInfo. The literal 0 in the brace info is passed as
                // it stands, and the weld strength is Fexx of the stored weld. The setback is the
                // directly welded setback field, not the UpperBranchSetBack used by the claw angle
                // and splice plate designers.
                designer.CreateUpperBranchDirectlyWeldedDesigner(
                    GetUpperBranchAxial(),
                    new GussetDWBraceDesignInfo(
                        m_joint.UpperGussetMaterial,
                        m_joint.UpperGussetThickness,
                        m_joint.UpperGussetPlateComponentType
                        ),
                    new WeldedBraceDesignInfo(
                        m_joint.UpperBranchMaterial,
                        GetUpperBranchAttachedPlateThickness(),
                        GetUpperBranchAttachedPlateDepth(),
                        m_joint.UpperBranchDirectlyWeldedHeelL,
                        m_joint.UpperBranchDirectlyWeldedToeL,
                        m_joint.UpperDirectlyWeldedSetBack,
                        m_joint.UpperBranchSection.Shape,
                        0,
                        m_joint.UpperBranchDirectlyWeldedWeldSize,
                        m_joint.UpperBranchDirectlyWeldedWeld.Fexx,
                        IsWeldedMember(m_joint.UpperBranchSection)
                    ),
                    new WeldedBraceOptimizableDesignInfo(
                        m_joint.UpperBranchDirectlyWeldedHeelL,
                        m_joint.UpperBranchDirectlyWeldedToeL
                        )
                    );
            }

            /// <summary>
            /// Sets up the claw angle design of the upper branch in one create call, built from the
            /// joint's claw angle fields.
            /// </summary>
            private void CreateUpperBranchClawAngleDesigner(CSAS16_2014.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
            {
                // The axial load comes from GetUpperBranchClawAngleAxial() rather than
                // GetUpperBranchAxial(). Hole type, vertical slot and LeH are repeated in the
                // angle, gusset and brace info, so all three parts get one hole layout. The brace
                // info reads depth, tf, bf and area straight from the branch section. The angle
                // section and the row count go into the optimizable info.
                designer.CreateUpperBranchClawAngleDesigner(
                    GetUpperBranchClawAngleAxial(),
                    new BoltsClawAngleDesignInfo(
                        m_joint.UpperBranchClawAnglesBolt.Diameter,
                        m_joint.UpperBranchClawAnglesBolt.Area,
                        m_joint.UpperBranchClawAnglesBolt.PitchOfThread,
                        m_joint.UpperBranchClawAnglesBolt.MinimumPretension,
                        m_joint.UpperBranchClawAnglesBolt.Grade,
                        m_joint.UpperBranchClawAnglesSpaH,
                        m_joint.UpperBranchClawAnglesSpaH,
                        m_joint.UpperBranchClawAnglesGage
                        ),
                    new ClawAngleDesignInfo(
                        m_joint.UpperBranchClawAnglesMaterial,
                        m_joint.UpperBranchClawAnglesHT,
                        m_joint.UpperBranchClawAnglesVertSlot,
                        m_joint.UpperBranchClawAnglesLeH,
                        m_joint.UpperBranchClawAnglesLeV,
                        m_joint.UpperBranchClawAnglesSection.Shape,
                        m_joint.UpperBranchClawAnglesLongSideOverGusset
                        ),
                    new GussetClawAngleDesignInfo(
                        m_joint.UpperGussetMaterial,
                        m_joint.UpperBranchClawAnglesHT,
                        m_joint.UpperBranchClawAnglesVertSlot,
                        m_joint.UpperGussetThickness,
                        m_joint.UpperBranchClawAnglesLeH,
                        m_joint.UpperGussetPlateComponentType
                        ),
                    new BraceClawAngleDesignInfo(
                        m_joint.UpperBranchMaterial,
                        m_joint.UpperBranchClawAnglesHT,
                        m_joint.UpperBranchClawAnglesVertSlot,
                        m_joint.UpperBranchSection.Shape,
                        m_joint.UpperBranchSection.Depth,
                        m_joint.UpperBranchSection.tf,
                        m_joint.UpperBranchSection.bf,
                        m_joint.UpperBranchSection.Area,
                        m_joint.UpperBranchClawAnglesLeH,
                        m_joint.UpperBranchSetBack,
                        IsWeldedMember(m_joint.UpperBranchSection)),
                    new ClawAngleOptimizableDesignInfo(
                        m_joint.UpperBranchClawAnglesSection,
                        m_joint.UpperBranchClawAnglesNrow
                    )
                );
            }

            /// <summary>
            /// Sets up the splice plate design of the upper branch in one create call, with no
            /// follow-up Assign calls.
            /// </summary>
            private void CreateUpperBranchSplicePlateDesigner(CSAS16_2014.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
            {
                // For a Rectangular section the brace info gets kTop as its top k value; for any
                // other shape it gets the plain k. The bottom flange thickness and bottom k always
                // come from their getters, so a Rectangular branch sends kTop and
                // GetUpperBranchBottomK() as its two k values. Both bolt spacings are used, and
                // row count, column count and plate thickness form the optimizable info.
                designer.CreateUpperBranchSplicePlateDesigner(
                    GetUpperBranchSplicePlateAxial(),
                    new BoltsSplicePlateDesignInfo(
                        m_joint.UpperBranchSplicePlatesBolt.Diameter,
                        m_joint.UpperBranchSplicePlatesBolt.Area,
                        m_joint.UpperBranchSplicePlatesBolt.PitchOfThread,
                        m_joint.UpperBranchSplicePlatesBolt.MinimumPretension,
                        m_joint.UpperBranchSplicePlatesBolt.Grade,
                        m_joint.UpperBranchSplicePlatesSpaH,
                        m_joint.UpperBranchSplicePlatesSpaV
                        ),
                    new SplicePlateDesignInfo(
                        m_joint.UpperBranchSplicePlatesMaterial,
                        m_joint.UpperBranchSplicePlatesHT,
                        m_joint.UpperBranchSplicePlatesVertSlot,
                        m_joint.UpperBranchSplicePlatesLeH,
                        m_joint.UpperBranchSplicePlatesLeV,
                        m_joint.UpperBranchSplicePlatesEccentricity,
                        m_joint.UpperBranchSplicePlatesDouble,
                        m_joint.UpperBranchSplicePlatesComponentType
                        ),
                    new GussetSplicePlateDesignInfo(
                        m_joint.UpperGussetMaterial,
                        m_joint.UpperBranchSplicePlatesHT,
                        m_joint.UpperBranchSplicePlatesVertSlot,
                        m_joint.UpperGussetThickness,
                        m_joint.UpperBranchSplicePlatesLeH,
                        m_joint.UpperGussetPlateComponentType
                        ),
                    new BraceSplicePlateDesignInfo(
                        m_joint.UpperBranchMaterial,
                        m_joint.UpperBranchSplicePlatesHT,
                        m_joint.UpperBranchSplicePlatesVertSlot,
                        m_joint.UpperBranchSection.Shape,
                        m_joint.UpperBranchSection.Depth,
                        m_joint.UpperBranchSection.tw,
                        m_joint.UpperBranchSection.tf,
                        GetUpperBranchBottomFlangeThickness(),
                        m_joint.UpperBranchSection.Shape == SectionShapes.Rectangular ? m_joint.UpperBranchSection.kTop : m_joint.UpperBranchSection.k,
                        GetUpperBranchBottomK(),
                        m_joint.UpperBranchSection.Area,
                        m_joint.UpperBranchSplicePlatesLeH,
                        m_joint.UpperBranchSetBack,
                        IsWeldedMember(m_joint.UpperBranchSection)
                        ),
                    new SplicePlateOptimizableDesignInfo(
                        m_joint.UpperBranchSplicePlatesNrow,
                        m_joint.UpperBranchSplicePlatesNcol,
                        m_joint.UpperBranchSplicePlatesT
                        )
                );
            }

            /// <summary>
            /// Sets up the general brace design of the upper left branch, then adds detail data for
            /// each attachment the joint reports. The five if blocks below do not depend on each
            /// other, so a branch that meets more than one condition gets every matching block, in
            /// the order written.
            /// </summary>
            private void CreateUpperLeftBraceDesigner(CSAS16_2014.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
            {
                // The weld length argument is the longer of heel and toe when the branch is welded
                // directly to the gusset, and 0 otherwise; heel 150 and toe 200 give 200. The
                // bolted flag after it is true when the branch is directly bolted to the gusset,
                // hollow bolted or tie-rod bolted. This call uses the simple slope angle. The two
                // checks are wrapped in GetBooleanDelegate, so they run only when the designer
                // invokes them, against the joint's state at that moment.
                designer.CreateUpperLeftBranchDesigner(
                    GetUpperLeftBranchAxial(),
                    new BraceSpecialGeometryInfo(
                        this.m_joint.UpperLeftBranchSection,
                        GetRotation(this.m_joint.UpperLeftBranchRotation),
                        this.m_joint.UpperLeftBranchMaterial.Fy,
                        this.m_joint.UpperLeftBranchMaterial.Fu,
                        this.m_joint.UpperGussetMaterial,
                        this.m_joint.UpperGussetThickness,
                        this.m_joint.UpperGussetFreeEdgeLength,
                        CreateUpperLeftBranchGussetDispersionLengths(),
                        false
                    ),
                    new AdjacentMembersDesignInfo(null,
                        this.m_joint.ChordMaterial,
                        0,
                        this.Chord().ThicknessConnectedToGusset,
                        false,
                        IsWeldedMember(m_joint.ChordSection)
                    ),
                    GetUpperLeftBranchHollowEndConnectionType(),
                    this.m_joint.UpperLeftBranchSimpleSlopeAngle, 
                    GetUpperLeftBranchGussetUnbracedLength(),
                    this.m_joint.UpperLeftBranchSetBack,
                    m_joint.UpperLeftBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.UpperLeftBranchDirectlyWeldedHeelL, m_joint.UpperLeftBranchDirectlyWeldedToeL) : 0d, m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperLeftBranchIsHollowBolted || m_joint.UpperLeftBranchIsTieRodBolted,
                    GetUpperGussetConfiguration(),
                    new GetBooleanDelegate(m_joint.CheckUpperGussetCoordinatesGeometry),
                    new GetBooleanDelegate(m_joint.CheckUpperLeftBranchCollisionWithChord)
                );
                // Flange data needs both the angles flag and
                // IsUpperLeftBranchWithClawOrSplicePlate(). The literal 2 is passed first, then
                // rows, flange thickness and width, bolt diameter, spacing, hole type, slot and
                // angle shape.
                if (m_joint.UpperLeftBranchWithAngles && m_joint.IsUpperLeftBranchWithClawOrSplicePlate())
                {
                    designer.AssignClawedMemberFlangeAdditionalInfoForUpperLeftBranch(
                        new ClawedMemberAdditionalFlangeInfo(
                            2,
                            m_joint.UpperLeftBranchClawAnglesNrow,
                            m_joint.UpperLeftBranchSection.tf,
                            m_joint.UpperLeftBranchSection.bf,
                            m_joint.UpperLeftBranchClawAnglesBolt.Diameter,
                            m_joint.UpperLeftBranchClawAnglesSpaH,
                            m_joint.UpperLeftBranchClawAnglesHT,
                            m_joint.UpperLeftBranchClawAnglesVertSlot,
                            m_joint.UpperLeftBranchClawAnglesSection.Shape
                        )
                    );
                }
                // Web data uses the same gate with the plates flag instead of the angles flag. It
                // carries the row count, the web thickness, and the splice plate bolt diameter,
                // spacing and hole settings.
                if (m_joint.UpperLeftBranchWithPlates && m_joint.IsUpperLeftBranchWithClawOrSplicePlate())
                {
                    designer.AssignClawedMemberWebAdditionalInfoForUpperLeftBranch(
                        new ClawedMemberAdditionalWebInfo(
                            m_joint.UpperLeftBranchSplicePlatesNrow,
                            m_joint.UpperLeftBranchSection.tw,
                            m_joint.UpperLeftBranchSplicePlatesBolt.Diameter,
                            m_joint.UpperLeftBranchSplicePlatesSpaH,
                            m_joint.UpperLeftBranchSplicePlatesHT,
                            m_joint.UpperLeftBranchSplicePlatesVertSlot
                        )
                    );
                }
                // A branch flagged by UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C gets
                // its bolt diameter, rows, columns, horizontal spacing, hole type and slot.
                if (m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
                {
                    designer.AssignDirectlyBoltedAdditionalInfoForUpperLeftBranch(
                        new BoltedBraceInfo(
                            m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter,
                            m_joint.UpperLeftBranchDirectlyBoltedNrow,
                            m_joint.UpperLeftBranchDirectlyBoltedNcol,
                            m_joint.UpperLeftBranchDirectlyBoltedSpaH,
                            m_joint.UpperLeftBranchDirectlyBoltedHT,
                            m_joint.UpperLeftBranchDirectlyBoltedVertSlot
                        )
                    );
                }
                // A hollow bolted branch also sends its end connection type, end plate thickness
                // and slotted weld length. It uses the same directly bolted row, column, bolt and
                // hole fields as the block above.
                if (m_joint.UpperLeftBranchIsHollowBolted)
                {
                    designer.AssignHollowBoltedMemberAdditionalInfoForUpperLeftBranch(
                        new HollowBoltedMemberAdditionalInfo(
                            m_joint.UpperLeftBranchDirectlyBoltedNrow,
                            m_joint.UpperLeftBranchDirectlyBoltedNcol,
                            m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType,
                            m_joint.UpperLeftBranchDirectlyBoltedEndPlateThickness,
                            m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter,
                            m_joint.UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength,
                            m_joint.UpperLeftBranchDirectlyBoltedSpaH,
                            m_joint.UpperLeftBranchDirectlyBoltedHT,
                            m_joint.UpperLeftBranchDirectlyBoltedVertSlot
                        )
                    );
                }
                // Note the constructor order: weld size, then toe length, then heel length. The
                // welded designers elsewhere in this class take heel before toe.
                if (m_joint.UpperLeftBranchIsDirectlyWeldedToGusset)
                {
                    designer.AssignDirectlyWeldedAdditionalInfoForUpperLeftBranch(
                        new WeldedBraceInfo(
                            m_joint.UpperLeftBranchDirectlyWeldedWeldSize,
                            m_joint.UpperLeftBranchDirectlyWeldedToeL,
                            m_joint.UpperLeftBranchDirectlyWeldedHeelL
                        )
                    );
                }
            }

            /// <summary>
            /// Follows CreateUpperBranchDirectlyBoltedDesigner step for step, using the upper left
            /// branch's fields. The gusset inputs are the same upper gusset fields, so both
            /// branches describe one gusset the same way, and a change to one method usually needs
            /// the matching change in the other.
            /// </summary>
            private void CreateUpperLeftBranchDirectlyBoltedDesigner(CSAS16_2014.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
            {
                // As in the upper branch version, UpperLeftBranchVerticalData() is evaluated three
                // times, and the total slope angle is passed, not the simple one used by the brace
                // designer above.
                designer.CreateUpperLeftBranchDirectlyBoltedDesigner(
                    GetUpperLeftBranchAxial(),
                    new DirectlyBoltedAttachedPlateInfo(
                        GetUpperLeftBranchTabPlateMaterial(),
                        m_joint.UpperLeftBranchDirectlyBoltedHT,
                        m_joint.UpperLeftBranchDirectlyBoltedVertSlot,
                        m_joint.UpperLeftBranchDirectlyBoltedLeH,
                        m_joint.UpperLeftBranchDirectlyBoltedLeV,
                        GetUpperLeftBranchHollowEndConnectionType(),
                        GetUpperLeftBranchMaxRows()
                        ),
                    new DirectlyBoltedBraceInfo(
                        m_joint.UpperLeftBranchMaterial,
                        UpperLeftBranchVerticalData().InPlaneDepth,
                        UpperLeftBranchVerticalData().OutOfPlaneWidth,
                        UpperLeftBranchVerticalData().ConnectedThickness,
                        GetUpperLeftBranchSectionArea(),
                        GetUpperLeftBranchSetback(),
                        m_joint.UpperLeftBranchSection.Shape
                        ),
                    new DirectlyBoltedGussetPlateInfo(
                        m_joint.UpperGussetMaterial,
                        m_joint.UpperGussetDirectlyBoltedHoleType,
                        m_joint.UpperGussetDirectlyBoltedSlotDirection,
                        m_joint.UpperGussetThickness,
                        m_joint.UpperLeftBranchDirectlyBoltedLeH,
                        m_joint.UpperLeftBranchDirectlyBoltedLeV,
                        m_joint.UpperGussetVertexes
                        ),
                    new BoltGroupDesignInfo(
                        m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter,
                        m_joint.UpperLeftBranchDirectlyBoltedBolt.Area,
                        m_joint.UpperLeftBranchDirectlyBoltedSpaH,
                        m_joint.UpperLeftBranchDirectlyBoltedSpaV,
                        m_joint.UpperLeftBranchDirectlyBoltedBolt.PitchOfThread,
                        m_joint.UpperLeftBranchDirectlyBoltedBolt.Grade
                        ),
                    new DirectlyBoltedOptimizableDesignInfo(
                        m_joint.UpperLeftBranchDirectlyBoltedNcol,
                        m_joint.UpperLeftBranchDirectlyBoltedNrow,
                        GetUpperLeftBranchAttachedPlateThickness(),
                        GetUpperLeftBranchTeeCapPlateThickness()
                        ),
                    new HollowBraceOptimizableWeldParameters(
                        GetUpperLeftBranchBoltedEndPlateWeldSize(),
                        GetUpperLeftBranchBoltedEndTeePlateToCapWeldSize(),
                        GetUpperLeftBranchBoltedEndPlateWeldLength()
                        ),
                    this.m_joint.UpperLeftBranchTotalSlopeAngle,
                    GetUpperGussetConfiguration()
                    );

                // The tee cap rule is the same as for the upper branch: only Tee, PLUG_TEE and
                // PLUG_TEE_WITH_COVERS. Each .Value read throws if its getter returns null.
                if (m_joint.UpperLeftBranchIsHollowBolted)
                {
                    switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
                    {
                        case HollowSectionEndConnectionType.Tee:
                        case HollowSectionEndConnectionType.PLUG_TEE:
                        case HollowSectionEndConnectionType.PLUG_TEE_WITH_COVERS:
                            designer.AssignTeeCapInfoForUpperLeftBranchDirectlyBolted(
                                new TeeCapPlateInfo(
                                    m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorMaterial,
                                    GetUpperLeftBranchEndTeeConnectorCapPlateTransversalWidth().Value,
                                    GetUpperLeftBranchTeeCapPlateThickness().Value
                                ),
                                GetUpperLeftBanchEndTeeConnectorSectionDepth(),
                                GetUpperLeftBanchEndTeeConnectorSectionStemThickness(),
                                GetUpperLeftBanchEndTeeConnectorSectionK(),
                                GetUpperLeftBranchBoltedPlateTeeConnectorType().Value
                            );
                            break;
                    }
                }

                // Weld data is split the same way as for the upper branch. A hollow branch with an
                // end type outside the six listed gets no weld info, and the tie-rod block is not
                // reached.
                if (m_joint.UpperLeftBranchIsHollowBolted)
                {
                    var connection = this.m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType;
                    switch (connection)
                    {
                        case HollowSectionEndConnectionType.Plate:
                        case HollowSectionEndConnectionType.Tee:
                        case HollowSectionEndConnectionType.PLUG_PLATE:
                        case HollowSectionEndConnectionType.TEE_WITH_COVERS:
                        case HollowSectionEndConnectionType.PLUG_TEE:
                        case HollowSectionEndConnectionType.PLUG_TEE_WITH_COVERS:
                            designer.AssignWeldsInfoInfoForUpperLeftBranchDirectlyBolted(
                                new DirectlyBoltedWeldsInfo(
                                    GetUpperLeftBranchTabPlateToBraceWeldStrength(),
                                    m_joint.UpperLeftBranchDirectlyBoltedEndPlateBraceWeldClearance,
                                    this.m_joint.UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldType
                                )
                            );
                            break;
                    }
                }
                else if (m_joint.UpperLeftBranchIsTieRodBolted)
                {
                    // A tie-rod branch that is not hollow bolted gets the tie-rod clearance and
                    // the fixed AB weld type.
                    designer.AssignWeldsInfoInfoForUpperLeftBranchDirectlyBolted(
                        new DirectlyBoltedWeldsInfo(
                            GetUpperLeftBranchTabPlateToBraceWeldStrength(),
                            m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldClearance,
                            WeldTypeDraw.AB
                        )
                    );
                }

                // Cover plate data is sent only for the two WITH_COVERS end types, using the
                // branch's own hole type and slot.
                if (m_joint.UpperLeftBranchIsHollowBolted)
                {
                    if (this.m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TEE_WITH_COVERS
                        || this.m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.PLUG_TEE_WITH_COVERS)
                    {
                        designer.AssignAdditionalCoverPlateInfoForUpperLeftBranchDirectlyBolted(
                            m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesThickness,
                            m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                            m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesMaterial.Fu,
                            m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesMaterial.E,
                            m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesSpliceGap,
                            m_joint.UpperLeftBranchDirectlyBoltedCoverPlateComponentType,
                            m_joint.UpperLeftBranchDirectlyBoltedHT,
                            m_joint.UpperLeftBranchDirectlyBoltedVertSlot
                        );
                    }
                }

                // The adjacent chord data is built just as for the upper branch. The last centre
                // point, centroid distance and centroid factor are the upper left branch's own.
                designer.AssignAdditionalGeometryInfoForUpperLeftBranchDirectlyBolted(
                    new AdjacentMembersDesignInfo(null,
                        this.m_joint.ChordMaterial,
                        0,
                        this.Chord().ThicknessConnectedToGusset,
                        false,
                        IsWeldedMember(m_joint.ChordSection)
                    ),
                    GetUpperLeftBranchGussetUnbracedLength(),
                    m_joint.UpperLeftCenterLastPoint,
                    this.m_joint.UpperLeftBranchSectionMidPointToCentroidDistance,
                    this.m_joint.UpperLeftBranchSectionCentroidPositionFactor);

                // The same four index sets are passed in the same order, taken from the upper left
                // getters.
                designer.AssignSpecialGeometryWhitmoreGussetIndexesForUpperLeftBranchDirectlyBolted(
                    GetUpperLeftBranchColumnSideIndexes(),
                    GetUpperLeftBranchChordSideIndexes(),
                    GetUpperLeftBranchGussetColumnSideIndexes(),
                    GetUpperLeftBranchGussetChordSideIndexes()
                );
            }
            /// <summary>
            /// Follows the upper branch welded designer, using the upper left branch's weld,
            /// setback and section fields with the same upper gusset.
            /// </summary>
            private void CreateUpperLeftBranchDirectlyWeldedDesigner(CSAS16_2014.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
            {
                // Heel and toe lengths again serve both as fixed geometry and as optimizable
                // values, and the literal 0 is kept in the same position.
                designer.CreateUpperLeftBranchDirectlyWeldedDesigner(
                    GetUpperLeftBranchAxial(),
                    new GussetDWBraceDesignInfo(
                        m_joint.UpperGussetMaterial,
                        m_joint.UpperGussetThickness,
                        m_joint.UpperGussetPlateComponentType
                        ),
                    new WeldedBraceDesignInfo(
                        m_joint.UpperLeftBranchMaterial,
                        GetUpperLeftBranchAttachedPlateThickness(),
                        GetUpperLeftBranchAttachedPlateDepth(),
                        m_joint.UpperLeftBranchDirectlyWeldedHeelL,
                        m_joint.UpperLeftBranchDirectlyWeldedToeL,
                        m_joint.UpperLeftDirectlyWeldedSetBack,
                        m_joint.UpperLeftBranchSection.Shape,
                        0,
                        m_joint.UpperLeftBranchDirectlyWeldedWeldSize,
                        m_joint.UpperLeftBranchDirectlyWeldedWeld.Fexx,
                        IsWeldedMember(m_joint.UpperLeftBranchSection)
                    ),
                    new WeldedBraceOptimizableDesignInfo(
                        m_joint.UpperLeftBranchDirectlyWeldedHeelL,
                        m_joint.UpperLeftBranchDirectlyWeldedToeL
                        )
                    );
            }

            #endregion
        }
    }
