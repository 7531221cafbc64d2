/*
 * Re-declares with the new modifier a long run of connector settings that GussetBeamBracesJoint
 * inherits from GussetJointDXF. The settings cover the upper-left column connector's clip-angle
 * beam side, single plate and directly welded beam weld, then the lower-left beam-side and
 * column-side connectors. Every getter returns the inherited value and every setter writes
 * straight back to the base member, so this layer keeps no state of its own. It also adds no
 * validation, conversion or required order of calls. Each call moves data one way: from the caller
 * to the base member on set, and back on get.
 */
using ConnectionDesignFramework.Database;
using Section = ConnectionDesignFramework.Database.Section;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Gusset Beam Braces Joint 
    /// </summary>
    public abstract partial class GussetBeamBracesJoint: GussetJointDXF
    {
        /// <summary>
        /// The upper left connector column clip angle beam bolt
        /// </summary>
        public new Bolt UpperLeftConnectorColumnClipAnglesBeamBolt
        {
            // Reads through base so the call reaches the GussetJointDXF member; naming
            // UpperLeftConnectorColumnClipAnglesBeamBolt without base would call this same getter
            // again and recurse until the stack overflows.
            get
            {
                return base.UpperLeftConnectorColumnClipAnglesBeamBolt;
            }
            set
            {
                // The incoming Bolt goes to the base setter as given; this accessor neither checks
                // nor transforms it.
                base.UpperLeftConnectorColumnClipAnglesBeamBolt = value;
            }
        }

        /// <summary>
        /// The upper left connector column clip angle beam hole type
        /// </summary>
        public new SteelFrameConnectionElements.HoleTypes UpperLeftConnectorColumnClipAnglesBeamHoleType
        {
            // Because this property uses new rather than override, code holding the joint as a
            // GussetJointDXF binds to the base member directly. Both routes end in the same
            // inherited member, so they see the same value.
            get
            {
                return base.UpperLeftConnectorColumnClipAnglesBeamHoleType;
            }
            set
            {
                // Any HoleTypes value reaches the base, including an integer cast to the enum that
                // matches none of its named members, because C# enums accept such values and
                // nothing here checks them.
                base.UpperLeftConnectorColumnClipAnglesBeamHoleType = value;
            }
        }

        /// <summary>
        /// The upper left connector column clip angle beam vert.slot
        /// </summary>
        public new SteelFrameConnectionElements.SlotDirection UpperLeftConnectorColumnClipAnglesBeamVertSlot
        {
            // The slot direction is stored apart from the hole type. This layer does not require
            // the two to agree, so setting one leaves the other as it was.
            get
            {
                return base.UpperLeftConnectorColumnClipAnglesBeamVertSlot;
            }
            set
            {
                // The base keyword is needed on the write side too: assigning to the unqualified
                // name would re-enter this setter endlessly.
                base.UpperLeftConnectorColumnClipAnglesBeamVertSlot = value;
            }
        }

        /// <summary>
        /// The upper left connector column clip angle beam weld
        /// </summary>
        public new Weld UpperLeftConnectorColumnClipAnglesBeamWeld
        {
            // Weld, WeldD and WeldSize for this connector are three separate base members.
            // Assigning a new Weld here does not change WeldD or WeldSize at this layer.
            get
            {
                return base.UpperLeftConnectorColumnClipAnglesBeamWeld;
            }
            set
            {
                base.UpperLeftConnectorColumnClipAnglesBeamWeld = value;
            }
        }

        /// <summary>
        /// The upper left connector column clip angle beam weld d
        /// </summary>
        public new int UpperLeftConnectorColumnClipAnglesBeamWeldD
        {
            get
            {
                // Any int passes through unchanged, zero and negative values included; nothing
                // here clamps or rounds it.
                return base.UpperLeftConnectorColumnClipAnglesBeamWeldD;
            }
            set
            {
                base.UpperLeftConnectorColumnClipAnglesBeamWeldD = value;
            }
        }

        /// <summary>
        /// The upper left connector column clip angle beam weld size
        /// </summary>
        public new double UpperLeftConnectorColumnClipAnglesBeamWeldSize
        {
            get
            {
                // Returns the stored double as is, so a NaN or negative size written earlier comes
                // back exactly as written.
                return base.UpperLeftConnectorColumnClipAnglesBeamWeldSize;
            }
            set
            {
                // A size set here is not reconciled with the Weld object or with WeldD; each keeps
                // whatever was last assigned to it.
                base.UpperLeftConnectorColumnClipAnglesBeamWeldSize = value;
            }
        }

        /// <summary>
        /// The upper left connector column clip angles length
        /// </summary>
        public new double UpperLeftConnectorColumnClipAnglesLength
        {
            // The clip-angle length is held independently of bolt rows, spacings and edge
            // distances; nothing in this class recomputes it from them.
            get
            {
                return base.UpperLeftConnectorColumnClipAnglesLength;
            }
            set
            {
                // Writing the length triggers nothing else here, so it may be set before or after
                // the bolt layout with the same stored result.
                base.UpperLeftConnectorColumnClipAnglesLength = value;
            }
        }

        /// <summary>
        /// The upper left connector column single platetp
        /// </summary>
        public new double UpperLeftConnectorColumnSinglePlatetp
        {
            // The single-plate thickness and the plate material are separate members, so changing
            // the material leaves the thickness as it was.
            get
            {
                return base.UpperLeftConnectorColumnSinglePlatetp;
            }
            set
            {
                base.UpperLeftConnectorColumnSinglePlatetp = value;
            }
        }

        /// <summary>
        /// The upper left connector column single plate material
        /// </summary>
        public new Material UpperLeftConnectorColumnSinglePlateMaterial
        {
            // Returns whatever Material the base member currently holds; this accessor supplies no
            // default of its own.
            get
            {
                return base.UpperLeftConnectorColumnSinglePlateMaterial;
            }
            set
            {
                // The material assignment has no side effect in this class beyond the base write.
                base.UpperLeftConnectorColumnSinglePlateMaterial = value;
            }
        }

        /// <summary>
        /// The Upper Left Connector Column Single Plate Beam Nrow
        /// </summary>
        public new int UpperLeftConnectorColumnSinglePlateBeamNrow
        {
            get
            {
                // The row count is read on its own; nothing here combines it with Ncol. For a
                // 3-by-2 bolt group, this reads back 3 and Ncol reads back 2, never a total of 6.
                return base.UpperLeftConnectorColumnSinglePlateBeamNrow;
            }
            set
            {
                base.UpperLeftConnectorColumnSinglePlateBeamNrow = value;
            }
        }

        /// <summary>
        /// Upper Left Connector Column Single Plate Beam Ncol
        /// </summary>
        public new int UpperLeftConnectorColumnSinglePlateBeamNcol
        {
            get
            {
                // The column count is forwarded alone, mirroring the row count; the two are never
                // multiplied or checked against each other at this layer.
                return base.UpperLeftConnectorColumnSinglePlateBeamNcol;
            }
            set
            {
                base.UpperLeftConnectorColumnSinglePlateBeamNcol = value;
            }
        }

        /// <summary>
        /// Upper Left Connector Column Single Plate Beam SpaH
        /// </summary>
        public new double UpperLeftConnectorColumnSinglePlateBeamSpaH
        {
            get
            {
                // The horizontal spacing is a plain double. Its units are whatever the caller
                // used, since no conversion happens on either the get or the set path.
                return base.UpperLeftConnectorColumnSinglePlateBeamSpaH;
            }
            set
            {
                base.UpperLeftConnectorColumnSinglePlateBeamSpaH = value;
            }
        }

        /// <summary>
        /// Upper Left Connector Column Single Plate Beam SpaV
        /// </summary>
        public new double UpperLeftConnectorColumnSinglePlateBeamSpaV
        {
            get
            {
                // The vertical spacing has no link to SpaH; setting one spacing never touches the
                // other in this class.
                return base.UpperLeftConnectorColumnSinglePlateBeamSpaV;
            }
            set
            {
                base.UpperLeftConnectorColumnSinglePlateBeamSpaV = value;
            }
        }

        /// <summary>
        /// Upper Left Connector Column Single Plate Beam LeV
        /// </summary>
        public new double UpperLeftConnectorColumnSinglePlateBeamLeV
        {
            get
            {
                // LeV and LeH are independent members. Writing 1.5 to LeV leaves LeH at its
                // previous value here.
                return base.UpperLeftConnectorColumnSinglePlateBeamLeV;
            }
            set
            {
                base.UpperLeftConnectorColumnSinglePlateBeamLeV = value;
            }
        }

        /// <summary>
        /// Upper Left Connector Column Single Plate Beam LeH
        /// </summary>
        public new double UpperLeftConnectorColumnSinglePlateBeamLeH
        {
            get
            {
                return base.UpperLeftConnectorColumnSinglePlateBeamLeH;
            }
            set
            {
                // Writing LeH has no side effect here beyond the base assignment, so it can be set
                // before or after the spacings with the same outcome.
                base.UpperLeftConnectorColumnSinglePlateBeamLeH = value;
            }
        }

        /// <summary>
        /// The upper left connector column single platea
        /// </summary>
        public new double UpperLeftConnectorColumnSinglePlatea
        {
            // Platea is forwarded under its exact name. Because this member is not virtual,
            // subclasses of this joint can only hide it again with new, not override it.
            get
            {
                return base.UpperLeftConnectorColumnSinglePlatea;
            }
            set
            {
                base.UpperLeftConnectorColumnSinglePlatea = value;
            }
        }

        /// <summary>
        /// the upper left connector column SinglePlateBeamBolt
        /// </summary>
        public new Bolt UpperLeftConnectorColumnSinglePlateBeamBolt
        {
            get
            {
                // The single-plate beam bolt is a member distinct from the clip-angle beam bolt
                // earlier in this class; assigning one leaves the other untouched.
                return base.UpperLeftConnectorColumnSinglePlateBeamBolt;
            }
            set
            {
                base.UpperLeftConnectorColumnSinglePlateBeamBolt = value;
            }
        }

        /// <summary>
        /// the UpperLeftColumnSinglePlateBeamHoleType
        /// </summary>
        public new SteelFrameConnectionElements.HoleTypes UpperLeftConnectorColumnSinglePlateBeamHoleType
        {
            get
            {
                // The hole type for the single plate's beam side is separate from every clip-angle
                // hole type in this class.
                return base.UpperLeftConnectorColumnSinglePlateBeamHoleType;
            }
            set
            {
                base.UpperLeftConnectorColumnSinglePlateBeamHoleType = value;
            }
        }

        /// <summary>
        /// the upper left connector column SinglePlateBeamVertSlot
        /// </summary>
        public new SteelFrameConnectionElements.SlotDirection UpperLeftConnectorColumnSinglePlateBeamVertSlot
        {
            get
            {
                // SlotDirection values, including undefined ones cast from an int, are returned
                // exactly as the base member holds them.
                return base.UpperLeftConnectorColumnSinglePlateBeamVertSlot;
            }
            set
            {
                base.UpperLeftConnectorColumnSinglePlateBeamVertSlot = value;
            }
        }

        /// <summary>
        /// The upper left connector column SinglePlate Support Weld
        /// </summary>
        public new Weld UpperLeftConnectorColumnSinglePlateSupportWeld
        {
            get
            {
                // The single plate's support-side weld is held in its own base member, apart from
                // the beam-side clip-angle weld and the directly welded beam weld.
                return base.UpperLeftConnectorColumnSinglePlateSupportWeld;
            }
            set
            {
                base.UpperLeftConnectorColumnSinglePlateSupportWeld = value;
            }
        }

        /// <summary>
        /// UpperLeftConnectorColumnSinglePlateSupportWeldD
        /// </summary>
        public new int UpperLeftConnectorColumnSinglePlateSupportWeldD
        {
            get
            {
                // WeldD is an int while WeldSize is a double. Neither is derived from the other
                // here, so changing one leaves the other at its earlier value.
                return base.UpperLeftConnectorColumnSinglePlateSupportWeldD;
            }
            set
            {
                base.UpperLeftConnectorColumnSinglePlateSupportWeldD = value;
            }
        }

        /// <summary>
        /// UpperLeftConnectorColumnSinglePlateSupportWeldSize
        /// </summary>
        public new double UpperLeftConnectorColumnSinglePlateSupportWeldSize
        {
            get
            {
                // The size is returned exactly; this accessor does no rounding to any weld
                // increment.
                return base.UpperLeftConnectorColumnSinglePlateSupportWeldSize;
            }
            set
            {
                base.UpperLeftConnectorColumnSinglePlateSupportWeldSize = value;
            }
        }

        /// <summary>
        /// The Upper Left Connector Column Single Plate Eccentricity
        /// </summary>
        public new double UpperLeftConnectorColumnSinglePlateEccentricity
        {
            get
            {
                // The eccentricity is a signed double; a negative value is passed and returned
                // without change.
                return base.UpperLeftConnectorColumnSinglePlateEccentricity;
            }
            set
            {
                // Storing the eccentricity does not alter the plate dimensions or the bolt layout
                // at this layer.
                base.UpperLeftConnectorColumnSinglePlateEccentricity = value;
            }
        }

        /// <summary>
        /// Upper Left Connector Column Directly Welded Beam Weld
        /// </summary>
        public new Weld UpperLeftConnectorColumnDirectlyWeldedBeamWeld
        {
            get
            {
                // The directly welded beam weld stays readable and writable even when another
                // connector kind is in use, since this class never looks at a connector type.
                return base.UpperLeftConnectorColumnDirectlyWeldedBeamWeld;
            }
            set
            {
                base.UpperLeftConnectorColumnDirectlyWeldedBeamWeld = value;
            }
        }

        /// <summary>
        /// UpperLeftConnectorColumnDirectlyWeldedBeamWeldD
        /// </summary>
        public new int UpperLeftConnectorColumnDirectlyWeldedBeamWeldD
        {
            get
            {
                // This int is handed back untouched; there is no range check tying it to the weld
                // size below.
                return base.UpperLeftConnectorColumnDirectlyWeldedBeamWeldD;
            }
            set
            {
                base.UpperLeftConnectorColumnDirectlyWeldedBeamWeldD = value;
            }
        }

        /// <summary>
        /// UpperLeftConnectorColumnDirectlyWeldedBeamWeldSize
        /// </summary>
        public new double UpperLeftConnectorColumnDirectlyWeldedBeamWeldSize
        {
            get
            {
                return base.UpperLeftConnectorColumnDirectlyWeldedBeamWeldSize;
            }
            set
            {
                // Like every setter in this class, this one returns nothing and reports no
                // failure; whatever the base assignment does is the only effect.
                base.UpperLeftConnectorColumnDirectlyWeldedBeamWeldSize = value;
            }
        }

        /// <summary>
        /// The Lower Left Connector of Beam Type
        /// </summary>
        public new SteelFrameConnectionElements.GussetConnectorType LowerLeftConnectorBeamType
        {
            // This selector picks the lower-left beam-side connector kind. Setting it does not
            // clear or hide the clip-angle, single-plate or directly-welded members that follow;
            // they all stay accessible whatever the type.
            get
            {
                return base.LowerLeftConnectorBeamType;
            }
            set
            {
                // The selector is stored with no side effect here, so it may be set before or
                // after the detail members it relates to.
                base.LowerLeftConnectorBeamType = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angle Section
        /// </summary>
        public new Section LowerLeftConnectorBeamClipAnglesSection
        {
            get
            {
                // Section resolves to ConnectionDesignFramework.Database.Section through the using
                // alias at the top, not to any other Section type in scope.
                return base.LowerLeftConnectorBeamClipAnglesSection;
            }
            set
            {
                // The section object is passed to the base unchanged; nothing here derives gage,
                // length or thickness from it.
                base.LowerLeftConnectorBeamClipAnglesSection = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angle Material
        /// </summary>
        public new Material LowerLeftConnectorBeamClipAnglesMaterial
        {
            get
            {
                // The clip-angle material is forwarded separately from the single-plate material
                // further down; the two can differ.
                return base.LowerLeftConnectorBeamClipAnglesMaterial;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesMaterial = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angles Long Leg Position
        /// </summary>
        public new bool LowerLeftConnectorBeamClipAnglesLongSideOnSupport
        {
            get
            {
                // This flag has only the states true and false; there is no third value for an
                // unset leg position.
                return base.LowerLeftConnectorBeamClipAnglesLongSideOnSupport;
            }
            set
            {
                // Flipping the flag does not swap or recompute the support-side and beam-side bolt
                // values here.
                base.LowerLeftConnectorBeamClipAnglesLongSideOnSupport = value;
            }
        }

        /// <summary>
        /// The Lower Left Connector Beam Eccentricity
        /// </summary>
        public new double LowerLeftConnectorBeamClipAnglesEccentricity
        {
            get
            {
                // The clip-angle eccentricity for the beam side is kept apart from the
                // single-plate eccentricity of the same connector.
                return base.LowerLeftConnectorBeamClipAnglesEccentricity;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesEccentricity = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Connector Support Welded To Support
        /// </summary>
        public new SteelFrameConnectionElements.ConnectionTypes LowerLeftConnectorBeamConnectorWeldedToSupport
        {
            get
            {
                // Although the name says WeldedToSupport, this member holds a ConnectionTypes
                // value, not a bool, so it selects among that enum's members.
                return base.LowerLeftConnectorBeamConnectorWeldedToSupport;
            }
            set
            {
                // Choosing a ConnectionTypes value here does not switch between the support bolt
                // and support weld members; both remain set as they were.
                base.LowerLeftConnectorBeamConnectorWeldedToSupport = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angles Gage
        /// </summary>
        public new double LowerLeftConnectorBeamClipAnglesGage
        {
            get
            {
                // The gage comes back as the base stores it; it is not computed from the section
                // or from the horizontal spacing.
                return base.LowerLeftConnectorBeamClipAnglesGage;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesGage = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angles Support NRow
        /// </summary>
        public new int LowerLeftConnectorBeamClipAnglesSupportNrow
        {
            get
            {
                // The support-side row count is separate from the beam-side row count later in
                // this group; the two are not kept equal here.
                return base.LowerLeftConnectorBeamClipAnglesSupportNrow;
            }
            set
            {
                // A zero row count is accepted and stored as zero; no minimum is enforced on this
                // path.
                base.LowerLeftConnectorBeamClipAnglesSupportNrow = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angles Support NCol
        /// </summary>
        public new int LowerLeftConnectorBeamClipAnglesSupportNcol
        {
            get
            {
                // The support-side column count is forwarded alone; any bolt total is formed
                // outside this accessor.
                return base.LowerLeftConnectorBeamClipAnglesSupportNcol;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesSupportNcol = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angles Support SpaH
        /// </summary>
        public new double LowerLeftConnectorBeamClipAnglesSupportSpaH
        {
            get
            {
                // The support-side horizontal spacing is independent of the beam-side SpaH of the
                // same clip angles.
                return base.LowerLeftConnectorBeamClipAnglesSupportSpaH;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesSupportSpaH = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angles Support SpaV
        /// </summary>
        public new double LowerLeftConnectorBeamClipAnglesSupportSpaV
        {
            get
            {
                // The vertical spacing on the support side is returned with no reference to the
                // clip-angle length.
                return base.LowerLeftConnectorBeamClipAnglesSupportSpaV;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesSupportSpaV = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angles Support LeH
        /// </summary>
        public new double LowerLeftConnectorBeamClipAnglesSupportLeH
        {
            get
            {
                // The horizontal edge distance goes straight to the base with no arithmetic.
                return base.LowerLeftConnectorBeamClipAnglesSupportLeH;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesSupportLeH = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angles Support LeV
        /// </summary>
        public new double LowerLeftConnectorBeamClipAnglesSupportLeV
        {
            get
            {
                // The vertical edge distance reads back unchanged, so 2 × LeV + (Nrow − 1) × SpaV
                // is never evaluated against the length at this layer.
                return base.LowerLeftConnectorBeamClipAnglesSupportLeV;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesSupportLeV = value;
            }
        }

        /// <summary>
        /// the Lower Left Connector Beam ClipAngles SupportBolt
        /// </summary>
        public new Bolt LowerLeftConnectorBeamClipAnglesSupportBolt
        {
            get
            {
                // The support bolt and the beam-side bolt of these clip angles are distinct
                // members; setting one leaves the other as it was.
                return base.LowerLeftConnectorBeamClipAnglesSupportBolt;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesSupportBolt = value;
            }
        }

        /// <summary>
        /// the LowerLeftBeamClipAngleSupportHoleType
        /// </summary>
        public new SteelFrameConnectionElements.HoleTypes LowerLeftConnectorBeamClipAnglesSupportHoleType
        {
            get
            {
                // Any HoleTypes value is forwarded for the support side, independent of the
                // beam-side hole type.
                return base.LowerLeftConnectorBeamClipAnglesSupportHoleType;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesSupportHoleType = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamClipAnglesSupportVertSlot
        /// </summary>
        public new SteelFrameConnectionElements.SlotDirection LowerLeftConnectorBeamClipAnglesSupportVertSlot
        {
            get
            {
                // The support slot direction is read separately from the support hole type; this
                // layer imposes no pairing rule.
                return base.LowerLeftConnectorBeamClipAnglesSupportVertSlot;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesSupportVertSlot = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamClipAnglesSupportWeld
        /// </summary>
        public new Weld LowerLeftConnectorBeamClipAnglesSupportWeld
        {
            get
            {
                // The support weld object is held apart from its WeldD and WeldSize companions
                // just below.
                return base.LowerLeftConnectorBeamClipAnglesSupportWeld;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesSupportWeld = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamClipAnglesSupportWeldD
        /// </summary>
        public new int LowerLeftConnectorBeamClipAnglesSupportWeldD
        {
            get
            {
                // The int is returned as is; there is no conversion between this and the double
                // weld size.
                return base.LowerLeftConnectorBeamClipAnglesSupportWeldD;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesSupportWeldD = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamClipAnglesSupportWeldSize
        /// </summary>
        public new double LowerLeftConnectorBeamClipAnglesSupportWeldSize
        {
            get
            {
                return base.LowerLeftConnectorBeamClipAnglesSupportWeldSize;
            }
            set
            {
                // Writing the support weld size does not update the Weld object or WeldD here.
                base.LowerLeftConnectorBeamClipAnglesSupportWeldSize = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angles Weld Welded To Beam Type
        /// </summary>
        public new SteelFrameConnectionElements.ConnectionTypes LowerLeftConnectorBeamClipAnglesWeldedToBeam
        {
            get
            {
                // This member also carries a ConnectionTypes value despite a name that reads like
                // a yes/no flag; it is the beam-side counterpart of the support choice above.
                return base.LowerLeftConnectorBeamClipAnglesWeldedToBeam;
            }
            set
            {
                // Setting the beam-side connection kind leaves the beam bolt and beam weld members
                // as they were.
                base.LowerLeftConnectorBeamClipAnglesWeldedToBeam = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angles Beam NRow
        /// </summary>
        public new int LowerLeftConnectorBeamClipAnglesBeamNrow
        {
            get
            {
                // The beam-side row count is separate from the support-side row count of the same
                // clip angles.
                return base.LowerLeftConnectorBeamClipAnglesBeamNrow;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesBeamNrow = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angles Beam NCol
        /// </summary>
        public new int LowerLeftConnectorBeamClipAnglesBeamNcol
        {
            get
            {
                // The beam-side column count is forwarded on its own with no link to Nrow.
                return base.LowerLeftConnectorBeamClipAnglesBeamNcol;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesBeamNcol = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angles Beam SpaH
        /// </summary>
        public new double LowerLeftConnectorBeamClipAnglesBeamSpaH
        {
            get
            {
                // The beam-side horizontal spacing has no tie to the support-side spacing; the two
                // may hold different numbers.
                return base.LowerLeftConnectorBeamClipAnglesBeamSpaH;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesBeamSpaH = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angles Beam SpaV
        /// </summary>
        public new double LowerLeftConnectorBeamClipAnglesBeamSpaV
        {
            get
            {
                // The beam-side vertical spacing comes back exactly as stored, with no unit
                // conversion.
                return base.LowerLeftConnectorBeamClipAnglesBeamSpaV;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesBeamSpaV = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angles Beam LeH
        /// </summary>
        public new double LowerLeftConnectorBeamClipAnglesBeamLeH
        {
            get
            {
                // The beam-side horizontal edge distance is a plain pass-through to the base
                // member.
                return base.LowerLeftConnectorBeamClipAnglesBeamLeH;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesBeamLeH = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Beam Clip Angles Beam LeV
        /// </summary>
        public new double LowerLeftConnectorBeamClipAnglesBeamLeV
        {
            get
            {
                // The beam-side vertical edge distance is kept apart from the support-side LeV.
                return base.LowerLeftConnectorBeamClipAnglesBeamLeV;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesBeamLeV = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamClipAnglesBeamBolt
        /// </summary>
        public new Bolt LowerLeftConnectorBeamClipAnglesBeamBolt
        {
            get
            {
                // The beam-side bolt is returned from its own base member, distinct from the
                // support bolt.
                return base.LowerLeftConnectorBeamClipAnglesBeamBolt;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesBeamBolt = value;
            }
        }

        /// <summary>
        ///  LowerLeftConnectorBeamClipAnglesBeamHoleType
        /// </summary>
        public new SteelFrameConnectionElements.HoleTypes LowerLeftConnectorBeamClipAnglesBeamHoleType
        {
            get
            {
                // The beam-side hole type is forwarded unchanged; undefined enum values also pass.
                return base.LowerLeftConnectorBeamClipAnglesBeamHoleType;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesBeamHoleType = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamClipAnglesBeamVertSlot
        /// </summary>
        public new SteelFrameConnectionElements.SlotDirection LowerLeftConnectorBeamClipAnglesBeamVertSlot
        {
            get
            {
                // The beam-side slot direction has no enforced relationship with the beam-side
                // hole type here.
                return base.LowerLeftConnectorBeamClipAnglesBeamVertSlot;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesBeamVertSlot = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamClipAnglesBeamWeld
        /// </summary>
        public new Weld LowerLeftConnectorBeamClipAnglesBeamWeld
        {
            get
            {
                // The beam-side weld object is separate from the support weld and from the
                // directly welded beam weld.
                return base.LowerLeftConnectorBeamClipAnglesBeamWeld;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesBeamWeld = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamClipAnglesBeamWeldD
        /// </summary>
        public new int LowerLeftConnectorBeamClipAnglesBeamWeldD
        {
            get
            {
                // WeldD for the beam side is read as an int and never derived from WeldSize.
                return base.LowerLeftConnectorBeamClipAnglesBeamWeldD;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesBeamWeldD = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamClipAnglesBeamWeldSize
        /// </summary>
        public new double LowerLeftConnectorBeamClipAnglesBeamWeldSize
        {
            get
            {
                // The beam-side weld size is returned unrounded.
                return base.LowerLeftConnectorBeamClipAnglesBeamWeldSize;
            }
            set
            {
                // Storing the size has no effect on WeldD or on the Weld object in this class.
                base.LowerLeftConnectorBeamClipAnglesBeamWeldSize = value;
            }
        }

        /// <summary>
        /// The Lower Left Connector Beam Clip Angles Length
        /// </summary>
        public new double LowerLeftConnectorBeamClipAnglesLength
        {
            get
            {
                // The lower-left beam clip-angle length is independent of any bolt layout value;
                // nothing here recomputes it.
                return base.LowerLeftConnectorBeamClipAnglesLength;
            }
            set
            {
                base.LowerLeftConnectorBeamClipAnglesLength = value;
            }
        }

        /// <summary>
        ///LowerLeftConnectorBeamSingle Plate tp
        /// </summary>
        public new double LowerLeftConnectorBeamSinglePlatetp
        {
            get
            {
                // The single-plate thickness for the lower-left beam side is forwarded as a double
                // without checks.
                return base.LowerLeftConnectorBeamSinglePlatetp;
            }
            set
            {
                base.LowerLeftConnectorBeamSinglePlatetp = value;
            }
        }

        /// <summary>
        ///LowerLeftConnectorBeamSinglePlateMaterial
        /// </summary>
        public new Material LowerLeftConnectorBeamSinglePlateMaterial
        {
            get
            {
                // The single-plate material is separate from the clip-angle material of the same
                // connector, so both may be set.
                return base.LowerLeftConnectorBeamSinglePlateMaterial;
            }
            set
            {
                base.LowerLeftConnectorBeamSinglePlateMaterial = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamSinglePlateBeamNrow
        /// </summary>
        public new int LowerLeftConnectorBeamSinglePlateBeamNrow
        {
            get
            {
                // The single-plate beam row count is read on its own; a plate with 4 rows and 1
                // column reads 4 here and 1 from Ncol.
                return base.LowerLeftConnectorBeamSinglePlateBeamNrow;
            }
            set
            {
                base.LowerLeftConnectorBeamSinglePlateBeamNrow = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamSinglePlateBeamNcol
        /// </summary>
        public new int LowerLeftConnectorBeamSinglePlateBeamNcol
        {
            get
            {
                // The column count passes through with no product formed with Nrow.
                return base.LowerLeftConnectorBeamSinglePlateBeamNcol;
            }
            set
            {
                base.LowerLeftConnectorBeamSinglePlateBeamNcol = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamSinglePlateBeamSpaH
        /// </summary>
        public new double LowerLeftConnectorBeamSinglePlateBeamSpaH
        {
            get
            {
                // The horizontal spacing of the single plate's bolts is stored exactly as given.
                return base.LowerLeftConnectorBeamSinglePlateBeamSpaH;
            }
            set
            {
                base.LowerLeftConnectorBeamSinglePlateBeamSpaH = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamSinglePlateBeamSpaV
        /// </summary>
        public new double LowerLeftConnectorBeamSinglePlateBeamSpaV
        {
            get
            {
                // The vertical spacing is forwarded independently of the plate thickness and
                // length.
                return base.LowerLeftConnectorBeamSinglePlateBeamSpaV;
            }
            set
            {
                base.LowerLeftConnectorBeamSinglePlateBeamSpaV = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamSinglePlateBeamLeV
        /// </summary>
        public new double LowerLeftConnectorBeamSinglePlateBeamLeV
        {
            get
            {
                // The vertical edge distance is returned as the base holds it.
                return base.LowerLeftConnectorBeamSinglePlateBeamLeV;
            }
            set
            {
                base.LowerLeftConnectorBeamSinglePlateBeamLeV = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamSinglePlateBeamLeH
        /// </summary>
        public new double LowerLeftConnectorBeamSinglePlateBeamLeH
        {
            get
            {
                // The horizontal edge distance has no link to the vertical one; writing either
                // leaves the other unchanged.
                return base.LowerLeftConnectorBeamSinglePlateBeamLeH;
            }
            set
            {
                base.LowerLeftConnectorBeamSinglePlateBeamLeH = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamSinglePlatea
        /// </summary>
        public new double LowerLeftConnectorBeamSinglePlatea
        {
            get
            {
                // Platea for the lower-left beam side is a separate member from the upper-left
                // Platea earlier in this class.
                return base.LowerLeftConnectorBeamSinglePlatea;
            }
            set
            {
                base.LowerLeftConnectorBeamSinglePlatea = value;
            }
        }

        /// <summary>
        /// the LowerLeftConnectorBeamSinglePlateBeamBolt
        /// </summary>
        public new Bolt LowerLeftConnectorBeamSinglePlateBeamBolt
        {
            get
            {
                // The single-plate beam bolt is independent of both clip-angle bolts of this
                // connector.
                return base.LowerLeftConnectorBeamSinglePlateBeamBolt;
            }
            set
            {
                base.LowerLeftConnectorBeamSinglePlateBeamBolt = value;
            }
        }

        /// <summary>
        /// the HoleType
        /// </summary>
        public new SteelFrameConnectionElements.HoleTypes LowerLeftConnectorBeamSinglePlateBeamHoleType
        {
            get
            {
                // The hole type is forwarded without inspection; undefined enum values are
                // returned as stored.
                return base.LowerLeftConnectorBeamSinglePlateBeamHoleType;
            }
            set
            {
                base.LowerLeftConnectorBeamSinglePlateBeamHoleType = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamSinglePlateBeamVertSlot
        /// </summary>
        public new SteelFrameConnectionElements.SlotDirection LowerLeftConnectorBeamSinglePlateBeamVertSlot
        {
            get
            {
                // The slot direction for the single plate's beam side is read separately from its
                // hole type.
                return base.LowerLeftConnectorBeamSinglePlateBeamVertSlot;
            }
            set
            {
                base.LowerLeftConnectorBeamSinglePlateBeamVertSlot = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamSinglePlateSupportWeld
        /// </summary>
        public new Weld LowerLeftConnectorBeamSinglePlateSupportWeld
        {
            get
            {
                // The single plate's support weld has its own base member, apart from its size and
                // WeldD.
                return base.LowerLeftConnectorBeamSinglePlateSupportWeld;
            }
            set
            {
                base.LowerLeftConnectorBeamSinglePlateSupportWeld = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamSinglePlateSupportWeldD
        /// </summary>
        public new int LowerLeftConnectorBeamSinglePlateSupportWeldD
        {
            get
            {
                // The WeldD int is returned unchanged, zero and negative included.
                return base.LowerLeftConnectorBeamSinglePlateSupportWeldD;
            }
            set
            {
                base.LowerLeftConnectorBeamSinglePlateSupportWeldD = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamSinglePlateSupportWeldSize
        /// </summary>
        public new double LowerLeftConnectorBeamSinglePlateSupportWeldSize
        {
            get
            {
                // The weld size double comes back exactly; no rounding occurs in this accessor.
                return base.LowerLeftConnectorBeamSinglePlateSupportWeldSize;
            }
            set
            {
                base.LowerLeftConnectorBeamSinglePlateSupportWeldSize = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamSinglePlateEccentricity
        /// </summary>
        public new double LowerLeftConnectorBeamSinglePlateEccentricity
        {
            get
            {
                // The single-plate eccentricity is independent of the clip-angle eccentricity
                // above it.
                return base.LowerLeftConnectorBeamSinglePlateEccentricity;
            }
            set
            {
                // A negative eccentricity is stored as given, with no sign check.
                base.LowerLeftConnectorBeamSinglePlateEccentricity = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamDirectlyWeldedBeamWeld
        /// </summary>
        public new Weld LowerLeftConnectorBeamDirectlyWeldedBeamWeld
        {
            get
            {
                // The directly welded beam weld is reachable whatever LowerLeftConnectorBeamType
                // is set to, since this class never consults that selector.
                return base.LowerLeftConnectorBeamDirectlyWeldedBeamWeld;
            }
            set
            {
                base.LowerLeftConnectorBeamDirectlyWeldedBeamWeld = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamDirectlyWeldedBeamWeldD
        /// </summary>
        public new int LowerLeftConnectorBeamDirectlyWeldedBeamWeldD
        {
            get
            {
                // WeldD for the direct weld is a separate int with no tie to the size below.
                return base.LowerLeftConnectorBeamDirectlyWeldedBeamWeldD;
            }
            set
            {
                base.LowerLeftConnectorBeamDirectlyWeldedBeamWeldD = value;
            }
        }

        /// <summary>
        /// LowerLeftConnectorBeamDirectlyWeldedBeamWeldSize
        /// </summary>
        public new double LowerLeftConnectorBeamDirectlyWeldedBeamWeldSize
        {
            get
            {
                return base.LowerLeftConnectorBeamDirectlyWeldedBeamWeldSize;
            }
            set
            {
                // The direct weld size is written with no side effect on the Weld object or on
                // WeldD.
                base.LowerLeftConnectorBeamDirectlyWeldedBeamWeldSize = value;
            }
        }

        /// <summary>
        /// The Lower Left Connector of Column Type
        /// </summary>
        public new SteelFrameConnectionElements.GussetConnectorType LowerLeftConnectorColumnType
        {
            // The lower-left column side has its own connector type selector, distinct from the
            // beam-side selector; setting one leaves the other unchanged.
            get
            {
                return base.LowerLeftConnectorColumnType;
            }
            set
            {
                // Storing the column-side selector does not hide or reset any of the column-side
                // detail members that follow.
                base.LowerLeftConnectorColumnType = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Column Clip Angle Section
        /// </summary>
        public new Section LowerLeftConnectorColumnClipAnglesSection
        {
            get
            {
                // This Section also resolves to the Database type through the alias, and it is
                // kept separate from the beam-side clip-angle section.
                return base.LowerLeftConnectorColumnClipAnglesSection;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesSection = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Column Clip Angle Material
        /// </summary>
        public new Material LowerLeftConnectorColumnClipAnglesMaterial
        {
            get
            {
                // The column-side clip-angle material is forwarded independently of the beam-side
                // one.
                return base.LowerLeftConnectorColumnClipAnglesMaterial;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesMaterial = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Column Clip Angles Long Leg Position
        /// </summary>
        public new bool LowerLeftConnectorColumnClipAnglesLongSideOnSupport
        {
            get
            {
                // The column-side long-leg flag is its own boolean, apart from the beam-side flag
                // of the same name pattern.
                return base.LowerLeftConnectorColumnClipAnglesLongSideOnSupport;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesLongSideOnSupport = value;
            }
        }

        /// <summary>
        /// The Lower Left Connector Column Eccentricity
        /// </summary>
        public new double LowerLeftConnectorColumnClipAnglesEccentricity
        {
            get
            {
                // The column-side clip-angle eccentricity is returned as a signed double without
                // change.
                return base.LowerLeftConnectorColumnClipAnglesEccentricity;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesEccentricity = value;
            }
        }

        /// <summary>
        /// Lower Left Connector of Column Welded To Support
        /// </summary>
        public new SteelFrameConnectionElements.ConnectionTypes LowerLeftConnectorColumnConnectorWeldedToSupport
        {
            get
            {
                // This is a ConnectionTypes value for the column side's support connection,
                // separate from the beam side's equivalent.
                return base.LowerLeftConnectorColumnConnectorWeldedToSupport;
            }
            set
            {
                base.LowerLeftConnectorColumnConnectorWeldedToSupport = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Column Clip Angles Gage
        /// </summary>
        public new double LowerLeftConnectorColumnClipAnglesGage
        {
            get
            {
                // The column-side gage is not computed from the section or the spacings; it reads
                // back as stored.
                return base.LowerLeftConnectorColumnClipAnglesGage;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesGage = value;
            }
        }

        /// <summary>
        /// Lower  of Left Connector  ofColumn ClipAngles SupportNrow
        /// </summary>
        public new int LowerLeftConnectorColumnClipAnglesSupportNrow
        {
            get
            {
                // The column-side support row count is independent of the column-side beam row
                // count further down.
                return base.LowerLeftConnectorColumnClipAnglesSupportNrow;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesSupportNrow = value;
            }
        }

        /// <summary>
        /// Lower  of Left Connector  of Column ClipAngles SupportNcol
        /// </summary>
        public new int LowerLeftConnectorColumnClipAnglesSupportNcol
        {
            get
            {
                // The support column count is forwarded alone; a 2-by-2 group reads 2 and 2, never
                // 4, through these accessors.
                return base.LowerLeftConnectorColumnClipAnglesSupportNcol;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesSupportNcol = value;
            }
        }

        /// <summary>
        ///Lower  of Left Connector  of Column ClipAngles SupportSpaH
        /// </summary>
        public new double LowerLeftConnectorColumnClipAnglesSupportSpaH
        {
            get
            {
                // The support-side horizontal spacing for the column connector is stored as given.
                return base.LowerLeftConnectorColumnClipAnglesSupportSpaH;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesSupportSpaH = value;
            }
        }

        /// <summary>
        /// Lower  of Left Connector  of Column ClipAngles SupportSpaV
        /// </summary>
        public new double LowerLeftConnectorColumnClipAnglesSupportSpaV
        {
            get
            {
                // The vertical spacing is forwarded without reference to the clip-angle length.
                return base.LowerLeftConnectorColumnClipAnglesSupportSpaV;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesSupportSpaV = value;
            }
        }

        /// <summary>
        /// Lower  of Left Connector  of Column ClipAngles SupportLeH
        /// </summary>
        public new double LowerLeftConnectorColumnClipAnglesSupportLeH
        {
            get
            {
                // The horizontal edge distance is a plain pass-through with no arithmetic.
                return base.LowerLeftConnectorColumnClipAnglesSupportLeH;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesSupportLeH = value;
            }
        }

        /// <summary>
        /// Lower  of Left Connector  of Column ClipAngles SupportLeV
        /// </summary>
        public new double LowerLeftConnectorColumnClipAnglesSupportLeV
        {
            get
            {
                // The vertical edge distance is returned exactly; it is not checked against the
                // spacing or the length.
                return base.LowerLeftConnectorColumnClipAnglesSupportLeV;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesSupportLeV = value;
            }
        }

        /// <summary>
        /// Lower  of Left Connector  of Column ClipAngles SupportBolt
        /// </summary>
        public new Bolt LowerLeftConnectorColumnClipAnglesSupportBolt
        {
            get
            {
                // The column-side support bolt is a separate member from the column-side beam
                // bolt.
                return base.LowerLeftConnectorColumnClipAnglesSupportBolt;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesSupportBolt = value;
            }
        }

        /// <summary>
        /// Lower  of Left Connector  of Column ClipAngles SupportHoleType
        /// </summary>
        public new SteelFrameConnectionElements.HoleTypes LowerLeftConnectorColumnClipAnglesSupportHoleType
        {
            get
            {
                // Any HoleTypes value, named or cast, is returned for the column support side.
                return base.LowerLeftConnectorColumnClipAnglesSupportHoleType;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesSupportHoleType = value;
            }
        }

        /// <summary>
        /// Lower  of Left Connector  of Column ClipAngleSupportVertSlot
        /// </summary>
        public new SteelFrameConnectionElements.SlotDirection LowerLeftConnectorColumnClipAnglesSupportVertSlot
        {
            get
            {
                // The support slot direction is independent of the support hole type at this
                // layer.
                return base.LowerLeftConnectorColumnClipAnglesSupportVertSlot;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesSupportVertSlot = value;
            }
        }

        /// <summary>
        /// Lower  of Left Connector  of Column ClipAnglesSupportWeld
        /// </summary>
        public new Weld LowerLeftConnectorColumnClipAnglesSupportWeld
        {
            get
            {
                // The support weld for the column-side clip angles sits in its own base member.
                return base.LowerLeftConnectorColumnClipAnglesSupportWeld;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesSupportWeld = value;
            }
        }

        /// <summary>
        /// Lower  of Left Connector  of Column ClipAnglesWeldD
        /// </summary>
        public new int LowerLeftConnectorColumnClipAnglesSupportWeldD
        {
            get
            {
                // The int WeldD is returned as stored and never derived from the weld size.
                return base.LowerLeftConnectorColumnClipAnglesSupportWeldD;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesSupportWeldD = value;
            }
        }

        /// <summary>
        /// Lower  of Left Connector  of Column ClipAnglesWeldSize
        /// </summary>
        public new double LowerLeftConnectorColumnClipAnglesSupportWeldSize
        {
            get
            {
                // The weld size comes back unrounded from the base member.
                return base.LowerLeftConnectorColumnClipAnglesSupportWeldSize;
            }
            set
            {
                // Writing the size leaves the Weld object and WeldD unchanged here.
                base.LowerLeftConnectorColumnClipAnglesSupportWeldSize = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Column Clip Angles Weld Welded To Beam Type
        /// </summary>
        public new SteelFrameConnectionElements.ConnectionTypes LowerLeftConnectorColumnClipAnglesWeldedToBeam
        {
            get
            {
                // The column side's beam connection kind is a ConnectionTypes value, held apart
                // from its support-side choice.
                return base.LowerLeftConnectorColumnClipAnglesWeldedToBeam;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesWeldedToBeam = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Column Clip Angles Beam NRow
        /// </summary>
        public new int LowerLeftConnectorColumnClipAnglesBeamNrow
        {
            get
            {
                // The column-side beam row count is separate from the support row count above.
                return base.LowerLeftConnectorColumnClipAnglesBeamNrow;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesBeamNrow = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Column Clip Angles Beam NCol
        /// </summary>
        public new int LowerLeftConnectorColumnClipAnglesBeamNcol
        {
            get
            {
                // The beam column count is forwarded without being combined with Nrow.
                return base.LowerLeftConnectorColumnClipAnglesBeamNcol;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesBeamNcol = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Column Clip Angles Beam SpaH
        /// </summary>
        public new double LowerLeftConnectorColumnClipAnglesBeamSpaH
        {
            get
            {
                // The beam-side horizontal spacing of the column connector is stored unchanged.
                return base.LowerLeftConnectorColumnClipAnglesBeamSpaH;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesBeamSpaH = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Column Clip Angles Beam SpaV
        /// </summary>
        public new double LowerLeftConnectorColumnClipAnglesBeamSpaV
        {
            get
            {
                // The vertical spacing is read independently of the horizontal one.
                return base.LowerLeftConnectorColumnClipAnglesBeamSpaV;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesBeamSpaV = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Column Clip Angles Beam LeH
        /// </summary>
        public new double LowerLeftConnectorColumnClipAnglesBeamLeH
        {
            get
            {
                // The horizontal edge distance is forwarded with no conversion.
                return base.LowerLeftConnectorColumnClipAnglesBeamLeH;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesBeamLeH = value;
            }
        }

        /// <summary>
        /// Lower Left Connector Column Clip Angles Beam LeV
        /// </summary>
        public new double LowerLeftConnectorColumnClipAnglesBeamLeV
        {
            get
            {
                // The vertical edge distance returns as stored; no layout sum is evaluated here.
                return base.LowerLeftConnectorColumnClipAnglesBeamLeV;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesBeamLeV = value;
            }
        }

        /// <summary>
        /// Lower  of Left Connector  of Column ClipAnglesBeamBolt
        /// </summary>
        public new Bolt LowerLeftConnectorColumnClipAnglesBeamBolt
        {
            get
            {
                // The column-side beam bolt is distinct from the column-side support bolt.
                return base.LowerLeftConnectorColumnClipAnglesBeamBolt;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesBeamBolt = value;
            }
        }

        /// <summary>
        ///Lower  of Left Connector  of Column ClipAnglesBeamHoleType
        /// </summary>
        public new SteelFrameConnectionElements.HoleTypes LowerLeftConnectorColumnClipAnglesBeamHoleType
        {
            get
            {
                // The beam hole type passes through unchecked, including values outside the enum's
                // named members.
                return base.LowerLeftConnectorColumnClipAnglesBeamHoleType;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesBeamHoleType = value;
            }
        }

        /// <summary>
        ///Lower  of Left Connector  of Column ClipAngleBeamVertSlot
        /// </summary>
        public new SteelFrameConnectionElements.SlotDirection LowerLeftConnectorColumnClipAnglesBeamVertSlot
        {
            get
            {
                // The slot direction has no enforced pairing with the beam hole type.
                return base.LowerLeftConnectorColumnClipAnglesBeamVertSlot;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesBeamVertSlot = value;
            }
        }

        /// <summary>
        /// Lower  of Left Connector  of Column ClipAnglesBeamWeld
        /// </summary>
        public new Weld LowerLeftConnectorColumnClipAnglesBeamWeld
        {
            get
            {
                // The column-side beam weld is kept in its own member, separate from its WeldD and
                // size.
                return base.LowerLeftConnectorColumnClipAnglesBeamWeld;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesBeamWeld = value;
            }
        }

        /// <summary>
        /// Lower  of Left Connector  of Column ClipAnglesBeamWeldD
        /// </summary>
        public new int LowerLeftConnectorColumnClipAnglesBeamWeldD
        {
            get
            {
                // The WeldD int is returned unchanged.
                return base.LowerLeftConnectorColumnClipAnglesBeamWeldD;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesBeamWeldD = value;
            }
        }

        /// <summary>
        /// Lower  of Left Connector  of Column ClipAnglesBeamWeldSize
        /// </summary>
        public new double LowerLeftConnectorColumnClipAnglesBeamWeldSize
        {
            get
            {
                // The weld size double is returned with no rounding.
                return base.LowerLeftConnectorColumnClipAnglesBeamWeldSize;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesBeamWeldSize = value;
            }
        }

        /// <summary>
        /// The Lower Left Connector Column Clip Angles Length
        /// </summary>
        public new double LowerLeftConnectorColumnClipAnglesLength
        {
            get
            {
                // The column-side clip-angle length is independent of every bolt layout value
                // above and is not recomputed here.
                return base.LowerLeftConnectorColumnClipAnglesLength;
            }
            set
            {
                base.LowerLeftConnectorColumnClipAnglesLength = value;
            }
        }

        /// <summary>
        ///LowerLeftConnectorColumnSingle Plate tp
        /// </summary>
        public new double LowerLeftConnectorColumnSinglePlatetp
        {
            get
            {
                // The column-side single-plate thickness is forwarded as a double without any
                // range check.
                return base.LowerLeftConnectorColumnSinglePlatetp;
            }
            set
            {
                base.LowerLeftConnectorColumnSinglePlatetp = value;
            }
        }

        /// <summary>
        ///LowerLeftConnectorColumnSinglePlateMaterial
        /// </summary>
        public new Material LowerLeftConnectorColumnSinglePlateMaterial
        {
            // The column-side single-plate material is separate from the column-side clip-angle
            // material, so both can be set and read independently.
            get
            {
                return base.LowerLeftConnectorColumnSinglePlateMaterial;
            }
            set
            {
                // This write, like all the others here, goes straight to the base member via base,
                // which avoids re-entering this setter.
                base.LowerLeftConnectorColumnSinglePlateMaterial = value;
            }
        }
    }
}
