using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using ConnectionGraphics;
using ConnectionDesignFramework.Joint;

namespace ConnectionDesignFramework.Joint
{
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        #region Upper branch end connections
        #region WithPlates
        /// <summary>
        /// Square Hole Tube End Plate Connection
        /// </summary>
        public int UpperBranchDirectlyBoltedEndWeldD
        {
            // Reading back a designation right after setting it gives
            // WeldSizeToWeldD(WeldDToWeldSize(value)). It matches the written value only when
            // WeldTools maps both ways consistently.
            get
            {
                // The designation is not stored. Every read recomputes it from
                // UpperBranchDirectlyBoltedEndWeldSize, so that size is the one value that
                // actually persists.
                return WeldTools.WeldSizeToWeldD(UpperBranchDirectlyBoltedEndWeldSize);
            }
            set
            {
                // Setting the designation replaces the stored size with the size WeldTools maps it
                // to. Whichever of the two properties is written last wins.
                UpperBranchDirectlyBoltedEndWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }
        /// <summary>
        /// The weld type is stored apart from the size and designation pair below. Setting the size
        /// or designation leaves it unchanged.
        /// </summary>
        public WeldTypeDraw UpperBranchDirectlyBoltedTeeStemFlangeWeldType { get; set; }
        public double UpperBranchDirectlyBoltedTeeStemFlangeWeldSize { get; set; }
        /// <summary>
        /// Designation view of UpperBranchDirectlyBoltedTeeStemFlangeWeldSize. It has no backing
        /// field of its own.
        /// </summary>
        public int UpperBranchDirectlyBoltedTeeStemFlangeWeldD
        {
            get
            {
                // Derived on each read from UpperBranchDirectlyBoltedTeeStemFlangeWeldSize.
                // Changing the size changes this value with no further step.
                return WeldTools.WeldSizeToWeldD(UpperBranchDirectlyBoltedTeeStemFlangeWeldSize);
            }
            set
            {
                // Writes through to UpperBranchDirectlyBoltedTeeStemFlangeWeldSize. This pair
                // therefore holds one setting seen in two forms, not two separate settings.
                UpperBranchDirectlyBoltedTeeStemFlangeWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }
        /// <summary>
        /// Square Hole Tube End Plate Connection
        /// </summary>
        public double UpperBranchDirectlyBoltedEndPlateBraceWeldClearance { get; set; }
        /// <summary>
        /// Square Hole Tube End Plate Connection
        /// </summary>
        public double UpperBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        /// <summary>
        /// Claw Angles Connection
        /// </summary>
        public Section UpperBranchClawAnglesSection { get; set; }
        /// <summary>
        /// Claw Angles Connection
        /// </summary>
        public Material UpperBranchClawAnglesMaterial { get; set; }
        /// <summary>
        /// Gets or sets whether the claw angles is to be connected with their longside welded along the line of the gusset plate member.
        /// </summary>
        /// <value><c>true</c> if [the claw angles is to be connected with their longside welded along the line of the gusset plate member]; otherwise, <c>false</c>.</value>
        /// <remarks>False means that the Side Along Gusset Plate member of clawAngles is connected to gusseData.GussetPlate because this being longer than the claw angle</remarks>
        public bool UpperBranchClawAnglesLongSideOverGusset { get; set; }
        /// <summary>
        /// Claw Angles Connection
        /// </summary>
        public Bolt UpperBranchClawAnglesBolt { get; set; }
        /// <summary>
        /// Claw Angles Connection
        /// </summary>
        public HoleTypes UpperBranchClawAnglesHT { get; set; }
        /// <summary>
        /// Claw Angles Connection
        /// </summary>
        public int UpperBranchClawAnglesNrow { get; set; }
        /// <summary>
        /// Claw Angles Connection
        /// </summary>
        public double UpperBranchClawAnglesGage { get; set; }
        /// <summary>
        /// Claw Angles Connection
        /// </summary>
        public double UpperBranchClawAnglesSpaH { get; set; }
        /// <summary>
        /// Claw Angles Connection
        /// </summary>
        public SlotDirection UpperBranchClawAnglesVertSlot { get; set; }
        /// <summary>
        /// Claw Angles Connection
        /// </summary>
        public double UpperBranchClawAnglesLeH { get; set; }
        /// <summary>
        /// Claw Angles Connection
        /// </summary>
        public double UpperBranchClawAnglesLeV { get; set; }
        /// <summary>
        /// Claw Angles Connection
        /// </summary>
        public double UpperBranchClawAnglesEccentricity { get; set; }
        /// <summary>
        /// Round/Square Tubes Splice Plates Connection
        /// </summary>
        public Material UpperBranchSplicePlatesMaterial { get; set; }
        /// <summary>
        /// Round/Square Tubes Splice Plates Connection
        /// </summary>
        public Bolt UpperBranchSplicePlatesBolt { get; set; }
        /// <summary>
        /// Round/Square Tubes Splice Plates Connection
        /// </summary>
        public HoleTypes UpperBranchSplicePlatesHT { get; set; }
        /// <summary>
        /// Round/Square Tubes Splice Plates Connection
        /// </summary>
        public int UpperBranchSplicePlatesNcol { get; set; }
        /// <summary>
        /// Round/Square Tubes Splice Plates Connection
        /// </summary>
        public int UpperBranchSplicePlatesNrow { get; set; }
        /// <summary>
        /// Round/Square Tubes Splice Plates Connection
        /// </summary>
        public double UpperBranchSplicePlatesSpaH { get; set; }
        /// <summary>
        /// Round/Square Tubes Splice Plates Connection
        /// </summary>
        public double UpperBranchSplicePlatesSpaV { get; set; }
        /// <summary>
        /// Round/Square Tubes Splice Plates Connection
        /// </summary>
        public double UpperBranchSplicePlatesLeH { get; set; }
        /// <summary>
        /// Round/Square Tubes Splice Plates Connection
        /// </summary>
        public double UpperBranchSplicePlatesLeV { get; set; }
        /// <summary>
        /// Round/Square Tubes Splice Plates Connection
        /// </summary>
        public double UpperBranchSplicePlatesT { get; set; }
        /// <summary>
        /// Round/Square Tubes Splice Plates Connection
        /// </summary>
        public SlotDirection UpperBranchSplicePlatesVertSlot { get; set; }
        /// <summary>
        /// Round/Square Tubes Splice Plates Connection
        /// </summary>
        public bool UpperBranchSplicePlatesDouble { get; set; }
        /// <summary>
        /// Round/Square Tubes Splice Plates Connection
        /// </summary>
        public double UpperBranchSplicePlatesEccentricity { get; set; }
        /// <summary>
        /// Round/Square Tubes Splice Plates Connection
        /// </summary>
        public PlateComponentType UpperBranchSplicePlatesComponentType { get; set; }
        #endregion
        #region For All Types
        /// <summary>
        /// Gets or sets the distance the branch begins from the gusset plate gauge.
        /// </summary>
        /// <value>The UpperBranchSetBack.</value>
        public double UpperLeftBranchSetBack { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [UpperBranchWithAngles].
        /// </summary>
        /// <value><c>true</c> if [UpperBranchWithAngles]; otherwise, <c>false</c>.</value>
        public bool UpperLeftBranchWithAngles { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [UpperBranchWithPlates].
        /// </summary>
        /// <value><c>true</c> if [UpperBranchWithPlates]; otherwise, <c>false</c>.</value>
        public bool UpperLeftBranchWithPlates { get; set; }
        /// <summary>
        /// Gets or sets the upper branch to gusset plate connection type. The valid types are <see cref="SteelFrameConnectionElements.ConnectionTypes.DIRECT_BOLTED"/> and <see cref="SteelFrameConnectionElements.ConnectionTypes.DIRECT_WELDED"/>.
        /// </summary>
        /// <value>The upper branch bolted plates.</value>
        public ConnectionTypes UpperLeftBranchDirectlyWelded { get; set; }

        public Bolt UpperLeftBranchDirectlyBoltedBolt { get; set; }

        public HoleTypes UpperLeftBranchDirectlyBoltedHT { get; set; }

        public SlotDirection UpperLeftBranchDirectlyBoltedVertSlot { get; set; }

        /// <summary>
        /// The gusset side keeps its own hole type, separate from UpperLeftBranchDirectlyBoltedHT.
        /// The two plies of one bolt group can therefore use different holes.
        /// </summary>
        public HoleTypes UpperLeftGussetDirectlyBoltedHoleType { get; set; }

        /// <summary>
        /// Gusset slot direction, set independently of the branch slot direction
        /// UpperLeftBranchDirectlyBoltedVertSlot.
        /// </summary>
        public SlotDirection UpperLeftGussetDirectlyBoltedSlotDirection { get; set; }

        public int UpperLeftBranchDirectlyBoltedNcol { get; set; }

        public int UpperLeftBranchDirectlyBoltedNrow { get; set; }

        public double UpperLeftBranchDirectlyBoltedSpaH { get; set; }

        public double UpperLeftBranchDirectlyBoltedSpaV { get; set; }

        public double UpperLeftBranchDirectlyBoltedLeH { get; set; }

        public double UpperLeftBranchDirectlyBoltedLeV { get; set; }

        public Material UpperLeftBranchDirectlyBoltedTieRodPlateMaterial { get; set; }

        public double UpperLeftBranchDirectlyBoltedTieRodPlateThickness { get; set; }

        public PlateComponentType UpperLeftBranchDirectlyBoltedTieRodPlateComponentType { get; set; }

        public double UpperLeftBranchDirectlyBoltedTieRodSetback { get; set; }

        /// <summary>
        /// The Weld object and UpperLeftBranchDirectlyBoltedTieRodWeldSize are separate properties.
        /// Assigning one does not update the other in this class.
        /// </summary>
        public Weld UpperLeftBranchDirectlyBoltedTieRodWeld { get; set; }

        /// <summary>
        /// Gets or sets the weld of the upper branch tie rod plate to the member of the truss.
        /// </summary>
        /// <value>The weld of the upper branch tie rod plate to the member.</value>
        /// <remarks>The size to the weld will be replaced by the size of the thicker part to weld.</remarks>
        public double UpperLeftBranchDirectlyBoltedTieRodWeldSize { get; set; }

        /// <summary>
        /// Designation view of UpperLeftBranchDirectlyBoltedTieRodWeldSize. The remark on that size
        /// says it will be replaced by the size of the thicker part, so a designation set here may
        /// not survive that replacement.
        /// </summary>
        public int UpperLeftBranchDirectlyBoltedTieRodWeldD
        {
            get
            {
                // Recomputed from the current tie rod weld size on every read, so it reflects any
                // later replacement of that size.
                return WeldTools.WeldSizeToWeldD(UpperLeftBranchDirectlyBoltedTieRodWeldSize);
            }
            set
            {
                // Overwrites UpperLeftBranchDirectlyBoltedTieRodWeldSize. A size set just before
                // this is lost.
                UpperLeftBranchDirectlyBoltedTieRodWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        public double UpperLeftBranchDirectlyBoltedTieRodWeldLength { get; set; }

        public double UpperLeftBranchDirectlyBoltedTieRodWeldClearance { get; set; }

        public double UpperLeftBranchDirectlyWeldedToeL { get; set; }

        public double UpperLeftBranchDirectlyWeldedHeelL { get; set; }

        /// <summary>
        /// This Weld and UpperLeftBranchDirectlyWeldedWeldSize are independent properties. Keep
        /// them in step where both are used.
        /// </summary>
        public Weld UpperLeftBranchDirectlyWeldedWeld { get; set; }

        public double UpperLeftBranchDirectlyWeldedWeldSize { get; set; }

        /// <summary>
        /// Designation view of UpperLeftBranchDirectlyWeldedWeldSize. It stores nothing itself.
        /// </summary>
        public int UpperLeftBranchDirectlyWeldedWeldD
        {
            get
            {
                // Recomputed from UpperLeftBranchDirectlyWeldedWeldSize on each read.
                return WeldTools.WeldSizeToWeldD(UpperLeftBranchDirectlyWeldedWeldSize);
            }
            set
            {
                // Writes through to UpperLeftBranchDirectlyWeldedWeldSize, replacing any size set
                // earlier.
                UpperLeftBranchDirectlyWeldedWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        /// <summary>
        /// This is a separate property from UpperLeftBranchSetBack. Setting one does not change the
        /// other.
        /// </summary>
        public double UpperLeftDirectlyWeldedSetBack { get; set; }

        public HollowSectionEndConnectionType UpperLeftBranchDirectlyBoltedEndConnectionType { get; set; }

        public EndTeeConnectorType UpperLeftBranchDirectlyBoltedEndTeeConnectorType { get; set; }

        public Material UpperLeftBranchDirectlyBoltedEndTeeConnectorMaterial { get; set; }

        public Section UpperLeftBranchDirectlyBoltedEndTeeSection { get; set; }

        public double UpperLeftBranchDirectlyBoltedEndTeePlateThickness { get; set; }

        public double UpperLeftBranchDirectlyBoltedEndTeeFlangePlateThickness { get; set; }

        public double UpperLeftBranchDirectlyBoltedFlattenedEndClearance { get; set; }

        public bool UpperLeftBranchDirectlyBoltedWeldReturn { get; set; }

        public Material UpperLeftBranchDirectlyBoltedEndPlateMaterial { get; set; }

        public double UpperLeftBranchDirectlyBoltedEndPlateThickness { get; set; }

        public PlateComponentType UpperLeftBranchDirectlyBoltedEndPlateComponentType { get; set; }

        public Material UpperLeftBranchDirectlyBoltedCoverPlatesMaterial { get; set; }

        public double UpperLeftBranchDirectlyBoltedCoverPlatesSpliceGap { get; set; }

        public double UpperLeftBranchDirectlyBoltedCoverPlatesThickness { get; set; }

        public PlateComponentType UpperLeftBranchDirectlyBoltedCoverPlateComponentType { get; set; }

        /// <summary>
        /// Independent of UpperLeftBranchDirectlyBoltedEndWeldSize. Setting the size or designation
        /// does not touch this object.
        /// </summary>
        public Weld UpperLeftBranchDirectlyBoltedEndWeld { get; set; }

        public double UpperLeftBranchDirectlyBoltedEndWeldSize { get; set; }

        /// <summary>
        /// Designation view of UpperLeftBranchDirectlyBoltedEndWeldSize. The size is the stored
        /// value.
        /// </summary>
        public int UpperLeftBranchDirectlyBoltedEndWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(UpperLeftBranchDirectlyBoltedEndWeldSize);
            }
            set
            {
                // Setting the designation replaces UpperLeftBranchDirectlyBoltedEndWeldSize.
                UpperLeftBranchDirectlyBoltedEndWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        public WeldTypeDraw UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldType { get; set; }

        public double UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldSize { get; set; }

        /// <summary>
        /// Designation view of UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldSize. The weld type on
        /// the line above is not affected by it.
        /// </summary>
        public int UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldSize);
            }
            set
            {
                // Writes through to UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldSize.
                UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        public double UpperLeftBranchDirectlyBoltedEndPlateBraceWeldClearance { get; set; }

        public double UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        public Section UpperLeftBranchClawAnglesSection { get; set; }

        public Material UpperLeftBranchClawAnglesMaterial { get; set; }

        /// <summary>
        /// Same meaning as UpperBranchClawAnglesLongSideOverGusset. False connects the side along
        /// the gusset plate member to the gusset plate.
        /// </summary>
        public bool UpperLeftBranchClawAnglesLongSideOverGusset { get; set; }

        public Bolt UpperLeftBranchClawAnglesBolt { get; set; }

        public HoleTypes UpperLeftBranchClawAnglesHT { get; set; }

        public int UpperLeftBranchClawAnglesNrow { get; set; }

        public double UpperLeftBranchClawAnglesGage { get; set; }

        public double UpperLeftBranchClawAnglesSpaH { get; set; }

        public SlotDirection UpperLeftBranchClawAnglesVertSlot { get; set; }

        public double UpperLeftBranchClawAnglesLeH { get; set; }

        public double UpperLeftBranchClawAnglesLeV { get; set; }

        public double UpperLeftBranchClawAnglesEccentricity { get; set; }

        public Material UpperLeftBranchSplicePlatesMaterial { get; set; }

        public Bolt UpperLeftBranchSplicePlatesBolt { get; set; }

        public HoleTypes UpperLeftBranchSplicePlatesHT { get; set; }

        public int UpperLeftBranchSplicePlatesNcol { get; set; }

        public int UpperLeftBranchSplicePlatesNrow { get; set; }

        public double UpperLeftBranchSplicePlatesSpaH { get; set; }

        public double UpperLeftBranchSplicePlatesSpaV { get; set; }

        public double UpperLeftBranchSplicePlatesLeH { get; set; }

        public double UpperLeftBranchSplicePlatesLeV { get; set; }

        public double UpperLeftBranchSplicePlatesT { get; set; }

        public SlotDirection UpperLeftBranchSplicePlatesVertSlot { get; set; }

        public bool UpperLeftBranchSplicePlatesDouble { get; set; }

        /// <summary>
        /// Gets or sets the distance from cg of the spliced square or round tubes.
        /// </summary>
        /// <value>The eccentricity.</value>
        public double UpperLeftBranchSplicePlatesEccentricity { get; set; }

        public PlateComponentType UpperLeftBranchSplicePlatesComponentType { get; set; }
        #endregion
        #endregion
        #region Lower branch end connections
        #region For All Types
        /// <summary>
        /// Gets or sets the distance the branch begins from the gusset plate gauge.
        /// </summary>
        /// <value>The LowerBranchSetBack.</value>
        public double LowerLeftBranchSetBack { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [LowerBranchWithAngles].
        /// </summary>
        /// <value><c>true</c> if [LowerBranchWithAngles]; otherwise, <c>false</c>.</value>
        public bool LowerLeftBranchWithAngles { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [LowerBranchWithPlates].
        /// </summary>
        /// <value><c>true</c> if [LowerBranchWithPlates]; otherwise, <c>false</c>.</value>
        public bool LowerLeftBranchWithPlates { get; set; }
        /// <summary>
        /// Gets or sets the lower branch to gusset plate connection type. The valid types are <see cref="SteelFrameConnectionElements.ConnectionTypes.DIRECT_BOLTED"/> and <see cref="SteelFrameConnectionElements.ConnectionTypes.DIRECT_WELDED"/>.
        /// </summary>
        /// <value>The lower branch bolted plates.</value>
        public ConnectionTypes LowerLeftBranchDirectlyWelded { get; set; }

        public Bolt LowerLeftBranchDirectlyBoltedBolt { get; set; }

        public HoleTypes LowerLeftBranchDirectlyBoltedHT { get; set; }

        public SlotDirection LowerLeftBranchDirectlyBoltedVertSlot { get; set; }

        /// <summary>
        /// Gusset side hole type, set apart from LowerLeftBranchDirectlyBoltedHT.
        /// </summary>
        public HoleTypes LowerLeftGussetDirectlyBoltedHoleType { get; set; }

        public SlotDirection LowerLeftGussetDirectlyBoltedSlotDirection { get; set; }

        public int LowerLeftBranchDirectlyBoltedNcol { get; set; }

        public int LowerLeftBranchDirectlyBoltedNrow { get; set; }

        public double LowerLeftBranchDirectlyBoltedSpaH { get; set; }

        public double LowerLeftBranchDirectlyBoltedSpaV { get; set; }

        public double LowerLeftBranchDirectlyBoltedLeH { get; set; }

        public double LowerLeftBranchDirectlyBoltedLeV { get; set; }

        public Material LowerLeftBranchDirectlyBoltedTieRodPlateMaterial { get; set; }

        public double LowerLeftBranchDirectlyBoltedTieRodPlateThickness { get; set; }

        public PlateComponentType LowerLeftBranchDirectlyBoltedTieRodPlateComponentType { get; set; }

        public double LowerLeftBranchDirectlyBoltedTieRodSetback { get; set; }

        public Weld LowerLeftBranchDirectlyBoltedTieRodWeld { get; set; }

        /// <summary>
        /// Gets or sets the weld of the lower branch tie rod plate to the member of the truss.
        /// </summary>
        /// <value>The weld of the lower branch tie rod plate to the member.</value>
        /// <remarks>The size to the weld will be replaced by the size of the thicker part to weld.</remarks>
        public double LowerLeftBranchDirectlyBoltedTieRodWeldSize { get; set; }

        /// <summary>
        /// Designation view of LowerLeftBranchDirectlyBoltedTieRodWeldSize. That size may be
        /// replaced by the thicker part's size, and this value then follows it.
        /// </summary>
        public int LowerLeftBranchDirectlyBoltedTieRodWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(LowerLeftBranchDirectlyBoltedTieRodWeldSize);
            }
            set
            {
                // Overwrites LowerLeftBranchDirectlyBoltedTieRodWeldSize. The last writer of size
                // or designation wins.
                LowerLeftBranchDirectlyBoltedTieRodWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        public double LowerLeftBranchDirectlyBoltedTieRodWeldLength { get; set; }

        public double LowerLeftBranchDirectlyBoltedTieRodWeldClearance { get; set; }

        public double LowerLeftBranchDirectlyWeldedToeL { get; set; }

        public double LowerLeftBranchDirectlyWeldedHeelL { get; set; }

        public Weld LowerLeftBranchDirectlyWeldedWeld { get; set; }

        public double LowerLeftBranchDirectlyWeldedWeldSize { get; set; }

        /// <summary>
        /// Designation view of LowerLeftBranchDirectlyWeldedWeldSize, recomputed on each read.
        /// </summary>
        public int LowerLeftBranchDirectlyWeldedWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(LowerLeftBranchDirectlyWeldedWeldSize);
            }
            set
            {
                // Writes through to LowerLeftBranchDirectlyWeldedWeldSize.
                LowerLeftBranchDirectlyWeldedWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        /// <summary>
        /// This is a separate property from LowerLeftBranchSetBack.
        /// </summary>
        public double LowerLeftDirectlyWeldedSetBack { get; set; }

        public HollowSectionEndConnectionType LowerLeftBranchDirectlyBoltedEndConnectionType { get; set; }

        public EndTeeConnectorType LowerLeftBranchDirectlyBoltedEndTeeConnectorType { get; set; }

        public Material LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial { get; set; }

        public Section LowerLeftBranchDirectlyBoltedEndTeeSection { get; set; }

        public double LowerLeftBranchDirectlyBoltedEndTeePlateThickness { get; set; }

        public double LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness { get; set; }

        public double LowerLeftBranchDirectlyBoltedFlattenedEndClearance { get; set; }

        public bool LowerLeftBranchDirectlyBoltedWeldReturn { get; set; }

        public Material LowerLeftBranchDirectlyBoltedEndPlateMaterial { get; set; }

        public double LowerLeftBranchDirectlyBoltedEndPlateThickness { get; set; }

        public PlateComponentType LowerLeftBranchDirectlyBoltedEndPlateComponentType { get; set; }

        public Material LowerLeftBranchDirectlyBoltedCoverPlatesMaterial { get; set; }

        public double LowerLeftBranchDirectlyBoltedCoverPlatesSpliceGap { get; set; }

        public double LowerLeftBranchDirectlyBoltedCoverPlatesThickness { get; set; }

        public PlateComponentType LowerLeftBranchDirectlyBoltedCoverPlateComponentType { get; set; }

        public Weld LowerLeftBranchDirectlyBoltedEndWeld { get; set; }

        public double LowerLeftBranchDirectlyBoltedEndWeldSize { get; set; }

        /// <summary>
        /// Designation view of LowerLeftBranchDirectlyBoltedEndWeldSize. It has no storage of its
        /// own.
        /// </summary>
        public int LowerLeftBranchDirectlyBoltedEndWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(LowerLeftBranchDirectlyBoltedEndWeldSize);
            }
            set
            {
                // Replaces LowerLeftBranchDirectlyBoltedEndWeldSize with the size mapped from the
                // designation.
                LowerLeftBranchDirectlyBoltedEndWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        public WeldTypeDraw LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldType { get; set; }

        public double LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldSize { get; set; }

        /// <summary>
        /// Designation view of LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldSize.
        /// </summary>
        public int LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldSize);
            }
            set
            {
                // Writes through to LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldSize.
                LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        public double LowerLeftBranchDirectlyBoltedEndPlateBraceWeldClearance { get; set; }

        public double LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        public Section LowerLeftBranchClawAnglesSection { get; set; }

        public Material LowerLeftBranchClawAnglesMaterial { get; set; }

        /// <summary>
        /// Same meaning as UpperBranchClawAnglesLongSideOverGusset, for the lower left branch.
        /// </summary>
        public bool LowerLeftBranchClawAnglesLongSideOverGusset { get; set; }

        public Bolt LowerLeftBranchClawAnglesBolt { get; set; }

        public HoleTypes LowerLeftBranchClawAnglesHT { get; set; }

        public int LowerLeftBranchClawAnglesNrow { get; set; }

        public double LowerLeftBranchClawAnglesGage { get; set; }

        public double LowerLeftBranchClawAnglesSpaH { get; set; }

        public SlotDirection LowerLeftBranchClawAnglesVertSlot { get; set; }

        public double LowerLeftBranchClawAnglesLeH { get; set; }

        public double LowerLeftBranchClawAnglesLeV { get; set; }

        public double LowerLeftBranchClawAnglesEccentricity { get; set; }

        public Material LowerLeftBranchSplicePlatesMaterial { get; set; }

        public Bolt LowerLeftBranchSplicePlatesBolt { get; set; }

        public HoleTypes LowerLeftBranchSplicePlatesHT { get; set; }

        public int LowerLeftBranchSplicePlatesNcol { get; set; }

        public int LowerLeftBranchSplicePlatesNrow { get; set; }

        public double LowerLeftBranchSplicePlatesSpaH { get; set; }

        public double LowerLeftBranchSplicePlatesSpaV { get; set; }

        public double LowerLeftBranchSplicePlatesLeH { get; set; }

        public double LowerLeftBranchSplicePlatesLeV { get; set; }

        public double LowerLeftBranchSplicePlatesT { get; set; }

        public SlotDirection LowerLeftBranchSplicePlatesVertSlot { get; set; }

        public bool LowerLeftBranchSplicePlatesDouble { get; set; }

        /// <summary>
        /// Gets or sets the distance from cg of the spliced square or round tubes.
        /// </summary>
        /// <value>The eccentricity.</value>
        public double LowerLeftBranchSplicePlatesEccentricity { get; set; }

        public PlateComponentType LowerLeftBranchSplicePlatesComponentType { get; set; }
        #endregion
        #region For All Types
        /// <summary>
        /// Gets or sets the distance the branch begins from the gusset plate gauge.
        /// </summary>
        /// <value>The LowerBranchSetBack.</value>
        public double LowerBranchSetBack { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [LowerBranchWithAngles].
        /// </summary>
        /// <value><c>true</c> if [LowerBranchWithAngles]; otherwise, <c>false</c>.</value>
        public bool LowerBranchWithAngles { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [LowerBranchWithPlates].
        /// </summary>
        /// <value><c>true</c> if [LowerBranchWithPlates]; otherwise, <c>false</c>.</value>
        public bool LowerBranchWithPlates { get; set; }
        /// <summary>
        /// Gets or sets the lower branch to gusset plate connection type. The valid types are <see cref="SteelFrameConnectionElements.ConnectionTypes.DIRECT_BOLTED"/> and <see cref="SteelFrameConnectionElements.ConnectionTypes.DIRECT_WELDED"/>.
        /// </summary>
        /// <value>The lower branch bolted plates.</value>
        public ConnectionTypes LowerBranchDirectlyWelded { get; set; }

        public Bolt LowerBranchDirectlyBoltedBolt { get; set; }

        public HoleTypes LowerBranchDirectlyBoltedHT { get; set; }

        public SlotDirection LowerBranchDirectlyBoltedVertSlot { get; set; }

        /// <summary>
        /// Gusset side hole type, set apart from LowerBranchDirectlyBoltedHT.
        /// </summary>
        public HoleTypes LowerGussetDirectlyBoltedHoleType { get; set; }

        public SlotDirection LowerGussetDirectlyBoltedSlotDirection { get; set; }

        public int LowerBranchDirectlyBoltedNcol { get; set; }

        public int LowerBranchDirectlyBoltedNrow { get; set; }

        public double LowerBranchDirectlyBoltedSpaH { get; set; }

        public double LowerBranchDirectlyBoltedSpaV { get; set; }

        public double LowerBranchDirectlyBoltedLeH { get; set; }

        public double LowerBranchDirectlyBoltedLeV { get; set; }

        public Material LowerBranchDirectlyBoltedTieRodPlateMaterial { get; set; }

        public double LowerBranchDirectlyBoltedTieRodPlateThickness { get; set; }

        public PlateComponentType LowerBranchDirectlyBoltedTieRodPlateComponentType { get; set; }

        public double LowerBranchDirectlyBoltedTieRodSetback { get; set; }

        public Weld LowerBranchDirectlyBoltedTieRodWeld { get; set; }

        /// <summary>
        /// Gets or sets the weld of the lower branch tie rod plate to the member of the truss.
        /// </summary>
        /// <value>The weld of the lower branch tie rod plate to the member.</value>
        /// <remarks>The size to the weld will be replaced by the size of the thicker part to weld.</remarks>
        public double LowerBranchDirectlyBoltedTieRodWeldSize { get; set; }

        /// <summary>
        /// Designation view of LowerBranchDirectlyBoltedTieRodWeldSize. That size is separate from
        /// the LowerLeft tie rod weld size.
        /// </summary>
        public int LowerBranchDirectlyBoltedTieRodWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(LowerBranchDirectlyBoltedTieRodWeldSize);
            }
            set
            {
                // Overwrites LowerBranchDirectlyBoltedTieRodWeldSize only. The LowerLeft
                // counterpart stays as it is.
                LowerBranchDirectlyBoltedTieRodWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        public double LowerBranchDirectlyBoltedTieRodWeldLength { get; set; }

        public double LowerBranchDirectlyBoltedTieRodWeldClearance { get; set; }

        public double LowerBranchDirectlyWeldedToeL { get; set; }

        public double LowerBranchDirectlyWeldedHeelL { get; set; }

        public Weld LowerBranchDirectlyWeldedWeld { get; set; }

        public double LowerBranchDirectlyWeldedWeldSize { get; set; }

        /// <summary>
        /// Designation view of LowerBranchDirectlyWeldedWeldSize, recomputed on each read.
        /// </summary>
        public int LowerBranchDirectlyWeldedWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(LowerBranchDirectlyWeldedWeldSize);
            }
            set
            {
                // Writes through to LowerBranchDirectlyWeldedWeldSize.
                LowerBranchDirectlyWeldedWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        /// <summary>
        /// This is a separate property from LowerBranchSetBack.
        /// </summary>
        public double LowerDirectlyWeldedSetBack { get; set; }

        public HollowSectionEndConnectionType LowerBranchDirectlyBoltedEndConnectionType { get; set; }

        public EndTeeConnectorType LowerBranchDirectlyBoltedEndTeeConnectorType { get; set; }

        public Material LowerBranchDirectlyBoltedEndTeeConnectorMaterial { get; set; }

        public Section LowerBranchDirectlyBoltedEndTeeSection { get; set; }

        public double LowerBranchDirectlyBoltedEndTeePlateThickness { get; set; }

        public double LowerBranchDirectlyBoltedEndTeeFlangePlateThickness { get; set; }

        public double LowerBranchDirectlyBoltedFlattenedEndClearance { get; set; }

        public bool LowerBranchDirectlyBoltedWeldReturn { get; set; }

        public Material LowerBranchDirectlyBoltedEndPlateMaterial { get; set; }

        public double LowerBranchDirectlyBoltedEndPlateThickness { get; set; }

        public PlateComponentType LowerBranchDirectlyBoltedEndPlateComponentType { get; set; }

        public Material LowerBranchDirectlyBoltedCoverPlatesMaterial { get; set; }

        public double LowerBranchDirectlyBoltedCoverPlatesSpliceGap { get; set; }

        public double LowerBranchDirectlyBoltedCoverPlatesThickness { get; set; }

        public PlateComponentType LowerBranchDirectlyBoltedCoverPlateComponentType { get; set; }

        public Weld LowerBranchDirectlyBoltedEndWeld { get; set; }

        public double LowerBranchDirectlyBoltedEndWeldSize { get; set; }

        /// <summary>
        /// Designation view of LowerBranchDirectlyBoltedEndWeldSize. It is distinct from
        /// LowerLeftBranchDirectlyBoltedEndWeldD.
        /// </summary>
        public int LowerBranchDirectlyBoltedEndWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(LowerBranchDirectlyBoltedEndWeldSize);
            }
            set
            {
                // Replaces LowerBranchDirectlyBoltedEndWeldSize.
                LowerBranchDirectlyBoltedEndWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        public WeldTypeDraw LowerBranchDirectlyBoltedTeeStemFlangeWeldType { get; set; }

        public double LowerBranchDirectlyBoltedTeeStemFlangeWeldSize { get; set; }

        /// <summary>
        /// Designation view of LowerBranchDirectlyBoltedTeeStemFlangeWeldSize.
        /// </summary>
        public int LowerBranchDirectlyBoltedTeeStemFlangeWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(LowerBranchDirectlyBoltedTeeStemFlangeWeldSize);
            }
            set
            {
                // Writes through to LowerBranchDirectlyBoltedTeeStemFlangeWeldSize.
                LowerBranchDirectlyBoltedTeeStemFlangeWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        public double LowerBranchDirectlyBoltedEndPlateBraceWeldClearance { get; set; }

        public double LowerBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        public Section LowerBranchClawAnglesSection { get; set; }

        public Material LowerBranchClawAnglesMaterial { get; set; }

        /// <summary>
        /// Same meaning as UpperBranchClawAnglesLongSideOverGusset, for the lower branch.
        /// </summary>
        public bool LowerBranchClawAnglesLongSideOverGusset { get; set; }

        public Bolt LowerBranchClawAnglesBolt { get; set; }

        public HoleTypes LowerBranchClawAnglesHT { get; set; }

        public int LowerBranchClawAnglesNrow { get; set; }

        public double LowerBranchClawAnglesGage { get; set; }

        public double LowerBranchClawAnglesSpaH { get; set; }

        public SlotDirection LowerBranchClawAnglesVertSlot { get; set; }

        public double LowerBranchClawAnglesLeH { get; set; }

        public double LowerBranchClawAnglesLeV { get; set; }
        #endregion
        #endregion
    }
}
