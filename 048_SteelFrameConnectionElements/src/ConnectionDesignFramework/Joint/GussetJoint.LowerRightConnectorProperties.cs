using ConnectionDesignFramework.Database;
namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetJoint : JointDxf
    {
        ///<summary> The Ncol of the single plate on lower right beam. </summary>
        public virtual int LowerRightConnectorBeamSinglePlateBeamNcol
        { get { return GetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            // Nothing is cached in this class; every read and write goes straight to the shared
            // accessor keyed by the connector position. A value set here is seen only through the
            // same position key.
            set
            { SetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value); } }

        ///<summary> The SpaH of the single plate on lower right beam. </summary>
        public virtual double LowerRightConnectorBeamSinglePlateBeamSpaH
        { get { return GetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            // SpaH and SpaV are separate doubles. A value written to one leaves the other
            // unchanged.
            set
            { SetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value); } }

        ///<summary> The SpaV of the single plate on lower right beam. </summary>
        public virtual double LowerRightConnectorBeamSinglePlateBeamSpaV
        {
            // This and the other "LowerRightConnectorBeam" members all pass
            // ConnectorPosition.LowerRightBeam. The "LowerRightConnectorColumn" members pass
            // LowerRightColumn, so the two groups address different connector slots even where the
            // setting name is the same.
            get { return GetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            set
            {
                SetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
            }
        }

        ///<summary> The LeV of the single plate on lower right beam. </summary>
        public virtual double LowerRightConnectorBeamSinglePlateBeamLeV
        {
            // LeV and LeH are independent. Each setter forwards only its own value with the
            // LowerRightBeam key.
            get { return GetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value); }
        }

        ///<summary> The LeH of the single plate on lower right beam. </summary>
        public virtual double LowerRightConnectorBeamSinglePlateBeamLeH
        { get { return GetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            set
            { SetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value); } }

        ///<summary> The Spacing (angle) of the single plate on lower right beam. </summary>
        public virtual double LowerRightConnectorBeamSinglePlatea
        { get { return GetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            // "a" is passed through unchanged to GetSinglePlatea and SetSinglePlatea. Any unit or
            // range rule for it lives in those accessors, not here.
            set
            { SetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value); } }

        ///<summary> The Bolt of the single plate on lower right beam. </summary>
        public virtual Bolt LowerRightConnectorBeamSinglePlateBeamBolt
        { get { return GetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            // The single plate bolt at LowerRightBeam, independent of the LowerRightColumn single
            // plate bolt further down.
            set
            { SetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value); } }

        ///<summary> The Hole Type of the single plate on lower right beam. </summary>
        public virtual SteelFrameConnectionElements.HoleTypes LowerRightConnectorBeamSinglePlateBeamHoleType
        { get { return GetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            // Hole type and VertSlot for the single plate are stored separately. Consistency
            // between them is not enforced in this wrapper.
            set { SetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value); } }

        ///<summary> The Vertical Slot of the single plate on lower right beam. </summary>
        public virtual SteelFrameConnectionElements.SlotDirection LowerRightConnectorBeamSinglePlateBeamVertSlot
        { get { return GetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            set
            { SetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value); } }

        ///<summary> The weld of the single plate on lower right beam. </summary>
        public virtual Weld LowerRightConnectorBeamSinglePlateSupportWeld
        { get { return GetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value); } }

        ///<summary> The weld D of the single plate on lower right beam. </summary>
        public virtual int LowerRightConnectorBeamSinglePlateSupportWeldD
        { get { return GetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            // WeldD and WeldSize are stored through separate calls. Keeping them consistent with
            // each other is left to the caller or the accessor.
            set { SetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value); } }

        ///<summary> The weld size of the single plate on lower right beam. </summary>
        public virtual double LowerRightConnectorBeamSinglePlateSupportWeldSize
        {
            // The getter calls GetSinglePlateSupportWeldsize, with a lowercase "size", while the
            // setter calls SetSinglePlateSupportWeldSize. Keep both names as they are when
            // renaming, or the pair will no longer bind to the same accessors.
            get { return GetSinglePlateSupportWeldsize(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value); }
        }

        ///<summary> The eccentricity of the single plate on lower right beam. </summary>
        public virtual double LowerRightConnectorBeamSinglePlateEccentricity
        { get { return GetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value); } }
        
        /// <summary> Gets or Sets the Beam Weld on Lower Right Side of the connector using BeamSupportType: Directly Welded to the beam </summary>
        public virtual Weld LowerRightConnectorBeamDirectlyWeldedBeamWeld
        {
            // The directly welded members read and write the same position key as the single plate
            // members above. Which set of settings applies depends on the connector's support
            // type, not on anything checked here.
            get { return GetDirectlyWeldedBeamWeld(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            set { SetDirectlyWeldedBeamWeld(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value); }
        }
        /// <summary> Gets or Sets the Beam Weld D on Lower Right Side of the connector using BeamSupportType: Directly Welded to the beam </summary>
        public virtual int LowerRightConnectorBeamDirectlyWeldedBeamWeldD
        {
            // WeldD is an int while WeldSize is a double. The two are read and written through
            // separate accessors, so setting one does not update the other here.
            get { return GetDirectlyWeldedBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            set { SetDirectlyWeldedBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value); }
        }
        /// <summary> Gets or Sets the Beam Weld Size on Lower Right Side of the connector using BeamSupportType: Directly Welded to the beam </summary>
        public virtual double LowerRightConnectorBeamDirectlyWeldedBeamWeldSize
        {
            get { return GetDirectlyWeldedBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam); }
            set { SetDirectlyWeldedBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value); }
        }
        /// <summary> Gets or Sets the lower right connector Connector Type </summary>
        public virtual SteelFrameConnectionElements.GussetConnectorType LowerRightConnectorColumnType
        { get { return GetConnectorType(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            // The lower-right connector type is keyed on LowerRightColumn, not LowerRightBeam.
            // Code that selects the type here and then reads the beam-position single plate
            // members is working with two different position keys.
            set { SetConnectorType(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); } }
        /// <summary> Gets or Sets the lower right connector clip angles section </summary>
        public virtual Section LowerRightConnectorColumnClipAnglesSection
        {
            // Section is a reference type and is passed through as given. A null section is not
            // checked here.
            get { return GetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector clip angles material </summary>
        public virtual Material LowerRightConnectorColumnClipAnglesMaterial
        {
            // The material is passed through as given. The clip angle material and the single
            // plate material are different slots even at the same position.
            get { return GetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector clip angles long side on support </summary>
        public virtual bool LowerRightConnectorColumnClipAnglesLongSideOnSupport
        {
            // This is a bool. Flipping it changes which angle leg is on the support, so gage and
            // edge settings entered for the old orientation are not adjusted by this setter.
            get { return GetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector clip angles eccentricity </summary>
        public virtual double LowerRightConnectorColumnClipAnglesEccentricity
        {
            // Clip angle eccentricity and single plate eccentricity are separate accessors at the
            // same position key. Changing the connector type does not carry one into the other
            // here.
            get { return GetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector clip angles welded to support</summary>
        public virtual SteelFrameConnectionElements.ConnectionTypes LowerRightConnectorColumnConnectorWeldedToSupport
        {
            // This returns a ConnectionTypes value rather than a bool, so "welded" in the name
            // does not mean true or false. The enum value decides how the connector meets the
            // support.
            get { return GetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector clip angles gage </summary>
        public virtual double LowerRightConnectorColumnClipAnglesGage
        {
            // Gage is stored per position. The clip angle gage for LowerRightColumn and for
            // RightColumn are separate values.
            get { return GetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector support clip angle Nrow info </summary>
        public virtual int LowerRightConnectorColumnClipAnglesSupportNrow
        {
            // Support-side and beam-side bolt groups for the clip angles are separate settings
            // (Support* versus Beam*). Changing one side's Nrow does not change the other's
            // through these properties.
            get { return GetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector support clip angle Ncol info </summary>
        public virtual int LowerRightConnectorColumnClipAnglesSupportNcol
        {
            get { return GetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector support SpaH info </summary>
        public virtual double LowerRightConnectorColumnClipAnglesSupportSpaH
        {
            get { return GetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector support SpaV info</summary>
        public virtual double LowerRightConnectorColumnClipAnglesSupportSpaV
        {
            get { return GetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector support clip angle LeH info </summary>
        public virtual double LowerRightConnectorColumnClipAnglesSupportLeH
        {
            get { return GetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector support clip angle LeV info </summary>
        public virtual double LowerRightConnectorColumnClipAnglesSupportLeV
        {
            get { return GetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector support clip angle bolt info </summary>
        public virtual Bolt LowerRightConnectorColumnClipAnglesSupportBolt
        {
            // Bolt is a reference type. Assigning it passes the object to the setter, and whether
            // it is stored or copied is decided there.
            get { return GetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector support clip angle hole type info </summary>
        public virtual SteelFrameConnectionElements.HoleTypes LowerRightConnectorColumnClipAnglesSupportHoleType
        {
            // Hole type and slot direction are separate settings. A slotted hole type with a slot
            // direction set, or the reverse, is not checked here.
            get { return GetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector support clip angle vert slot info </summary>
        public virtual SteelFrameConnectionElements.SlotDirection LowerRightConnectorColumnClipAnglesSupportVertSlot
        {
            // The slot direction is stored on its own. No link to the hole type is made in this
            // setter.
            get { return GetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right support clip angle weld info </summary>
        public virtual Weld LowerRightConnectorColumnClipAnglesSupportWeld
        {
            // Support-side and beam-side clip angle welds are separate Weld slots, each with its
            // own D and size below.
            get { return GetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right support clip angle weld D info </summary>
        public virtual int LowerRightConnectorColumnClipAnglesSupportWeldD
        {
            get { return GetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right support clip angle weld size info </summary>
        public virtual double LowerRightConnectorColumnClipAnglesSupportWeldSize
        {
            get { return GetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector clip angles welded to beam</summary>
        public virtual SteelFrameConnectionElements.ConnectionTypes LowerRightConnectorColumnClipAnglesWeldedToBeam
        {
            // The property name says ClipAngles, but it calls the general GetConnectorWeldedToBeam
            // and SetConnectorWeldedToBeam accessors. The same slot is therefore read whatever
            // connector type is chosen.
            get { return GetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector beam clip angle Nrow info </summary>
        public virtual int LowerRightConnectorColumnClipAnglesBeamNrow
        {
            // Beam-side Nrow, independent of the support-side Nrow above even though both belong
            // to the same clip angles.
            get { return GetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector beam clip angle Ncol info </summary>
        public virtual int LowerRightConnectorColumnClipAnglesBeamNcol
        {
            get { return GetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector beam clip angle SpaH info </summary>
        public virtual double LowerRightConnectorColumnClipAnglesBeamSpaH
        {
            get { return GetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector beam clip angle SpaV info </summary>
        public virtual double LowerRightConnectorColumnClipAnglesBeamSpaV
        {
            get { return GetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector beam clip angle LeH info </summary>
        public virtual double LowerRightConnectorColumnClipAnglesBeamLeH
        {
            get { return GetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector beam clip angle LeV info </summary>
        public virtual double LowerRightConnectorColumnClipAnglesBeamLeV
        {
            get { return GetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector beam clip angle bolt info </summary>
        public virtual Bolt LowerRightConnectorColumnClipAnglesBeamBolt
        {
            get { return GetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector beam clip angle hole type info </summary>
        public virtual SteelFrameConnectionElements.HoleTypes LowerRightConnectorColumnClipAnglesBeamHoleType
        {
            get { return GetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector beam clip angle vert slot info </summary>
        public virtual SteelFrameConnectionElements.SlotDirection LowerRightConnectorColumnClipAnglesBeamVertSlot
        {
            get { return GetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right beam clip angle weld info </summary>
        public virtual Weld LowerRightConnectorColumnClipAnglesBeamWeld
        {
            // The beam-side weld is independent of the support-side weld above, even when both
            // sides are welded.
            get { return GetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right beam clip angle weld D info </summary>
        public virtual int LowerRightConnectorColumnClipAnglesBeamWeldD
        {
            // An int, like the other WeldD members, unlike the double WeldSize.
            get { return GetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right beam clip angle weld size info </summary>
        public virtual double LowerRightConnectorColumnClipAnglesBeamWeldSize
        {
            get { return GetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the lower right connector clip angles length </summary>
        public virtual double LowerRightConnectorColumnClipAnglesLength
        {
            // The clip angle length is stored on its own. It is not derived here from Nrow, SpaV
            // or LeV, so those must be kept consistent by whoever sets them.
            get { return GetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary> The tp of the single plate on lower right column. </summary>
        public virtual double LowerRightConnectorColumnSinglePlatetp
        {
            // Plate thickness (tp) and material for the single plate are exposed only for
            // LowerRightColumn. The LowerRightBeam group reads the other single plate settings
            // without a matching thickness or material property.
            get { return GetSinglePlatetp(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlatetp(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary> The Material of the single plate on lower right column. </summary>
        public virtual Material LowerRightConnectorColumnSinglePlateMaterial
        {
            // The single plate material is separate from
            // LowerRightConnectorColumnClipAnglesMaterial, although both use the LowerRightColumn
            // key.
            get { return GetSinglePlateMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary> The Lower Right Connector Column Single Plate Nrow. </summary>
        public virtual int LowerRightConnectorColumnSinglePlateBeamNrow
        {
            // Nrow for the single plate exists only on the column position. The lower-right beam
            // group above has Ncol but no Nrow property, so a beam-position Nrow must be reached
            // through GetSinglePlateBeamNrow directly.
            get { return GetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary> The Lower Right Connector Column Single Plate Ncol. </summary>
        public virtual int LowerRightConnectorColumnSinglePlateBeamNcol
        {
            get { return GetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary> The Lower Right Connector Column Single Plate SpaH. </summary>
        public virtual double LowerRightConnectorColumnSinglePlateBeamSpaH
        {
            get { return GetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary> The Lower Right Connector Column Single Plate SpaV. </summary>
        public virtual double LowerRightConnectorColumnSinglePlateBeamSpaV
        {
            get { return GetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary> The Lower Right Connector Column Single Plate LeV. </summary>
        public virtual double LowerRightConnectorColumnSinglePlateBeamLeV
        {
            get { return GetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary> The Lower Right Connector Column Single Plate LeH. </summary>
        public virtual double LowerRightConnectorColumnSinglePlateBeamLeH
        {
            get { return GetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary> The Lower Right Connector Column Single Plate spacing(angle). </summary>
        public virtual double LowerRightConnectorColumnSinglePlatea
        {
            // Same accessor pair as the beam-position "a" above, but keyed on LowerRightColumn, so
            // the two values are independent slots.
            get { return GetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary> The Lower Right Connector Column Single Plate Bolt. </summary>
        public virtual Bolt LowerRightConnectorColumnSinglePlateBeamBolt
        {
            // The single plate bolt at the column position is independent of the beam-position
            // single plate bolt above.
            get { return GetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary> The Lower Right Connector Column Single Plate Hole type. </summary>
        public virtual SteelFrameConnectionElements.HoleTypes LowerRightConnectorColumnSinglePlateBeamHoleType
        {
            get { return GetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary> The Lower Right Connector Column Single Plate Vertical Slot. </summary>
        public virtual SteelFrameConnectionElements.SlotDirection LowerRightConnectorColumnSinglePlateBeamVertSlot
        {
            get { return GetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary> The Lower Right Connector Column Single Plate Weld. </summary>
        public virtual Weld LowerRightConnectorColumnSinglePlateSupportWeld
        {
            get { return GetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary> The Lower Right Connector Column Single Plate Weld D. </summary>
        public virtual int LowerRightConnectorColumnSinglePlateSupportWeldD
        {
            get { return GetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary> The Lower Right Connector Column Single Plate Weld Size. </summary>
        public virtual double LowerRightConnectorColumnSinglePlateSupportWeldSize
        {
            // This getter also calls GetSinglePlateSupportWeldsize, with a lowercase "size",
            // against the setter's SetSinglePlateSupportWeldSize. Both must stay aligned with the
            // lower-right beam pair at the other end of the file.
            get { return GetSinglePlateSupportWeldsize(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary> The Lower Right Connector Column Single Plate Ecc. </summary>
        public virtual double LowerRightConnectorColumnSinglePlateEccentricity
        {
            // The single plate eccentricity at LowerRightColumn, distinct from the clip angle
            // eccentricity kept for the same position.
            get { return GetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the Lower Right Connector Column Beam Weld using BeamSupportType: Directly Welded to the beam </summary>
        public virtual Weld LowerRightConnectorColumnDirectlyWeldedBeamWeld
        {
            // Column-position counterpart of the directly welded beam weld. It is keyed on
            // LowerRightColumn and is separate from the LowerRightBeam weld above.
            get { return GetDirectlyWeldedBeamWeld(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetDirectlyWeldedBeamWeld(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the Lower Right Connector Column Beam Weld D using BeamSupportType: Directly Welded to the beam </summary>
        public virtual int LowerRightConnectorColumnDirectlyWeldedBeamWeldD
        {
            get { return GetDirectlyWeldedBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetDirectlyWeldedBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        /// <summary> Gets or Sets the Lower Right Connector Column Beam Weld Size using BeamSupportType: Directly Welded to the beam </summary>
        public virtual double LowerRightConnectorColumnDirectlyWeldedBeamWeldSize
        {
            get { return GetDirectlyWeldedBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn); }
            set { SetDirectlyWeldedBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerRightColumn, value); }
        }
        ///<summary>The connector type selected by the user for the right connector</summary>
        public virtual SteelFrameConnectionElements.GussetConnectorType RightConnectorType
        { get { return GetConnectorType(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
        // From here on, every member uses RightColumn. The right side has no beam-position group
        // in this file, and no right single plate or directly welded members.
        set { SetConnectorType(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle section for the right connector</summary>
        public virtual Section RightConnectorClipAnglesSection
        { get { return GetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            set
            { SetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle material for the right connector</summary>
        public virtual Material RightConnectorClipAnglesMaterial
        { get { return GetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            set
            { SetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle long side on support for the right connector</summary>
        public virtual bool RightConnectorClipAnglesLongSideOnSupport
        { get { return GetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            set
            { SetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle eccentricity for the right connector</summary>
        public virtual double RightConnectorClipAnglesEccentricity
        { get { return GetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            // The right clip angle eccentricity is kept apart from the lower-right values. Copying
            // between sides must be done explicitly.
            set
            { SetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> How the right connector is connected to the support </summary>
        public virtual SteelFrameConnectionElements.ConnectionTypes RightConnectorWeldedToSupport
        { get { return GetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            // Like its lower-right counterpart, this is a ConnectionTypes value, not a flag,
            // despite the "WeldedToSupport" name.
            set
            { SetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle gage for the right connector</summary>
        public virtual double RightConnectorClipAnglesGage
        { get { return GetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            set
            { SetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle support Nrow info</summary>
        public virtual int RightConnectorClipAnglesSupportNrow
        { get { return GetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            // The right connector's support bolt rows, kept apart from the lower-right values.
            set
            { SetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle support Ncol info</summary>
        public virtual int RightConnectorClipAnglesSupportNcol
        { get { return GetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            set
            { SetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle support SpaH info</summary>
        public virtual double RightConnectorClipAnglesSupportSpaH
        { get { return GetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            set
            { SetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle support SpaV info</summary>
        public virtual double RightConnectorClipAnglesSupportSpaV
        { get { return GetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            set
            { SetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle support LeH info</summary>
        public virtual double RightConnectorClipAnglesSupportLeH
        { get { return GetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            set
            { SetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle support LeV info</summary>
        public virtual double RightConnectorClipAnglesSupportLeV
        { get { return GetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            set
            { SetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle support bolt info</summary>
        public virtual Bolt RightConnectorClipAnglesSupportBolt
        { get { return GetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            set
            { SetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle support hole type info</summary>
        public virtual SteelFrameConnectionElements.HoleTypes RightConnectorClipAnglesSupportHoleType
        { get { return GetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            // Right-side hole type. The slot direction below is a separate setting.
            set
            { SetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle support vert slot info</summary>
        public virtual SteelFrameConnectionElements.SlotDirection RightConnectorClipAnglesSupportVertSlot
        { get { return GetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            set
            { SetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle support weld info</summary>
        public virtual Weld RightConnectorClipAnglesSupportWeld
        { get { return GetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            // The right support weld is a separate Weld slot from the lower-right one.
            set
            { SetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle support weld D info</summary>
        public virtual int RightConnectorClipAnglesSupportWeldD
        { get { return GetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            set
            { SetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> The clip angle support weld size info</summary>
        public virtual double RightConnectorClipAnglesSupportWeldSize
        { get { return GetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            // WeldSize is a double and is stored apart from WeldD above.
            set
            { SetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }

        ///<summary> How the right connector is connected to the beam </summary>
        public virtual SteelFrameConnectionElements.ConnectionTypes RightConnectorWeldedToBeam
        { get { return GetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.RightColumn); }
            // The right connector's beam-side connection type is the last right-side setting
            // shown. The right clip angle beam-side bolts, holes, welds and length have no
            // property here.
            set
            { SetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.RightColumn, value); } }
    }


}
