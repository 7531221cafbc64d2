using ConnectionDesignFramework.Database;



namespace ConnectionDesignFramework.Joint;

/// <summary>
/// This class represents a type of <see cref="JointDxf"/>
/// which what a gusset is concerned.
/// </summary>
public abstract partial class GussetJoint : JointDxf
{
    #region "Properties for brace at upper left position"

    /// <summary>
    /// Get or set the brace gusset plate horizontal length
    /// with respect to the left support column at the brace upper left position.
    /// </summary>
    public double UpperLeftBraceGussetPlateHorLength
    {
        // The getter holds no value of its own. It reads through GetBraceGussetPlateHorLength,
        // keyed by brace position, so every position's plate length lives in one per-position
        // store and not in this class.
        get
        {
            return GetBraceGussetPlateHorLength(
                SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        // The setter passes the value to the per-position setter unchanged. Any range check or
        // unit conversion happens there, not here.
        set
        {
            SetBraceGussetPlateHorLength(
                SteelFrameConnectionElements.BracePosition.UpperLeft,
                value);
        }
    }

    /// <summary>
    /// Get or set the brace gusset plate vertical length
    /// with respect to the left support column at the brace upper left position.
    /// </summary>
    public double UpperLeftBraceGussetPlateVerLength
    {
        // This uses the same per-position store as the horizontal length. Only the UpperLeft key
        // is passed, so the other corners are unaffected.
        get
        {
            return GetBraceGussetPlateVerLength(
                SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetBraceGussetPlateVerLength(
                SteelFrameConnectionElements.BracePosition.UpperLeft,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the set back of the gusset plate from beam at the brace upper left position,
    /// defined as the horizontal dimension between
    /// the end of the beam and the centre of the rectangular gusset plate.
    /// </summary>
    public double UpperLeftBraceGussetPlateSetBackToBeam
    {
        // This reads the UpperLeft entry. The value is a horizontal distance from the beam end to
        // the plate centre, not to the plate edge.
        get
        {
            return GetGussetPlateSetBackToBeam(
                SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        // The value is written only for UpperLeft. The lower positions keep their own set backs
        // through the same setter, using their own keys.
        set
        {
            SetGussetPlateSetBackToBeam(
                SteelFrameConnectionElements.BracePosition.UpperLeft,
                value);
        }
    }
    #endregion
    #region "Properties for brace at lower left position"

    /// <summary>
    /// Gets or sets the brace gusset plate clearance perpendicular to the line work plane
    /// with respect to the bottom column flange for the brace at the brace lower left position.
    /// </summary>
    public double LowerLeftBraceGussetPlateLe
    {
        // Le is read for the LowerLeft position only. It is measured from the bottom column
        // flange, unlike the upper positions, whose plate sizes are given against the beam.
        get
        {
            return GetBraceGussetPlateLe(
                SteelFrameConnectionElements.BracePosition.LowerLeft);
        }
        // The clearance is stored per position. Changing LowerLeft does not change LowerRight,
        // even though both are measured from the bottom column flange.
        set
        {
            SetBraceGussetPlateLe(
                SteelFrameConnectionElements.BracePosition.LowerLeft,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the distance from the placement edge of the brace to the placement edge of the gusset plate
    /// measured at the edge of web of the column for which the connection has been designed,
    /// for the brace at the brace lower left position.
    /// </summary>
    public double LowerLeftBraceGussetPlateL1
    {
        // L1 is measured from the brace placement edge, while L2 is measured from the connected
        // column. The two are read through separate accessors and are not derived from each other
        // here.
        get
        {
            return GetBraceGussetPlateL1(
                SteelFrameConnectionElements.BracePosition.LowerLeft);
        }
        // The value is stored for LowerLeft only, with no recalculation of L2 or the plate lengths
        // in this setter.
        set
        {
            SetBraceGussetPlateL1(
                SteelFrameConnectionElements.BracePosition.LowerLeft,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the distance from the placement edge of the connected column to the placement edge of the gusset plate
    /// measured at the edge of the web of the column for which the connection has been designed,
    /// for the brace at the brace lower left position.
    /// </summary>
    public double LowerLeftBraceGussetPlateL2
    {
        // L2 is read for LowerLeft. It shares its reference line, the web edge of the designed
        // column, with L1.
        get
        {
            return GetBraceGussetPlateL2(
                SteelFrameConnectionElements.BracePosition.LowerLeft);
        }
        // The value is written through the per-position setter and does not touch L1.
        set
        {
            SetBraceGussetPlateL2(
                SteelFrameConnectionElements.BracePosition.LowerLeft,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the brace gusset plate horizontal length
    /// with respect to the left support column at the brace lower left position.
    /// </summary>
    public double LowerLeftBraceGussetPlateHorLength
    {
        // The same accessor pair serves the UpperLeft and LowerRight positions. Only the position
        // key picks which entry is read.
        get
        {
            return GetBraceGussetPlateHorLength(
                SteelFrameConnectionElements.BracePosition.LowerLeft);
        }
        // The value goes only to the LowerLeft entry of the shared per-position store.
        set
        {
            SetBraceGussetPlateHorLength(
                SteelFrameConnectionElements.BracePosition.LowerLeft,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the brace gusset plate vertical length
    /// with respect to the left support column at the brace lower left position.
    /// </summary>
    public double LowerLeftBraceGussetPlateVerLength
    {
        // This reads the LowerLeft vertical length from the same store as
        // UpperLeftBraceGussetPlateVerLength.
        get
        {
            return GetBraceGussetPlateVerLength(
                SteelFrameConnectionElements.BracePosition.LowerLeft);
        }
        set
        {
            SetBraceGussetPlateVerLength(
                SteelFrameConnectionElements.BracePosition.LowerLeft,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the set back of the gusset plate from beam at the brace lower left position,
    /// defined as the horizontal dimension between
    /// the end of the beam and the centre of the rectangular gusset plate.
    /// </summary>
    public double LowerLeftBraceGussetPlateSetBackToBeam
    {
        // This reads the LowerLeft set back, measured horizontally from the beam end to the plate
        // centre, as for the upper positions.
        get
        {
            return GetGussetPlateSetBackToBeam(
                SteelFrameConnectionElements.BracePosition.LowerLeft);
        }
        set
        {
            SetGussetPlateSetBackToBeam(
                SteelFrameConnectionElements.BracePosition.LowerLeft,
                value);
        }
    }

    #endregion
    #region "Properties for brace at lower right position"

    /// <summary>
    /// Gets or sets the brace gusset plate clearance perpendicular to the line work plane
    /// with respect to the bottom column flange for the brace at the brace lower right position.
    /// </summary>
    public double LowerRightBraceGussetPlateLe
    {
        // This is the LowerRight counterpart of LowerLeftBraceGussetPlateLe. It uses the same
        // accessor with a different position key.
        get
        {
            return GetBraceGussetPlateLe(
                SteelFrameConnectionElements.BracePosition.LowerRight);
        }
        // The value is stored only under the LowerRight key.
        set
        {
            SetBraceGussetPlateLe(
                SteelFrameConnectionElements.BracePosition.LowerRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the distance from the placement edge of the brace to the placement edge of the gusset plate
    /// measured at the edge of web of the column for which the connection has been designed,
    /// for the brace at the brace lower right position.
    /// </summary>
    public double LowerRightBraceGussetPlateL1
    {
        // L1 for LowerRight uses the same definition as for LowerLeft, measured at the web edge of
        // the designed column.
        get
        {
            return GetBraceGussetPlateL1(
                SteelFrameConnectionElements.BracePosition.LowerRight);
        }
        set
        {
            SetBraceGussetPlateL1(
                SteelFrameConnectionElements.BracePosition.LowerRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the distance from the placement edge of the connected column to the placement edge of the gusset plate
    /// measured at the edge of the web of the column for which the connection has been designed,
    /// for the brace at the brace lower right position.
    /// </summary>
    public double LowerRightBraceGussetPlateL2
    {
        // L2 for LowerRight is read independently of L1.
        get
        {
            return GetBraceGussetPlateL2(
                SteelFrameConnectionElements.BracePosition.LowerRight);
        }
        set
        {
            SetBraceGussetPlateL2(
                SteelFrameConnectionElements.BracePosition.LowerRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the brace gusset plate horizontal length
    /// with respect to the left support column at the brace lower right position.
    /// </summary>
    public double LowerRightBraceGussetPlateHorLength
    {
        // The summary names the left support column even for this right position. The shown code
        // only forwards the LowerRight key.
        get
        {
            return GetBraceGussetPlateHorLength(
                SteelFrameConnectionElements.BracePosition.LowerRight);
        }
        set
        {
            SetBraceGussetPlateHorLength(
                SteelFrameConnectionElements.BracePosition.LowerRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the brace gusset plate vertical length
    /// with respect to the left support column at the brace lower right position.
    /// </summary>
    public double LowerRightBraceGussetPlateVerLength
    {
        // This reads the LowerRight vertical length from the shared per-position store.
        get
        {
            return GetBraceGussetPlateVerLength(
                SteelFrameConnectionElements.BracePosition.LowerRight);
        }
        set
        {
            SetBraceGussetPlateVerLength(
                SteelFrameConnectionElements.BracePosition.LowerRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the set back of the gusset plate from beam at the brace lower right position,
    /// defined as the horizontal dimension between
    /// the end of the beam and the centre of the rectangular gusset plate.
    /// </summary>
    public double LowerRightBraceGussetPlateSetBackToBeam
    {
        // This reads the LowerRight set back, measured to the plate centre.
        get
        {
            return GetGussetPlateSetBackToBeam(
                SteelFrameConnectionElements.BracePosition.LowerRight);
        }
        set
        {
            SetGussetPlateSetBackToBeam(
                SteelFrameConnectionElements.BracePosition.LowerRight,
                value);
        }
    }
    #endregion
    #region "Properties for brace at upper right position"

    /// <summary>
    /// Gets or sets the brace length for the brace at the brace upper right position.
    /// </summary>
    public double UpperRightBraceLength
    {
        // The brace length is read per position. Only UpperRight has a wrapper in this part of the
        // class.
        get
        {
            return GetBraceLength(
                SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        // The length is stored for UpperRight only. No geometry is recomputed in this setter.
        set
        {
            SetBraceLength(
                SteelFrameConnectionElements.BracePosition.UpperRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the section of the brace at the brace position UpperRight.
    /// </summary>
    public Section UpperRightBraceSection
    {
        // The section is returned as held by the per-position store. Whether the getter can return
        // null is decided there, not here.
        get
        {
            return GetBraceSection(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        // Assigning a section here does not change the material, angles or connector details. Each
        // is kept through its own accessor.
        set
        {
            SetBraceSection(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the Material of the brace at the brace position UpperRight.
    /// </summary>
    public Material UpperRightBraceMaterial
    {
        // The material is held per position, separately from the section.
        get
        {
            return GetBraceMaterial(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceMaterial(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the skew angle of the brace at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceSkewAngle
    {
        // Skew and slope are two separate angles, each with its own accessor. Setting one does not
        // change the other.
        get
        {
            return GetBraceSkewAngle(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceSkewAngle(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the slope angle of the brace at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceSlopeAngle
    {
        // The slope angle is read for UpperRight only.
        get
        {
            return GetBraceSlopeAngle(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceSlopeAngle(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the brace rotation angle of the brace at the brace position UpperRight.
    /// </summary>
    public SteelFrameConnectionElements.BraceRotationAngle UpperRightBraceRotationAngle
    {
        // The rotation is an enum value of BraceRotationAngle, so only the listed rotations can be
        // stored, not a free angle in degrees.
        get
        {
            return GetBraceRotationAngle(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceRotationAngle(
                SteelFrameConnectionElements.BracePosition.UpperRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the option with or without double sections of the brace at the brace position UpperRight.
    /// </summary>
    public bool UpperRightBraceDouble
    {
        // This flag chooses between a single and a double section for the UpperRight brace.
        get
        {
            return GetBraceDoubleSection(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDoubleSection(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the option with or without open slot on the longside for double sections
    /// of the brace at the brace position UpperRight.
    /// </summary>
    public bool UpperRightBraceOSLonBeamSide
    {
        // This flag is documented for double sections. The shown code stores it whatever the value
        // of UpperRightBraceDouble.
        get
        {
            return GetBraceOSLonBeamSide(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceOSLonBeamSide(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the option for the longside placed over the gusset plate
    /// or the longside placed under the gusset plate
    /// of the brace at the brace position UpperRight.
    /// </summary>
    public bool UpperRightBraceLongSideOverGusset
    {
        // This is stored independently of the double-section flag. The true or false meaning, over
        // or under the gusset, is set by the store.
        get
        {
            return GetBraceLongSideOverGusset(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceLongSideOverGusset(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the option to invert the brace at the brace position UpperRight.
    /// </summary>
    public bool UpperRightBraceInvert
    {
        // Inversion is a separate flag and does not swap the section or the angles in this
        // wrapper.
        get
        {
            return GetBraceInvert(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceInvert(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the brace V offset under the beam web
    /// of the brace at the brace position UpperRight.
    /// </summary>
    public double UpperRightBracedV
    {
        // The dV offset is read per position for UpperRight.
        get
        {
            return GetBracedV(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBracedV(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the brace WpX offest
    /// of the brace at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceWpX
    {
        // WpX and WpY are independent offsets, each read through its own accessor.
        get
        {
            return GetBraceWpX(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceWpX(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the brace WpY offest
    /// of the brace at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceWpY
    {
        // This reads the WpY offset for UpperRight.
        get
        {
            return GetBraceWpY(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceWpY(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the option with or without reinforcement area
    /// of the brace at the brace position UpperRight.
    /// </summary>
    public bool UpperRightBraceWithReinforcementArea
    {
        // This flag says whether reinforcement is present. The thickness, height, length and weld
        // below are stored whatever its value.
        get
        {
            return GetBraceWithReinforcementArea(
                SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceWithReinforcementArea(
                SteelFrameConnectionElements.BracePosition.UpperRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the reinforcement thickness value
    /// of the brace at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceReinforcementThickness
    {
        // This reads the reinforcement thickness for UpperRight, independent of the reinforcement
        // flag.
        get
        {
            return GetBraceReinforcementThickness(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceReinforcementThickness(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the reinforcement height value
    /// of the brace at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceReinforcementHeight
    {
        get
        {
            return GetBraceReinforcementHeight(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceReinforcementHeight(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the reinforcement length value
    /// of the brace at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceReinforcementLength
    {
        get
        {
            return GetBraceReinforcementLength(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceReinforcementLength(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the weld for the reinforcement
    /// of the brace at the brace position UpperRight.
    /// </summary>
    public Weld UpperRightBraceReinforcementWeld
    {
        // The weld object and its size D are kept apart. Changing the weld does not reset WeldD.
        get
        {
            return GetBraceReinforcementWeld(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceReinforcementWeld(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the weld size
    /// for the reinforcement weld
    /// of the brace at the brace position UpperRight.
    /// </summary>
    public int UpperRightBraceReinforcementWeldD
    {
        // The weld size is an int here, while some other weld sizes in this class are doubles.
        get
        {
            return GetBraceReinforcementWeldD(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceReinforcementWeldD(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the set back for UpperRight brace.
    /// </summary>
    public double UpperRightBraceSetBack
    {
        // This set back is separate from the directly welded set back and from the gusset plate
        // set back to the beam.
        get
        {
            return GetBraceSetBack(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceSetBack(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the connector type of the brace at the brace position UpperRight.
    /// </summary>
    public SteelFrameConnectionElements.BraceConnectorType UpperRightBraceConnectorType
    { get; set; }

    /// <summary>
    /// Gets or sets the connector type of the brace at the brace position UpperLeft.
    /// </summary>
    public SteelFrameConnectionElements.BraceConnectorType UpperLeftBraceConnectorType
    { get; set; }

    /// <summary>
    /// Gets or sets the connector type of the brace at the brace position LowerRight.
    /// </summary>
    public SteelFrameConnectionElements.BraceConnectorType LowerRightBraceConnectorType
    { get; set; }

    /// <summary>
    /// Gets or sets the connector type of the brace at the brace position LowerLeft.
    /// </summary>
    public SteelFrameConnectionElements.BraceConnectorType LowerLeftBraceConnectorType
    { get; set; }

    /// <summary>
    /// Gets or sets the option of the brace at the brace position UpperRight
    /// connected with double end-angles.
    /// If it is not chosen, the brace will be connected with double gusset plates.
    /// </summary>
    public bool UpperRightBraceWithAngles
    {
        // The angles option and the plates option are stored through separate setters. Setting one
        // in this property does not itself clear the other.
        get
        {
            return GetBraceWithAngles(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceWithAngles(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the option of the brace at the brace position UpperRight
    /// connected with double gusset plates.
    /// If it is not chosen, the brace will be connected with double end-angles.
    /// </summary>
    public bool UpperRightBraceWithPlates
    {
        // This reads the plates option independently of UpperRightBraceWithAngles.
        get
        {
            return GetBraceWithPlates(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceWithPlates(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the option for which side directly welded
    /// for the brace at the brace position UpperRight.
    /// </summary>
    public SteelFrameConnectionElements.ConnectionTypes UpperRightBraceDirectlyWelded
    {
        // The value is a ConnectionTypes enum that selects the welded side. It is not a bool.
        get
        {
            return GetBraceDirectlyWelded(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyWelded(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the option for the type of bolts used
    /// for the brace at the brace position UpperRight.
    /// </summary>
    public Bolt UpperRightBraceDirectlyBoltedBolt
    {
        // This reads the bolt used when the brace is directly bolted, stored for UpperRight.
        get
        {
            return GetBraceDirectlyBoltedBolt(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyBoltedBolt(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the option for the type of holes used
    /// for the brace at the brace position UpperRight.
    /// </summary>
    public SteelFrameConnectionElements.HoleTypes UpperRightBraceDirectlyBoltedHT
    {
        // The hole type is stored per position, separately from the bolt.
        get
        {
            return GetBraceDirectlyBoltedHT(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyBoltedHT(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the option for the direction that the vertical slots point
    /// for the brace at the brace position UpperRight.
    /// </summary>
    public SteelFrameConnectionElements.SlotDirection UpperRightBraceDirectlyBoltedVertSlot
    {
        // The slot direction is stored even when the hole type is not slotted. This wrapper does
        // no cross-check.
        get
        {
            return GetBraceDirectlyBoltedVertSlot(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyBoltedVertSlot(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the number of bolts across the width of connection plate
    /// for the brace at the brace position UpperRight.
    /// </summary>
    public int UpperRightBraceDirectlyBoltedNcol
    {
        // The bolt count across the width is an int read per position. No lower bound is enforced
        // in this wrapper.
        get
        {
            return GetBraceDirectlyBoltedNcol(
                SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyBoltedNcol(
                SteelFrameConnectionElements.BracePosition.UpperRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the number of bolts in each column across the height of the connection plate
    /// for the brace at the brace position UpperRight.
    /// </summary>
    public int UpperRightBraceDirectlyBoltedNrow
    {
        // Nrow counts the bolts in each column, so the total bolt count is Ncol × Nrow, for
        // example 2 × 3 = 6.
        get
        {
            return GetBraceDirectlyBoltedNrow(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyBoltedNrow(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the spacing of bolts across the width of the connection plate
    /// for the brace at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyBoltedSpaH
    {
        // SpaH pairs with Ncol, so the span between the outer bolts across the width is (Ncol − 1)
        // × SpaH. For example, (2 − 1) × 80 = 80.
        get
        {
            return GetBraceDirectlyBoltedSpaH(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyBoltedSpaH(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the spacing of bolts down the height of the connection plate
    /// for the brace at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyBoltedSpaV
    {
        // SpaV pairs with Nrow. For example, 3 rows at 75 span (3 − 1) × 75 = 150 from the first
        // hole centre to the last.
        get
        {
            return GetBraceDirectlyBoltedSpaV(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyBoltedSpaV(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the end distance from the edge of connection plate to the centre of the nearest hole in the horizontal direction
    /// for the brace at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyBoltedLeH
    {
        // Adding LeH at both sides to the bolt span gives the plate width when the edge distances
        // are equal. For example, 80 + 2 × 40 = 160.
        get
        {
            return GetBraceDirectlyBoltedLeH(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyBoltedLeH(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the end distance from the edge of connection plate to the centre of the nearest hole in the vertical direction
    /// for the brace at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyBoltedLeV
    {
        // LeV is measured from the plate edge to the nearest hole centre in the vertical
        // direction.
        get
        {
            return GetBraceDirectlyBoltedLeV(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyBoltedLeV(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the toe length for the brace at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyWeldedToeL
    {
        // The toe and heel lengths are stored separately and are not derived from each other here.
        get
        {
            return GetBraceDirectlyWeldedToeL(
                SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyWeldedToeL(
                SteelFrameConnectionElements.BracePosition.UpperRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the heel length for the brace at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyWeldedHeelL
    {
        get
        {
            return GetBraceDirectlyWeldedHeelL(
                SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyWeldedHeelL(
                SteelFrameConnectionElements.BracePosition.UpperRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the weld for the brace at the brace position UpperRight.
    /// </summary>
    public Weld UpperRightBraceDirectlyWeldedWeld
    {
        // The directly welded weld is kept apart from the reinforcement weld and the end weld.
        get
        {
            return GetBraceDirectlyWeldedWeld(
                SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyWeldedWeld(
                SteelFrameConnectionElements.BracePosition.UpperRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the size of the weld for the brace at the brace position UpperRight.
    /// </summary>
    public int UpperRightBraceDirectlyWeldedD
    {
        // The weld size is an int, stored separately from the weld object.
        get
        {
            return GetBraceDirectlyWeldedD(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyWeldedD(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the set back for the welded directly brace at the brace position UpperRight.
    /// </summary>
    /// <remarks>
    /// This set back is measured from the line of gusset plate tip to the tip of the circular shaped brace.
    /// </remarks>
    public double UpperRightDirectlyWeldedSetBack
    {
        // This is measured from the gusset tip line to the brace tip. It is kept apart from
        // UpperRightBraceSetBack.
        get
        {
            return GetDirectlyWeldedSetBack(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetDirectlyWeldedSetBack(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the connection type at end of the directly connected brace
    /// at the brace position UpperRight.
    /// </summary>
    public SteelFrameConnectionElements.HollowSectionEndConnectionType
        UpperRightBraceDirectlyBoltedEndConnectionType
    {
        // The end connection type chooses which of the end plate, tee and cover plate values below
        // apply. All of them are stored whatever it is.
        get
        {
            return GetDirectlyBoltedEndConnectionType(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetDirectlyBoltedEndConnectionType(
                SteelFrameConnectionElements.BracePosition.UpperRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the option for the tee member orientation at the end of the directly connected brace
    /// at the brace position UpperRight.
    /// </summary>
    public SteelFrameConnectionElements.EndTeeConnectorType
        UpperRightBraceDirectlyBoltedEndTeeConnectorType
    {
        // The tee orientation is stored per position, separately from the tee section.
        get
        {
            return GetDirectlyBoltedTeeConnectorType(
                SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetDirectlyBoltedTeeConnectorType(
                SteelFrameConnectionElements.BracePosition.UpperRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the section of TEE at the end of the brace
    /// at the brace position UpperRight.
    /// </summary>
    public Section UpperRightBraceDirectlyBoltedEndTeeSection
    {
        // This reads the tee section for UpperRight, independent of the tee plate thickness
        // values.
        get
        {
            return GetDirectlyBoltedTeeSection(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetDirectlyBoltedTeeSection(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the tee plate thickness
    /// at the end of the brace
    /// at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyBoltedEndTeePlateThickness
    {
        // The tee plate thickness and the tee flange plate thickness are two separate values.
        get
        {
            return GetDirectlyBoltedTeePlateThickness(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetDirectlyBoltedTeePlateThickness(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the tee flange plate thickness
    /// at the end of the brace
    /// at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyBoltedEndTeeFlangePlateThickness
    {
        get
        {
            return GetDirectlyBoltedTeeFlangePlateThickness(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetDirectlyBoltedTeeFlangePlateThickness(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the end plate to brace clearance for welding
    /// of an end plate connected brace at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyBoltedEndPlateBraceWeldClearance
    {
        // This clearance applies to end plate connected braces. It is stored whatever the end
        // connection type.
        get
        {
            return GetDirectlyBoltedEndPlateBraceWeldClearance(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetDirectlyBoltedEndPlateBraceWeldClearance(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the weld type
    /// at the end of the brace end plate connection
    /// at the brace position UpperRight.
    /// </summary>
    public Weld UpperRightBraceDirectlyBoltedEndWeld
    {
        get
        {
            return GetDirectlyBoltedEndWeld(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetDirectlyBoltedEndWeld(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the weld size
    /// at the end of the brace end plate connection
    /// at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyBoltedEndWeldSize
    {
        // The end weld size is a double, while EndWeldD below is an int. Both are stored through
        // separate accessors, so keeping them consistent is up to the caller.
        get
        {
            return GetDirectlyBoltedEndWeldSize(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetDirectlyBoltedEndWeldSize(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the weld stem-to-flange size
    /// at the end of the brace tee connection
    /// at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyBoltedTeeStemFlangeWeldSize
    {
        // The tee stem-to-flange weld size is separate from the end plate weld size.
        get
        {
            return GetDirectlyBoltedTeeStemFlangeWeldSize(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetDirectlyBoltedTeeStemFlangeWeldSize(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the weld size
    /// at the end of the brace end plate connection
    /// at the brace position UpperRight.
    /// </summary>
    public int UpperRightBraceDirectlyBoltedEndWeldD
    {
        // This int is stored apart from UpperRightBraceDirectlyBoltedEndWeldSize, and setting one
        // does not update the other.
        get
        {
            return GetDirectlyBoltedEndWeldD(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetDirectlyBoltedEndWeldD(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the distance from the end plate edge to brace centreline
    /// at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyBoltedEndPlateBraceSetback
    {
        // This is measured to the brace centreline, not to its edge.
        get
        {
            return GetDirectlyBoltedEndPlateBraceSetback(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetDirectlyBoltedEndPlateBraceSetback(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the distance from the end of brace end plate to weld edge
    /// at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength
    {
        get
        {
            return GetDirectlyBoltedEndPlateSlottedWeldLength(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetDirectlyBoltedEndPlateSlottedWeldLength(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the thickness of end plate for connecting a brace
    /// at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyBoltedEndPlateThickness
    {
        get
        {
            return GetDirectlyBoltedEndPlateThickness(SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetDirectlyBoltedEndPlateThickness(SteelFrameConnectionElements.BracePosition.UpperRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the stem-to-flange weld type
    /// at the brace position UpperRight.
    /// </summary>
    public SteelFrameConnectionElements.WeldTypeDraw
        UpperRightBraceDirectlyBoltedTeeStemFlangeWeldType
    {
        // The weld type is a WeldTypeDraw enum, separate from the weld size held in
        // UpperRightBraceDirectlyBoltedTeeStemFlangeWeldSize.
        get
        {
            return GetBraceDirectlyBoltedTeeStemFlangeWeldType(
                SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyBoltedTeeStemFlangeWeldType(
                SteelFrameConnectionElements.BracePosition.UpperRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the spliced size of the cover plates
    /// for a hollow brace directly bolted,
    /// at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyBoltedCoverPlatesSpliceGap
    {
        // The splice gap and the cover plate thickness apply to directly bolted hollow braces and
        // are stored per position.
        get
        {
            return GetBraceDirectlyBoltedCoverPlatesSpliceGap(
                SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyBoltedCoverPlatesSpliceGap(
                SteelFrameConnectionElements.BracePosition.UpperRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the thickness size of the cover plates
    /// for a hollow brace directly bolted,
    /// at the brace position UpperRight.
    /// </summary>
    public double UpperRightBraceDirectlyBoltedCoverPlatesThickness
    {
        get
        {
            return GetBraceDirectlyBoltedCoverPlatesThickness(
                SteelFrameConnectionElements.BracePosition.UpperRight);
        }
        set
        {
            SetBraceDirectlyBoltedCoverPlatesThickness(
                SteelFrameConnectionElements.BracePosition.UpperRight,
                value);
        }
    }
    #endregion
    #region "Properties for brace at upper left position"

    /// <summary>
    /// Gets or sets the connection type at end of the directly connected brace
    /// at the brace position UpperLeft.
    /// </summary>
    public SteelFrameConnectionElements.HollowSectionEndConnectionType
        UpperLeftBraceDirectlyBoltedEndConnectionType
    {
        get
        {
            // This UpperLeft region continues the earlier one for the same position. Both read the
            // same per-position store, keyed by UpperLeft.
            return GetDirectlyBoltedEndConnectionType(SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetDirectlyBoltedEndConnectionType(
                SteelFrameConnectionElements.BracePosition.UpperLeft,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the option for the tee member orientation at the end of the directly connected brace
    /// at the brace position UpperLeft.
    /// </summary>
    public SteelFrameConnectionElements.EndTeeConnectorType
        UpperLeftBraceDirectlyBoltedEndTeeConnectorType
    {
        get
        {
            // This reads the tee orientation for UpperLeft, independent of the tee section.
            return GetDirectlyBoltedTeeConnectorType(
                SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetDirectlyBoltedTeeConnectorType(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
        }
    }

    /// <summary>
    /// Gets or sets the section of TEE
    /// at the end of brace at the brace position UpperLeft.
    /// </summary>
    public Section UpperLeftBraceDirectlyBoltedEndTeeSection
    {
        get
        {
            return GetDirectlyBoltedTeeSection(SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetDirectlyBoltedTeeSection(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
        }
    }

    /// <summary>
    /// Gets or sets the end plate to brace clearance for welding
    /// of an end plate connected brace at the brace position UpperLeft.
    /// </summary>
    public double UpperLeftBraceDirectlyBoltedEndPlateBraceWeldClearance
    {
        get
        {
            return GetDirectlyBoltedEndPlateBraceWeldClearance(SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetDirectlyBoltedEndPlateBraceWeldClearance(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
        }
    }

    /// <summary>
    /// Gets or sets the tee flange plate thickness
    /// at the end of the brace
    /// at the brace position UpperLeft.
    /// </summary>
    public double UpperLeftBraceDirectlyBoltedEndTeeFlangePlateThickness
    {
        get
        {
            return GetDirectlyBoltedTeeFlangePlateThickness(SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetDirectlyBoltedTeeFlangePlateThickness(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
        }
    }

    /// <summary>
    /// Gets or sets the tee plate thickness
    /// at the end of the brace
    /// at the brace position UpperLeft.
    /// </summary>
    public double UpperLeftBraceDirectlyBoltedEndTeePlateThickness
    {
        get
        {
            return GetDirectlyBoltedTeePlateThickness(SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetDirectlyBoltedTeePlateThickness(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
        }
    }

    /// <summary>
    /// Gets or sets the weld type
    /// at the end of the brace end plate connection
    /// at the brace position UpperLeft.
    /// </summary>
    public Weld UpperLeftBraceDirectlyBoltedEndWeld
    {
        get
        {
            return GetDirectlyBoltedEndWeld(SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetDirectlyBoltedEndWeld(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
        }
    }

    /// <summary>
    /// Gets or sets the weld size
    /// at the end of the brace end plate connection
    /// at the brace position UpperLeft.
    /// </summary>
    public double UpperLeftBraceDirectlyBoltedEndWeldSize
    {
        get
        {
            // This double is kept apart from UpperLeftBraceDirectlyBoltedEndWeldD.
            return GetDirectlyBoltedEndWeldSize(SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetDirectlyBoltedEndWeldSize(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
        }
    }

    /// <summary>
    /// Gets or sets the weld stem-to-flange size
    /// at the end of the brace tee connection
    /// at the brace position UpperLeft.
    /// </summary>
    public double UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldSize
    {
        get
        {
            return GetDirectlyBoltedTeeStemFlangeWeldSize(SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetDirectlyBoltedTeeStemFlangeWeldSize(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
        }
    }

    /// <summary>
    /// Gets or sets the weld size
    /// at the end of the brace end plate connection
    /// at the brace position UpperLeft.
    /// </summary>
    public int UpperLeftBraceDirectlyBoltedEndWeldD
    {
        get
        {
            // This int is not updated when UpperLeftBraceDirectlyBoltedEndWeldSize changes.
            return GetDirectlyBoltedEndWeldD(SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetDirectlyBoltedEndWeldD(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
        }
    }

    /// <summary>
    /// Gets or sets the distance from the end plate edge to brace centreline
    /// at the brace position UpperLeft.
    /// </summary>
    public double UpperLeftBraceDirectlyBoltedEndPlateBraceSetback
    {
        get
        {
            return GetDirectlyBoltedEndPlateBraceSetback(SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetDirectlyBoltedEndPlateBraceSetback(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
        }
    }

    /// <summary>
    /// Gets or sets the distance from the end of brace end plate to weld edge
    /// at the brace position UpperLeft.
    /// </summary>
    public double UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength
    {
        get
        {
            return GetDirectlyBoltedEndPlateSlottedWeldLength(SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetDirectlyBoltedEndPlateSlottedWeldLength(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
        }
    }

    /// <summary>
    /// Gets or sets the thickness of end plate for connecting a brace
    /// at the brace position UpperLeft.
    /// </summary>
    public double UpperLeftBraceDirectlyBoltedEndPlateThickness
    {
        get
        {
            return GetDirectlyBoltedEndPlateThickness(SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetDirectlyBoltedEndPlateThickness(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
        }
    }

    /// <summary>
    /// Gets or sets the stem-to-flange weld type
    /// at the brace position UpperLeft.
    /// </summary>
    public SteelFrameConnectionElements.WeldTypeDraw UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldType
    {
        get
        {
            return GetBraceDirectlyBoltedTeeStemFlangeWeldType(
                SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetBraceDirectlyBoltedTeeStemFlangeWeldType(
                SteelFrameConnectionElements.BracePosition.UpperLeft,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the spliced size of the cover plates
    /// for a hollow brace directly bolted,
    /// at the brace position UpperLeft.
    /// </summary>
    public double UpperLeftBraceDirectlyBoltedCoverPlatesSpliceGap
    {
        get
        {
            return GetBraceDirectlyBoltedCoverPlatesSpliceGap(
                SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetBraceDirectlyBoltedCoverPlatesSpliceGap(
                SteelFrameConnectionElements.BracePosition.UpperLeft,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the thickness size of the cover plates
    /// for a hollow brace directly bolted,
    /// at the brace position UpperLeft.
    /// </summary>
    public double UpperLeftBraceDirectlyBoltedCoverPlatesThickness
    {
        get
        {
            return GetBraceDirectlyBoltedCoverPlatesThickness(
                SteelFrameConnectionElements.BracePosition.UpperLeft);
        }
        set
        {
            SetBraceDirectlyBoltedCoverPlatesThickness(
                SteelFrameConnectionElements.BracePosition.UpperLeft,
                value);
        }
    }
    #endregion
    #region "Properties for brace at lower right position"

    /// <summary>
    /// Gets or sets the connection type at end of the directly connected brace
    /// at the brace position LowerRight.
    /// </summary>
    public SteelFrameConnectionElements.HollowSectionEndConnectionType
        LowerRightBraceDirectlyBoltedEndConnectionType
    {
        get
        {
            // This LowerRight region continues the earlier LowerRight plate-size region, using the
            // same position key.
            return GetDirectlyBoltedEndConnectionType(SteelFrameConnectionElements.BracePosition.LowerRight);
        }
        set
        {
            SetDirectlyBoltedEndConnectionType(
                SteelFrameConnectionElements.BracePosition.LowerRight,
                value);
        }
    }

    /// <summary>
    /// Gets or sets the end plate to brace clearance for welding
    /// of an end plate connected brace at the brace position LowerRight.
    /// </summary>
    public double LowerRightBraceDirectlyBoltedEndPlateBraceWeldClearance
    {
        get
        {
            return GetDirectlyBoltedEndPlateBraceWeldClearance(SteelFrameConnectionElements.BracePosition.LowerRight);
        }
        set
        {
            SetDirectlyBoltedEndPlateBraceWeldClearance(SteelFrameConnectionElements.BracePosition.LowerRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the option for the tee member orientation at the end of the directly connected brace
    /// at the brace position LowerRight.
    /// </summary>
    public SteelFrameConnectionElements.EndTeeConnectorType
        LowerRightBraceDirectlyBoltedEndTeeConnectorType
    {
        get
        {
            return GetDirectlyBoltedTeeConnectorType(
                SteelFrameConnectionElements.BracePosition.LowerRight);
        }
        set
        {
            SetDirectlyBoltedTeeConnectorType(SteelFrameConnectionElements.BracePosition.LowerRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the tee flange plate thickness
    /// at the end of the brace
    /// at the brace position LowerRight.
    /// </summary>
    public double LowerRightBraceDirectlyBoltedEndTeeFlangePlateThickness
    {
        get
        {
            return GetDirectlyBoltedTeeFlangePlateThickness(SteelFrameConnectionElements.BracePosition.LowerRight);
        }
        set
        {
            SetDirectlyBoltedTeeFlangePlateThickness(SteelFrameConnectionElements.BracePosition.LowerRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the section of TEE
    /// at the end of brace at the brace position LowerRight.
    /// </summary>
    public Section LowerRightBraceDirectlyBoltedEndTeeSection
    {
        get
        {
            return GetDirectlyBoltedTeeSection(SteelFrameConnectionElements.BracePosition.LowerRight);
        }
        set
        {
            SetDirectlyBoltedTeeSection(SteelFrameConnectionElements.BracePosition.LowerRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the tee plate thickness
    /// at the end of the brace
    /// at the brace position LowerRight.
    /// </summary>
    public double LowerRightBraceDirectlyBoltedEndTeePlateThickness
    {
        get
        {
            return GetDirectlyBoltedTeePlateThickness(SteelFrameConnectionElements.BracePosition.LowerRight);
        }
        set
        {
            SetDirectlyBoltedTeePlateThickness(SteelFrameConnectionElements.BracePosition.LowerRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the weld type
    /// at the end of the brace end plate connection
    /// at the brace position LowerRight.
    /// </summary>
    public Weld LowerRightBraceDirectlyBoltedEndWeld
    {
        get
        {
            // This reads the end weld object for LowerRight, stored apart from any weld size.
            return GetDirectlyBoltedEndWeld(SteelFrameConnectionElements.BracePosition.LowerRight);
        }
        set
        {
            SetDirectlyBoltedEndWeld(SteelFrameConnectionElements.BracePosition.LowerRight, value);
        }
    }

    /// <summary>
    /// Gets or sets the weld stem-to-flange size
    /// at the end of the brace tee connection
    /// at the brace position LowerRight.
    /// </summary>
    public double LowerRightBraceDirectlyBoltedTeeStemFlangeWeldSize
    {
        get
        {
            return GetDirectlyBoltedTeeStemFlangeWeldSize(SteelFrameConnectionElements.BracePosition.LowerRight);
        }
        set
        {
            SetDirectlyBoltedTeeStemFlangeWeldSize(SteelFrameConnectionElements.BracePosition.LowerRight, value);
        }
    }
    #endregion
}
