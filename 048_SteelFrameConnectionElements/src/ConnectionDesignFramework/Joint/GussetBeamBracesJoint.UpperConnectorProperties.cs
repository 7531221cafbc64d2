using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetBeamBracesJoint : GussetJointDXF
    {
        #region Properties

        /// <summary>
        /// Gets or sets upper right connector's clip angles support's weld
        /// </summary>
        public Weld UpperRightConnectorColumnClipAnglesSupportWeld
        {
            // Every property in this region declares a member with the same name and type as one
            // on GussetJointDXF and forwards to it. Because nothing here is virtual or override,
            // this declaration hides the base member. A caller holding a GussetJointDXF reference
            // reaches the base member directly, so any logic added to these accessors runs only
            // when the object is typed as GussetBeamBracesJoint or a subclass.
            get { return base.UpperRightConnectorColumnClipAnglesSupportWeld; }
            // The setter writes straight through with no validation or copy. Whatever the base
            // does with the value, including storing a null Weld, is what happens here.
            set { base.UpperRightConnectorColumnClipAnglesSupportWeld = value; }
        }

        /// <summary>
        /// Gets or sets upper right connector's clip angles support's weld integer diameter
        /// </summary>
        public int UpperRightConnectorColumnClipAnglesSupportWeldD
        {
            // The integer D and the double WeldSize below are separate properties on the base.
            // This wrapper never keeps them in step, so setting one leaves the other as it was
            // unless the base couples them.
            get { return base.UpperRightConnectorColumnClipAnglesSupportWeldD; }
            set { base.UpperRightConnectorColumnClipAnglesSupportWeldD = value; }
        }

        /// <summary>
        /// Gets or sets upper right connector's clip angles support's weld size
        /// </summary>
        public double UpperRightConnectorColumnClipAnglesSupportWeldSize
        {
            // Any unit, rounding or range rule for the size belongs to the base setter. This
            // accessor passes the double through unchanged, including zero or negative values.
            get { return base.UpperRightConnectorColumnClipAnglesSupportWeldSize; }
            set { base.UpperRightConnectorColumnClipAnglesSupportWeldSize = value; }
        }

        /// <summary>
        /// Gets or sets upper right connector's clip angles weld to beam connection type
        /// </summary>
        public ConnectionTypes UpperRightConnectorColumnClipAnglesWeldedToBeam
        {
            // This flag chooses between the beam bolt layout and the beam weld properties that
            // follow. Both sets stay readable and writable whichever value it holds.
            get { return base.UpperRightConnectorColumnClipAnglesWeldedToBeam; }
            set { base.UpperRightConnectorColumnClipAnglesWeldedToBeam = value; }
        }

        /// <summary>
        /// Gets upper right connector's column clip angles beam bolts count
        /// </summary>
        public int UpperRightConnectorColumnClipAnglesBeamNrow
        {
            // The summary says "Gets", but the property also has a public setter. Row and column
            // counts are not checked here, so zero or negative values reach the base unchanged.
            get { return base.UpperRightConnectorColumnClipAnglesBeamNrow; }
            set { base.UpperRightConnectorColumnClipAnglesBeamNrow = value; }
        }

        /// <summary>
        /// Gets upper right connector's column clip angles beam bolt columns
        /// </summary>
        public int UpperRightConnectorColumnClipAnglesBeamNcol
        {
            // The bolt count on the beam leg is Nrow times Ncol. For example, 3 rows and 2 columns
            // give 6 bolts, and a zero in either gives none.
            get { return base.UpperRightConnectorColumnClipAnglesBeamNcol; }
            set { base.UpperRightConnectorColumnClipAnglesBeamNcol = value; }
        }

        /// <summary>
        /// Gets upper right connector's column clip angles beam bolts horizontal spacing
        /// </summary>
        public double UpperRightConnectorColumnClipAnglesBeamSpaH
        {
            // With a single column, SpaH has no bolt pair to separate, but this wrapper still
            // stores whatever is set.
            get { return base.UpperRightConnectorColumnClipAnglesBeamSpaH; }
            set { base.UpperRightConnectorColumnClipAnglesBeamSpaH = value; }
        }

        /// <summary>
        /// Gets upper right connector's column clip angles beam bolts vertical spacing
        /// </summary>
        public double UpperRightConnectorColumnClipAnglesBeamSpaV
        {
            // The extent of a bolt group is spacing times one less than the count. For example, 3
            // rows at SpaV 3.0 span 6.0 between the outer bolt centres.
            get { return base.UpperRightConnectorColumnClipAnglesBeamSpaV; }
            set { base.UpperRightConnectorColumnClipAnglesBeamSpaV = value; }
        }

        /// <summary>
        /// Gets upper right connector's column clip angles beam bolts horizontal edge distance
        /// </summary>
        public double UpperRightConnectorColumnClipAnglesBeamLeH
        {
            // The edge distances here and on the next property add to the group extent. For
            // example, LeV 1.5 on each end plus a 6.0 span gives a leg length of 9.0. This class
            // doesn't compare that length with UpperRightConnectorColumnClipAnglesLength.
            get { return base.UpperRightConnectorColumnClipAnglesBeamLeH; }
            set { base.UpperRightConnectorColumnClipAnglesBeamLeH = value; }
        }

        /// <summary>
        /// Gets upper right connector's column clip angles beam bolts vertical edge distance
        /// </summary>
        public double UpperRightConnectorColumnClipAnglesBeamLeV
        {
            get { return base.UpperRightConnectorColumnClipAnglesBeamLeV; }
            set { base.UpperRightConnectorColumnClipAnglesBeamLeV = value; }
        }

        /// <summary>
        /// Gets type of upper right connector's column clip angles bolts
        /// </summary>
        public Bolt UpperRightConnectorColumnClipAnglesBeamBolt
        {
            // The returned Bolt is whatever object the base holds. The getter makes no copy, so
            // changing its members affects every holder of the same reference.
            get { return base.UpperRightConnectorColumnClipAnglesBeamBolt; }
            set { base.UpperRightConnectorColumnClipAnglesBeamBolt = value; }
        }

        /// <summary>
        /// Gets type of holes in upper right connector's column clip angles
        /// </summary>
        public HoleTypes UpperRightConnectorColumnClipAnglesBeamHoleType
        {
            // Hole type and slot direction are independent properties. This class stores a slot
            // direction even when the hole type is not slotted.
            get { return base.UpperRightConnectorColumnClipAnglesBeamHoleType; }
            set { base.UpperRightConnectorColumnClipAnglesBeamHoleType = value; }
        }

        /// <summary>
        /// Gets slot direction in upper right connector's column clip angles
        /// </summary>
        public SlotDirection UpperRightConnectorColumnClipAnglesBeamVertSlot
        {
            // The name says "VertSlot", but the type is SlotDirection, not a bool. Read the enum
            // value rather than the name.
            get { return base.UpperRightConnectorColumnClipAnglesBeamVertSlot; }
            set { base.UpperRightConnectorColumnClipAnglesBeamVertSlot = value; }
        }

        /// <summary>
        /// Gets upper right connector's clip angles to beam weld type
        /// </summary>
        public Weld UpperRightConnectorColumnClipAnglesBeamWeld
        {
            // Used with the WeldedToBeam choice above; the bolt layout properties are kept
            // alongside it and are not cleared.
            get { return base.UpperRightConnectorColumnClipAnglesBeamWeld; }
            set { base.UpperRightConnectorColumnClipAnglesBeamWeld = value; }
        }

        /// <summary>
        /// Gets upper right connector's clip angles to beam weld integer diameter
        /// </summary>
        public int UpperRightConnectorColumnClipAnglesBeamWeldD
        {
            get { return base.UpperRightConnectorColumnClipAnglesBeamWeldD; }
            set { base.UpperRightConnectorColumnClipAnglesBeamWeldD = value; }
        }

        /// <summary>
        /// Gets upper right connector's clip angles to beam weld size
        /// </summary>
        public double UpperRightConnectorColumnClipAnglesBeamWeldSize
        {
            get { return base.UpperRightConnectorColumnClipAnglesBeamWeldSize; }
            set { base.UpperRightConnectorColumnClipAnglesBeamWeldSize = value; }
        }

        /// <summary>
        /// Gets upper right connector's column clip angles length
        /// </summary>
        public double UpperRightConnectorColumnClipAnglesLength
        {
            // The clip angle length is stored independently of the bolt rows, spacing and edge
            // distances. Changing those does not resize it here.
            get { return base.UpperRightConnectorColumnClipAnglesLength; }
            set { base.UpperRightConnectorColumnClipAnglesLength = value; }
        }

        /// <summary>
        /// Gets thickness of upper right connector's column single plate
        /// </summary>
        public double UpperRightConnectorColumnSinglePlatetp
        {
            // The "tp" suffix is used as it appears on the base member. The thickness passes
            // through unvalidated.
            get { return base.UpperRightConnectorColumnSinglePlatetp; }
            set { base.UpperRightConnectorColumnSinglePlatetp = value; }
        }

        /// <summary>
        /// Gets the material of upper right connector's column single plate
        /// </summary>
        public Material UpperRightConnectorColumnSinglePlateMaterial
        {
            get { return base.UpperRightConnectorColumnSinglePlateMaterial; }
            set { base.UpperRightConnectorColumnSinglePlateMaterial = value; }
        }


        /// <summary>
        /// Gets upper right connector's column single plate beam bolts count
        /// </summary>
        public int UpperRightConnectorColumnSinglePlateBeamNrow
        {
            // The single plate keeps its own bolt layout, separate from the clip angle layout
            // above. Changing the connector type does not copy values between the two sets.
            get { return base.UpperRightConnectorColumnSinglePlateBeamNrow; }
            set { base.UpperRightConnectorColumnSinglePlateBeamNrow = value; }
        }

        /// <summary>
        /// Gets upper right connector's column single plate beam bolt columns
        /// </summary>
        public int UpperRightConnectorColumnSinglePlateBeamNcol
        {
            get { return base.UpperRightConnectorColumnSinglePlateBeamNcol; }
            set { base.UpperRightConnectorColumnSinglePlateBeamNcol = value; }
        }

        /// <summary>
        /// Gets upper right connector's column single plate beam bolts horizontal spacing
        /// </summary>
        public double UpperRightConnectorColumnSinglePlateBeamSpaH
        {
            get { return base.UpperRightConnectorColumnSinglePlateBeamSpaH; }
            set { base.UpperRightConnectorColumnSinglePlateBeamSpaH = value; }
        }

        /// <summary>
        /// Gets upper right connector's column single plate beam bolts vertical spacing
        /// </summary>
        public double UpperRightConnectorColumnSinglePlateBeamSpaV
        {
            get { return base.UpperRightConnectorColumnSinglePlateBeamSpaV; }
            set { base.UpperRightConnectorColumnSinglePlateBeamSpaV = value; }
        }

        /// <summary>
        /// Gets upper right connector's column single plate beam bolts vertical edge distance
        /// </summary>
        public double UpperRightConnectorColumnSinglePlateBeamLeV
        {
            get { return base.UpperRightConnectorColumnSinglePlateBeamLeV; }
            set { base.UpperRightConnectorColumnSinglePlateBeamLeV = value; }
        }

        /// <summary>
        /// Gets upper right connector's column single plate beam bolts horizontal edge distance
        /// </summary>
        public double UpperRightConnectorColumnSinglePlateBeamLeH
        {
            get { return base.UpperRightConnectorColumnSinglePlateBeamLeH; }
            set { base.UpperRightConnectorColumnSinglePlateBeamLeH = value; }
        }

        /// <summary>
        /// Gets length of  upper right connector's column single plate
        /// </summary>
        public double UpperRightConnectorColumnSinglePlatea
        {
            // "a" is the base member's name for this length. As with the clip angles, it is not
            // derived from the bolt layout in this class.
            get { return base.UpperRightConnectorColumnSinglePlatea; }
            set { base.UpperRightConnectorColumnSinglePlatea = value; }
        }

        /// <summary>
        /// Gets type of upper right connector's column single plate bolts
        /// </summary>
        public Bolt UpperRightConnectorColumnSinglePlateBeamBolt
        {
            get { return base.UpperRightConnectorColumnSinglePlateBeamBolt; }
            set { base.UpperRightConnectorColumnSinglePlateBeamBolt = value; }
        }

        /// <summary>
        /// Gets type of holes in upper right connector's column single plate
        /// </summary>
        public HoleTypes UpperRightConnectorColumnSinglePlateBeamHoleType
        {
            get { return base.UpperRightConnectorColumnSinglePlateBeamHoleType; }
            set { base.UpperRightConnectorColumnSinglePlateBeamHoleType = value; }
        }

        /// <summary>
        /// Gets slot direction in  upper right connector's column single plate
        /// </summary>
        public SlotDirection UpperRightConnectorColumnSinglePlateBeamVertSlot
        {
            get { return base.UpperRightConnectorColumnSinglePlateBeamVertSlot; }
            set { base.UpperRightConnectorColumnSinglePlateBeamVertSlot = value; }
        }

        /// <summary>
        /// Gets upper right connector's single plate support weld
        /// </summary>
        public Weld UpperRightConnectorColumnSinglePlateSupportWeld
        {
            // The support weld, its integer D and its size are three separate base members,
            // forwarded one by one. Assigning a Weld does not set D or size here.
            get { return base.UpperRightConnectorColumnSinglePlateSupportWeld; }
            set { base.UpperRightConnectorColumnSinglePlateSupportWeld = value; }
        }

        /// <summary>
        /// Gets upper right connector's single plate support weld integer diameter
        /// </summary>
        public int UpperRightConnectorColumnSinglePlateSupportWeldD
        {
            get { return base.UpperRightConnectorColumnSinglePlateSupportWeldD; }
            set { base.UpperRightConnectorColumnSinglePlateSupportWeldD = value; }
        }

        /// <summary>
        /// Gets upper right connector's single plate support weld size
        /// </summary>
        public double UpperRightConnectorColumnSinglePlateSupportWeldSize
        {
            get { return base.UpperRightConnectorColumnSinglePlateSupportWeldSize; }
            set { base.UpperRightConnectorColumnSinglePlateSupportWeldSize = value; }
        }

        /// <summary>
        /// Gets upper right connector's column single plate eccentricity
        /// </summary>
        public double UpperRightConnectorColumnSinglePlateEccentricity
        {
            // The eccentricity is passed through as set. Any default or computed value comes from
            // the base.
            get { return base.UpperRightConnectorColumnSinglePlateEccentricity; }
            set { base.UpperRightConnectorColumnSinglePlateEccentricity = value; }
        }

        /// <summary>
        /// Gets upper right connector's direct weld to beam weld
        /// </summary>
        public Weld UpperRightConnectorColumnDirectlyWeldedBeamWeld
        {
            // This is the direct-weld option: no plate or angle, so it has only the weld triplet
            // and no bolts.
            get { return base.UpperRightConnectorColumnDirectlyWeldedBeamWeld; }
            set { base.UpperRightConnectorColumnDirectlyWeldedBeamWeld = value; }
        }

        /// <summary>
        /// Gets upper right connector's direct weld to beam weld integer diameter
        /// </summary>
        public int UpperRightConnectorColumnDirectlyWeldedBeamWeldD
        {
            get { return base.UpperRightConnectorColumnDirectlyWeldedBeamWeldD; }
            set { base.UpperRightConnectorColumnDirectlyWeldedBeamWeldD = value; }
        }

        /// <summary>
        /// Gets upper right connector's direct weld to beam weld size
        /// </summary>
        public double UpperRightConnectorColumnDirectlyWeldedBeamWeldSize
        {
            get { return base.UpperRightConnectorColumnDirectlyWeldedBeamWeldSize; }
            set { base.UpperRightConnectorColumnDirectlyWeldedBeamWeldSize = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam type
        /// </summary>
        public GussetConnectorType UpperLeftConnectorBeamType
        {
            // This type picks which of the clip angle, single plate or direct weld groups below
            // applies to the upper left beam side. The other groups keep their stored values.
            get { return base.UpperLeftConnectorBeamType; }
            set { base.UpperLeftConnectorBeamType = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam clip angle section type
        /// </summary>
        public Section UpperLeftConnectorBeamClipAnglesSection
        {
            // The Section object is shared by reference with the base, exactly as for Bolt, Weld
            // and Material.
            get { return base.UpperLeftConnectorBeamClipAnglesSection; }
            set { base.UpperLeftConnectorBeamClipAnglesSection = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam clip angle material
        /// </summary>
        public Material UpperLeftConnectorBeamClipAnglesMaterial
        {
            get { return base.UpperLeftConnectorBeamClipAnglesMaterial; }
            set { base.UpperLeftConnectorBeamClipAnglesMaterial = value; }
        }

        /// <summary>
        /// Gets if upper left connnector's beam clip angle leg on long side on joint support are long leg out or long leg back
        /// </summary>
        public bool UpperLeftConnectorBeamClipAnglesLongSideOnSupport
        {
            // True and false select between the two leg orientations named in the summary. The
            // mapping of each value is defined by the base and its users.
            get { return base.UpperLeftConnectorBeamClipAnglesLongSideOnSupport; }
            set { base.UpperLeftConnectorBeamClipAnglesLongSideOnSupport = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam clip angle eccentricity
        /// </summary>
        public double UpperLeftConnectorBeamClipAnglesEccentricity
        {
            get { return base.UpperLeftConnectorBeamClipAnglesEccentricity; }
            set { base.UpperLeftConnectorBeamClipAnglesEccentricity = value; }
        }

        /// <summary>
        /// Gets type of upper left connnector's beam clip angle welded to joint support
        /// </summary>
        public ConnectionTypes UpperLeftConnectorBeamConnectorWeldedToSupport
        {
            // Despite the "ClipAngles" wording around it, this name says "Connector". It selects
            // welded or bolted attachment to the support for the upper left beam connector.
            get { return base.UpperLeftConnectorBeamConnectorWeldedToSupport; }
            set { base.UpperLeftConnectorBeamConnectorWeldedToSupport = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam clip angle gage - distance between holes on clip angle short leg
        /// </summary>
        public double UpperLeftConnectorBeamClipAnglesGage
        {
            // The gage is stored separately from SupportSpaH. This wrapper doesn't keep the two
            // consistent.
            get { return base.UpperLeftConnectorBeamClipAnglesGage; }
            set { base.UpperLeftConnectorBeamClipAnglesGage = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam clip angles on support number of bolts rows in vertical plane
        /// </summary>
        public int UpperLeftConnectorBeamClipAnglesSupportNrow
        {
            // On the support leg, Nrow counts bolts in the vertical plane and Ncol in the
            // horizontal plane, the same convention as on the beam leg.
            get { return base.UpperLeftConnectorBeamClipAnglesSupportNrow; }
            set { base.UpperLeftConnectorBeamClipAnglesSupportNrow = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam clip angles on support number of bolt columns in horizontal plane
        /// </summary>
        public int UpperLeftConnectorBeamClipAnglesSupportNcol
        {
            get { return base.UpperLeftConnectorBeamClipAnglesSupportNcol; }
            set { base.UpperLeftConnectorBeamClipAnglesSupportNcol = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam clip angles on support distance between bolts in horizontal plane
        /// </summary>
        public double UpperLeftConnectorBeamClipAnglesSupportSpaH
        {
            get { return base.UpperLeftConnectorBeamClipAnglesSupportSpaH; }
            set { base.UpperLeftConnectorBeamClipAnglesSupportSpaH = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam clip angles on support distance between bolts in vertical plane
        /// </summary>
        public double UpperLeftConnectorBeamClipAnglesSupportSpaV
        {
            get { return base.UpperLeftConnectorBeamClipAnglesSupportSpaV; }
            set { base.UpperLeftConnectorBeamClipAnglesSupportSpaV = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam clip angles on support horizontal edge distance to nearest bolt
        /// </summary>
        public double UpperLeftConnectorBeamClipAnglesSupportLeH
        {
            get { return base.UpperLeftConnectorBeamClipAnglesSupportLeH; }
            set { base.UpperLeftConnectorBeamClipAnglesSupportLeH = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam clip angles on support distance from upper edge to nearest bolt
        /// </summary>
        public double UpperLeftConnectorBeamClipAnglesSupportLeV
        {
            // LeV is measured from the upper edge to the nearest bolt, per the summary. LeH is
            // measured from the side edge.
            get { return base.UpperLeftConnectorBeamClipAnglesSupportLeV; }
            set { base.UpperLeftConnectorBeamClipAnglesSupportLeV = value; }
        }

        /// <summary>
        /// Gets type of upper left connnector's beam clip angles on support bolt
        /// </summary>
        public Bolt UpperLeftConnectorBeamClipAnglesSupportBolt
        {
            get { return base.UpperLeftConnectorBeamClipAnglesSupportBolt; }
            set { base.UpperLeftConnectorBeamClipAnglesSupportBolt = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam clip angles on support bolt holes type - regular, short slot, long slot
        /// </summary>
        public HoleTypes UpperLeftConnectorBeamClipAnglesSupportHoleType
        {
            // The summary lists regular, short slot and long slot. Only the enum defines the full
            // set, and this setter accepts any of its values.
            get { return base.UpperLeftConnectorBeamClipAnglesSupportHoleType; }
            set { base.UpperLeftConnectorBeamClipAnglesSupportHoleType = value; }
        }

        /// <summary>
        /// Gets slot direction of upper left connnector's beam clip angles on support bolts holes
        /// </summary>
        public SlotDirection UpperLeftConnectorBeamClipAnglesSupportVertSlot
        {
            get { return base.UpperLeftConnectorBeamClipAnglesSupportVertSlot; }
            set { base.UpperLeftConnectorBeamClipAnglesSupportVertSlot = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam clip angles weld on support
        /// </summary>
        public Weld UpperLeftConnectorBeamClipAnglesSupportWeld
        {
            get { return base.UpperLeftConnectorBeamClipAnglesSupportWeld; }
            set { base.UpperLeftConnectorBeamClipAnglesSupportWeld = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam clip angles support weld integer diameter
        /// </summary>
        public int UpperLeftConnectorBeamClipAnglesSupportWeldD
        {
            get { return base.UpperLeftConnectorBeamClipAnglesSupportWeldD; }
            set { base.UpperLeftConnectorBeamClipAnglesSupportWeldD = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam clip angles support weld size
        /// </summary>
        public double UpperLeftConnectorBeamClipAnglesSupportWeldSize
        {
            get { return base.UpperLeftConnectorBeamClipAnglesSupportWeldSize; }
            set { base.UpperLeftConnectorBeamClipAnglesSupportWeldSize = value; }
        }

        /// <summary>
        /// Gets type of upper left connector's clip angles beam connection
        /// </summary>
        public ConnectionTypes UpperLeftConnectorBeamClipAnglesWeldedToBeam
        {
            // The upper left beam clip angles carry both a support attachment choice and a beam
            // attachment choice. Either side can be welded independently.
            get { return base.UpperLeftConnectorBeamClipAnglesWeldedToBeam; }
            set { base.UpperLeftConnectorBeamClipAnglesWeldedToBeam = value; }
        }

        /// <summary>
        /// Gets the number of bolt rows in upper left connnector's beam clip angles connected to beam
        /// </summary>
        public int UpperLeftConnectorBeamClipAnglesBeamNrow
        {
            get { return base.UpperLeftConnectorBeamClipAnglesBeamNrow; }
            set { base.UpperLeftConnectorBeamClipAnglesBeamNrow = value; }
        }

        /// <summary>
        /// Gets the number of bolt beam columns in upper left connnector's beam clip angles
        /// </summary>
        public int UpperLeftConnectorBeamClipAnglesBeamNcol
        {
            get { return base.UpperLeftConnectorBeamClipAnglesBeamNcol; }
            set { base.UpperLeftConnectorBeamClipAnglesBeamNcol = value; }
        }

        /// <summary>
        /// Gets the spacing of beam bolts in upper left connnector's beam clip angles in horizontal plane
        /// </summary>
        public double UpperLeftConnectorBeamClipAnglesBeamSpaH
        {
            get { return base.UpperLeftConnectorBeamClipAnglesBeamSpaH; }
            set { base.UpperLeftConnectorBeamClipAnglesBeamSpaH = value; }
        }

        /// <summary>
        /// Gets the spacing of beam bolts in upper left connnector's beam clip angles in vertical plane
        /// </summary>
        public double UpperLeftConnectorBeamClipAnglesBeamSpaV
        {
            get { return base.UpperLeftConnectorBeamClipAnglesBeamSpaV; }
            set { base.UpperLeftConnectorBeamClipAnglesBeamSpaV = value; }
        }

        /// <summary>
        /// Gets horizontal distance between edge of clip angle short leg and first beam bolt in upper left connnector's beam clip angles
        /// </summary>
        public double UpperLeftConnectorBeamClipAnglesBeamLeH
        {
            get { return base.UpperLeftConnectorBeamClipAnglesBeamLeH; }
            set { base.UpperLeftConnectorBeamClipAnglesBeamLeH = value; }
        }

        /// <summary>
        /// Gets vertical distance between edge of clip angle short leg and first beam bolt in upper left connnector's beam clip angles
        /// </summary>
        public double UpperLeftConnectorBeamClipAnglesBeamLeV
        {
            get { return base.UpperLeftConnectorBeamClipAnglesBeamLeV; }
            set { base.UpperLeftConnectorBeamClipAnglesBeamLeV = value; }
        }

        /// <summary>
        /// Gets the type of bolts in upper left connnector's beam clip angles beam connection
        /// </summary>
        public Bolt UpperLeftConnectorBeamClipAnglesBeamBolt
        {
            get { return base.UpperLeftConnectorBeamClipAnglesBeamBolt; }
            set { base.UpperLeftConnectorBeamClipAnglesBeamBolt = value; }
        }

        /// <summary>
        /// Gets the hole type in upper left connnector's beam clip angles on beam
        /// </summary>
        public HoleTypes UpperLeftConnectorBeamClipAnglesBeamHoleType
        {
            get { return base.UpperLeftConnectorBeamClipAnglesBeamHoleType; }
            set { base.UpperLeftConnectorBeamClipAnglesBeamHoleType = value; }
        }

        /// <summary>
        /// Gets the slot direction of upper left connnector's beam clip angles beam holes
        /// </summary>
        public SlotDirection UpperLeftConnectorBeamClipAnglesBeamVertSlot
        {
            get { return base.UpperLeftConnectorBeamClipAnglesBeamVertSlot; }
            set { base.UpperLeftConnectorBeamClipAnglesBeamVertSlot = value; }
        }

        /// <summary>
        /// Gets the weld type in upper left connnector's beam clip angles to beam connection
        /// </summary>
        public Weld UpperLeftConnectorBeamClipAnglesBeamWeld
        {
            get { return base.UpperLeftConnectorBeamClipAnglesBeamWeld; }
            set { base.UpperLeftConnectorBeamClipAnglesBeamWeld = value; }
        }

        /// <summary>
        /// Gets the weld integer diameter in upper left connnector's beam clip angles to beam connection
        /// </summary>
        public int UpperLeftConnectorBeamClipAnglesBeamWeldD
        {
            get { return base.UpperLeftConnectorBeamClipAnglesBeamWeldD; }
            set { base.UpperLeftConnectorBeamClipAnglesBeamWeldD = value; }
        }

        /// <summary>
        /// Gets the weld size in upper left connnector's beam clip angles to beam
        /// </summary>
        public double UpperLeftConnectorBeamClipAnglesBeamWeldSize
        {
            get { return base.UpperLeftConnectorBeamClipAnglesBeamWeldSize; }
            set { base.UpperLeftConnectorBeamClipAnglesBeamWeldSize = value; }
        }

        /// <summary>
        /// Gets the length of upper left connnector's beam clip angles
        /// </summary>
        public double UpperLeftConnectorBeamClipAnglesLength
        {
            get { return base.UpperLeftConnectorBeamClipAnglesLength; }
            set { base.UpperLeftConnectorBeamClipAnglesLength = value; }
        }

        /// <summary>
        /// Gets beam single plate thickness in upper left connector
        /// </summary>
        public double UpperLeftConnectorBeamSinglePlatetp
        {
            // The upper left beam single plate mirrors the upper right column single plate group,
            // member for member, but with its own storage in the base.
            get { return base.UpperLeftConnectorBeamSinglePlatetp; }
            set { base.UpperLeftConnectorBeamSinglePlatetp = value; }
        }

        /// <summary>
        /// Gets the single plate material of upper left connector's beam
        /// </summary>
        public Material UpperLeftConnectorBeamSinglePlateMaterial
        {
            get { return base.UpperLeftConnectorBeamSinglePlateMaterial; }
            set { base.UpperLeftConnectorBeamSinglePlateMaterial = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam single plate beam bolts count
        /// </summary>
        public int UpperLeftConnectorBeamSinglePlateBeamNrow
        {
            get { return base.UpperLeftConnectorBeamSinglePlateBeamNrow; }
            set { base.UpperLeftConnectorBeamSinglePlateBeamNrow = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam single plate beam bolt columns
        /// </summary>
        public int UpperLeftConnectorBeamSinglePlateBeamNcol
        {
            get { return base.UpperLeftConnectorBeamSinglePlateBeamNcol; }
            set { base.UpperLeftConnectorBeamSinglePlateBeamNcol = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam single plate beam bolts horizontal spacing
        /// </summary>
        public double UpperLeftConnectorBeamSinglePlateBeamSpaH
        {
            get { return base.UpperLeftConnectorBeamSinglePlateBeamSpaH; }
            set { base.UpperLeftConnectorBeamSinglePlateBeamSpaH = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam single plate beam bolts vertical spacing
        /// </summary>
        public double UpperLeftConnectorBeamSinglePlateBeamSpaV
        {
            get { return base.UpperLeftConnectorBeamSinglePlateBeamSpaV; }
            set { base.UpperLeftConnectorBeamSinglePlateBeamSpaV = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam single plate beam bolts vertical edge distance
        /// </summary>
        public double UpperLeftConnectorBeamSinglePlateBeamLeV
        {
            get { return base.UpperLeftConnectorBeamSinglePlateBeamLeV; }
            set { base.UpperLeftConnectorBeamSinglePlateBeamLeV = value; }
        }

        /// <summary>
        /// Gets upper left connnector's beam single plate beam bolts horizontal edge distance
        /// </summary>
        public double UpperLeftConnectorBeamSinglePlateBeamLeH
        {
            get { return base.UpperLeftConnectorBeamSinglePlateBeamLeH; }
            set { base.UpperLeftConnectorBeamSinglePlateBeamLeH = value; }
        }

        /// <summary>
        /// Gets the length of upper left connnector's beam single plate
        /// </summary>
        public double UpperLeftConnectorBeamSinglePlatea
        {
            get { return base.UpperLeftConnectorBeamSinglePlatea; }
            set { base.UpperLeftConnectorBeamSinglePlatea = value; }
        }

        /// <summary>
        /// Gets the type of bolts in upper left connnector's beam single plate beam connection
        /// </summary>
        public Bolt UpperLeftConnectorBeamSinglePlateBeamBolt
        {
            get { return base.UpperLeftConnectorBeamSinglePlateBeamBolt; }
            set { base.UpperLeftConnectorBeamSinglePlateBeamBolt = value; }
        }

        /// <summary>
        /// Gets the hole type in upper left connnector's beam single plate on beam
        /// </summary>
        public HoleTypes UpperLeftConnectorBeamSinglePlateBeamHoleType
        {
            get { return base.UpperLeftConnectorBeamSinglePlateBeamHoleType; }
            set { base.UpperLeftConnectorBeamSinglePlateBeamHoleType = value; }
        }

        /// <summary>
        /// Gets the slot direction of upper left connnector's beam single plate beam holes
        /// </summary>
        public SlotDirection UpperLeftConnectorBeamSinglePlateBeamVertSlot
        {
            get { return base.UpperLeftConnectorBeamSinglePlateBeamVertSlot; }
            set { base.UpperLeftConnectorBeamSinglePlateBeamVertSlot = value; }
        }

        /// <summary>
        /// Gets the type of weld of upper left connnector's beam single plate on support
        /// </summary>
        public Weld UpperLeftConnectorBeamSinglePlateSupportWeld
        {
            // The doc comments on this and the next two properties have no blank line between
            // members. This has no effect on behaviour.
            get { return base.UpperLeftConnectorBeamSinglePlateSupportWeld; }
            set { base.UpperLeftConnectorBeamSinglePlateSupportWeld = value; }
        }
        /// <summary>
        /// Gets the integer diameter of weld of upper left connnector's beam single plate on support
        /// </summary>
        public int UpperLeftConnectorBeamSinglePlateSupportWeldD
        {
            get { return base.UpperLeftConnectorBeamSinglePlateSupportWeldD; }
            set { base.UpperLeftConnectorBeamSinglePlateSupportWeldD = value; }
        }
        /// <summary>
        /// Gets the weld size of upper left connnector's beam single plate on support
        /// </summary>
        public double UpperLeftConnectorBeamSinglePlateSupportWeldSize
        {
            get { return base.UpperLeftConnectorBeamSinglePlateSupportWeldSize; }
            set { base.UpperLeftConnectorBeamSinglePlateSupportWeldSize = value; }
        }

        /// <summary>
        /// Gets upper left connector's beam eccentricity
        /// </summary>
        public double UpperLeftConnectorBeamSinglePlateEccentricity
        {
            // The summary says "beam eccentricity", but the name ties it to the single plate
            // group.
            get { return base.UpperLeftConnectorBeamSinglePlateEccentricity; }
            set { base.UpperLeftConnectorBeamSinglePlateEccentricity = value; }
        }

        /// <summary>
        /// Geys the type of weld of upper left connnector's beam on support
        /// </summary>
        public Weld UpperLeftConnectorBeamDirectlyWeldedBeamWeld
        {
            // "Geys" in these summaries is the base wording kept as is; these properties still
            // have both getter and setter.
            get { return base.UpperLeftConnectorBeamDirectlyWeldedBeamWeld; }
            set { base.UpperLeftConnectorBeamDirectlyWeldedBeamWeld = value; }
        }

        /// <summary>
        /// Geys the integer diameter of weld of upper left connnector's beam on support
        /// </summary>
        public int UpperLeftConnectorBeamDirectlyWeldedBeamWeldD
        {
            get { return base.UpperLeftConnectorBeamDirectlyWeldedBeamWeldD; }
            set { base.UpperLeftConnectorBeamDirectlyWeldedBeamWeldD = value; }
        }

        /// <summary>
        /// Geys the weld size of upper left connnector's beam on support
        /// </summary>
        public double UpperLeftConnectorBeamDirectlyWeldedBeamWeldSize
        {
            get { return base.UpperLeftConnectorBeamDirectlyWeldedBeamWeldSize; }
            set { base.UpperLeftConnectorBeamDirectlyWeldedBeamWeldSize = value; }
        }

        /// <summary>
        /// Gets upper left connnector's column type
        /// </summary>
        public GussetConnectorType UpperLeftConnectorColumnType
        {
            // This is the column-side connector type for the upper left corner. It is independent
            // of UpperLeftConnectorBeamType, so the beam and column sides may use different
            // connector kinds.
            get { return base.UpperLeftConnectorColumnType; }
            set { base.UpperLeftConnectorColumnType = value; }
        }

        /// <summary>
        /// Gets upper left connnector's column clip angle section type
        /// </summary>
        public Section UpperLeftConnectorColumnClipAnglesSection
        {
            get { return base.UpperLeftConnectorColumnClipAnglesSection; }
            set { base.UpperLeftConnectorColumnClipAnglesSection = value; }
        }

        /// <summary>
        /// Gets upper left connnector's column clip angle material
        /// </summary>
        public Material UpperLeftConnectorColumnClipAnglesMaterial
        {
            get { return base.UpperLeftConnectorColumnClipAnglesMaterial; }
            set { base.UpperLeftConnectorColumnClipAnglesMaterial = value; }
        }

        /// <summary>
        /// Gets if upper left connnector's column clip angle leg on long side on joint support are long leg out or long leg back
        /// </summary>
        public bool UpperLeftConnectorColumnClipAnglesLongSideOnSupport
        {
            get { return base.UpperLeftConnectorColumnClipAnglesLongSideOnSupport; }
            set { base.UpperLeftConnectorColumnClipAnglesLongSideOnSupport = value; }
        }

        /// <summary>
        /// Gets upper left connnector's column clip angle eccentricity - distance from column face to weld
        /// </summary>
        public double UpperLeftConnectorColumnClipAnglesEccentricity
        {
            // Per its summary, this is measured from the column face to the weld. Its sign and
            // units come from the base.
            get { return base.UpperLeftConnectorColumnClipAnglesEccentricity; }
            set { base.UpperLeftConnectorColumnClipAnglesEccentricity = value; }
        }

        /// <summary>
        /// Gets type of upper left connnector's column clip angle welded to joint support
        /// </summary>
        public ConnectionTypes UpperLeftConnectorColumnConnectorWeldedToSupport
        {
            get { return base.UpperLeftConnectorColumnConnectorWeldedToSupport; }
            set { base.UpperLeftConnectorColumnConnectorWeldedToSupport = value; }
        }

        /// <summary>
        /// Gets upper left connnector's column clip angle gage - distance between holes on column clip angle short leg
        /// </summary>
        public double UpperLeftConnectorColumnClipAnglesGage
        {
            // The column clip angle gage is separate from the beam clip angle gage above, even
            // though the geometry is the same kind.
            get { return base.UpperLeftConnectorColumnClipAnglesGage; }
            set { base.UpperLeftConnectorColumnClipAnglesGage = value; }
        }

        /// <summary>
        /// Gets upper left connnector's column clip angles on support number of bolts rows in vertical plane
        /// </summary>
        public int UpperLeftConnectorColumnClipAnglesSupportNrow
        {
            get { return base.UpperLeftConnectorColumnClipAnglesSupportNrow; }
            set { base.UpperLeftConnectorColumnClipAnglesSupportNrow = value; }
        }

        /// <summary>
        /// Gets upper left connnector's column clip angles on support number of bolt columns in horizontal plane
        /// </summary>
        public int UpperLeftConnectorColumnClipAnglesSupportNcol
        {
            get { return base.UpperLeftConnectorColumnClipAnglesSupportNcol; }
            set { base.UpperLeftConnectorColumnClipAnglesSupportNcol = value; }
        }

        /// <summary>
        /// Gets upper left connnector's column clip angles on support distance between bolts in horizontal plane
        /// </summary>
        public double UpperLeftConnectorColumnClipAnglesSupportSpaH
        {
            get { return base.UpperLeftConnectorColumnClipAnglesSupportSpaH; }
            set { base.UpperLeftConnectorColumnClipAnglesSupportSpaH = value; }
        }

        /// <summary>
        /// Gets upper left connnector's column clip angles on support distance between bolts in vertical plane
        /// </summary>
        public double UpperLeftConnectorColumnClipAnglesSupportSpaV
        {
            get { return base.UpperLeftConnectorColumnClipAnglesSupportSpaV; }
            set { base.UpperLeftConnectorColumnClipAnglesSupportSpaV = value; }
        }

        /// <summary>
        /// Gets upper left connnector's column clip angles on support distance from left column edge to nearest bolt
        /// </summary>
        public double UpperLeftConnectorColumnClipAnglesSupportLeH
        {
            // LeH here is measured from the left column edge, per the summary. For the beam clip
            // angles the reference edge is not stated.
            get { return base.UpperLeftConnectorColumnClipAnglesSupportLeH; }
            set { base.UpperLeftConnectorColumnClipAnglesSupportLeH = value; }
        }

        /// <summary>
        /// Gets upper left connnector's column clip angles on support distance from upper edge to nearest bolt
        /// </summary>
        public double UpperLeftConnectorColumnClipAnglesSupportLeV
        {
            get { return base.UpperLeftConnectorColumnClipAnglesSupportLeV; }
            set { base.UpperLeftConnectorColumnClipAnglesSupportLeV = value; }
        }

        /// <summary>
        /// Gets type of upper left connnector's column clip angles on support bolt
        /// </summary>
        public Bolt UpperLeftConnectorColumnClipAnglesSupportBolt
        {
            get { return base.UpperLeftConnectorColumnClipAnglesSupportBolt; }
            set { base.UpperLeftConnectorColumnClipAnglesSupportBolt = value; }
        }

        /// <summary>
        /// Gets upper left connnector's column clip angles on support bolt holes type - regular, short slot, long slot
        /// </summary>
        public HoleTypes UpperLeftConnectorColumnClipAnglesSupportHoleType
        {
            get { return base.UpperLeftConnectorColumnClipAnglesSupportHoleType; }
            set { base.UpperLeftConnectorColumnClipAnglesSupportHoleType = value; }
        }

        /// <summary>
        /// Gets slot direction of upper left connnector's column clip angles on support bolts holes
        /// </summary>
        public SlotDirection UpperLeftConnectorColumnClipAnglesSupportVertSlot
        {
            get { return base.UpperLeftConnectorColumnClipAnglesSupportVertSlot; }
            set { base.UpperLeftConnectorColumnClipAnglesSupportVertSlot = value; }
        }

        /// <summary>
        /// Gets upper left connnector's column clip angles weld on support
        /// </summary>
        public Weld UpperLeftConnectorColumnClipAnglesSupportWeld
        {
            get { return base.UpperLeftConnectorColumnClipAnglesSupportWeld; }
            set { base.UpperLeftConnectorColumnClipAnglesSupportWeld = value; }
        }

        /// <summary>
        /// Gets upper left connnector's column clip angles support weld integer diameter
        /// </summary>
        public int UpperLeftConnectorColumnClipAnglesSupportWeldD
        {
            get { return base.UpperLeftConnectorColumnClipAnglesSupportWeldD; }
            set { base.UpperLeftConnectorColumnClipAnglesSupportWeldD = value; }
        }

        /// <summary>
        /// Gets upper left connnector's column clip angles support weld size
        /// </summary>
        public double UpperLeftConnectorColumnClipAnglesSupportWeldSize
        {
            get { return base.UpperLeftConnectorColumnClipAnglesSupportWeldSize; }
            set { base.UpperLeftConnectorColumnClipAnglesSupportWeldSize = value; }
        }

        /// <summary>
        /// Gets type of upper left connector's clip angles beam connection
        /// </summary>
        public ConnectionTypes UpperLeftConnectorColumnClipAnglesWeldedToBeam
        {
            get { return base.UpperLeftConnectorColumnClipAnglesWeldedToBeam; }
            set { base.UpperLeftConnectorColumnClipAnglesWeldedToBeam = value; }
        }

        /// <summary>
        /// Gets the number of bolt rows in upper left connnector's column clip angles connected to beam
        /// </summary>
        public int UpperLeftConnectorColumnClipAnglesBeamNrow
        {
            // These counts describe the column clip angles' bolts into the beam, not into the
            // column support. Those use the SupportNrow and SupportNcol properties above.
            get { return base.UpperLeftConnectorColumnClipAnglesBeamNrow; }
            set { base.UpperLeftConnectorColumnClipAnglesBeamNrow = value; }
        }

        /// <summary>
        /// Gets the number of bolt beam columns in upper left connnector's column clip angles
        /// </summary>
        public int UpperLeftConnectorColumnClipAnglesBeamNcol
        {
            get { return base.UpperLeftConnectorColumnClipAnglesBeamNcol; }
            set { base.UpperLeftConnectorColumnClipAnglesBeamNcol = value; }
        }

        /// <summary>
        /// Gets the spacing of beam bolts in upper left connnector's column clip angles in horizontal plane
        /// </summary>
        public double UpperLeftConnectorColumnClipAnglesBeamSpaH
        {
            get { return base.UpperLeftConnectorColumnClipAnglesBeamSpaH; }
            set { base.UpperLeftConnectorColumnClipAnglesBeamSpaH = value; }
        }

        /// <summary>
        /// Gets the spacing of beam bolts in upper left connnector's column clip angles in vertical plane
        /// </summary>
        public double UpperLeftConnectorColumnClipAnglesBeamSpaV
        {
            get { return base.UpperLeftConnectorColumnClipAnglesBeamSpaV; }
            set { base.UpperLeftConnectorColumnClipAnglesBeamSpaV = value; }
        }

        /// <summary>
        /// Gets horizontal distance between edge of clip angle short leg and first beam bolt in upper left connnector's column clip angles
        /// </summary>
        public double UpperLeftConnectorColumnClipAnglesBeamLeH
        {
            // The edge distances are measured from the clip angle short leg edge to the first beam
            // bolt. For example, LeH 1.25 plus one SpaH of 3.0 puts the second column at 4.25 from
            // that edge.
            get { return base.UpperLeftConnectorColumnClipAnglesBeamLeH; }
            set { base.UpperLeftConnectorColumnClipAnglesBeamLeH = value; }
        }

        /// <summary>
        /// Gets vertical distance between edge of clip angle short leg and first beam bolt in upper left connnector's column clip angles
        /// </summary>
        public double UpperLeftConnectorColumnClipAnglesBeamLeV
        {
            get { return base.UpperLeftConnectorColumnClipAnglesBeamLeV; }
            set { base.UpperLeftConnectorColumnClipAnglesBeamLeV = value; }
        }
        #endregion
    }
}
