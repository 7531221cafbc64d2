using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
  /// <summary>
  /// Base class for all connections based on Plates
  /// </summary>
  public abstract partial class GussetJoint : JointDxf
  {
    /// <summary>
    /// Gets the horizontal spacing between the clip angle support bolts at the specified corner
    /// Returns 0 if the plate is not attached to the joint
    /// </summary>
    protected double GetClipAnglesSupportSpaH(ConnectorPosition Index)
    {
      // Each access looks up the clip angle again, so the check and the read both go through
      // GetClipAngle.
      if (GetClipAngle(Index) != null)
        return GetClipAngle(Index).AngleSupportSpaH;
      return 0;
    }
    /// <summary>
    /// Gets the vertical spacing between the clip angle support bolts at the specified corner
    /// Returns 0 if the plate is not attached to the joint
    /// </summary>
    protected double GetClipAnglesSupportSpaV(ConnectorPosition Index)
    {
      if (GetClipAngle(Index) != null)
        return GetClipAngle(Index).AngleSupportSpaV;
      return 0;
    }
    /// <summary>
    /// Gets the slot direction of the clip angles's support bolts at the specified corner
    /// Returns TransverseToForce if the plate is not attached to the joint
    /// </summary>
    protected SlotDirection GetClipAnglesSupportVertSlot(ConnectorPosition Index)
    {
      // Missing angles report TransverseToForce. The bolted end plate getters below report
      // ParallelToForce when their plate is missing.
      if (GetClipAngle(Index) != null)
        return GetClipAngle(Index).AngleSupportVertSlot;
      return SlotDirection.TransverseToForce;
    }
    /// <summary>
    /// Gets the weld between the clip angles and the supporting member at the specified corner
    /// Returns null if the plate is not attached to the joint
    /// </summary>
    protected Weld GetClipAnglesSupportWeld(ConnectorPosition Index)
    {
      // A missing angle gives a null weld, so callers must handle null.
      if (GetClipAngle(Index) != null)
        return GetClipAngle(Index).WeldSupport;
      return null;
    }
    /// <summary>
    /// Gets the weld between the clip angles and the supporting member D size at the specified corner
    /// Returns 0 if the plate is not attached to the joint
    /// </summary>
    protected int GetClipAnglesSupportWeldD(ConnectorPosition Index)
    {
      // The stored weld size is converted to a D size. A missing angle gives 0, while the end
      // plate D getters give 1.
      if (GetClipAngle(Index) != null)
        return WeldTools.WeldSizeToWeldD(GetClipAngle(Index).SupportWeldSize);
      return 0;
    }
    /// <summary>
    /// Gets the weld size between the clip angles and the supporting member at the specified corner
    /// Returns 0 if the plate is not attached to the joint
    /// </summary>
    protected double GetClipAnglesSupportWeldSize(ConnectorPosition Index)
    {
      if (GetClipAngle(Index) != null)
        return GetClipAngle(Index).SupportWeldSize;
      return 0;
    }
    /// <summary>
    /// A missing connector reports Unconnected. Otherwise the result is the plate type of the
    /// beam-side plate.
    /// </summary>
    protected ConnectionTypes GetConnectorWeldedToBeam(ConnectorPosition Index)
    {
      return GetConnector(Index) == null ? ConnectionTypes.Unconnected : GetConnector(Index).BeamPlate.PlateType;
    }
    /// <summary>
    /// A missing connector reports Unconnected. Otherwise the result is the plate type of the
    /// support-side plate.
    /// </summary>
    protected ConnectionTypes GetConnectorWeldedToSupport(ConnectorPosition Index)
    {
      return GetConnector(Index) == null ? ConnectionTypes.Unconnected : GetConnector(Index).SupportPlate.PlateType;
    }
    /// <summary>
    /// Gets if this corner is continuous
    /// </summary>
    protected virtual bool GetContinuous(ConnectorPosition index)
    {
      // The base class treats every corner as not continuous. Derived joints override this to
      // report continuity.
      return false;
    }

    /// <summary>
    /// Sets the clip angles's bolts attached to the beam at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesBeamBolt(ConnectorPosition Index, Bolt Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).BoltsBeam = Value;
    }
    /// <summary>
    /// Sets the bolt hole type of the bolts attached to the beam at the specified corner
    /// Does nothing if the clip angles is not attached to the joint
    /// </summary>
    protected void SetClipAnglesBeamHoleType(ConnectorPosition Index, HoleTypes Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).BeamHoleType = Value;
    }
    /// <summary>
    /// Sets the clip angles's bolts attached to the beam horizontal Edge distance at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesBeamLeH(ConnectorPosition Index, double Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).AngleBeamLeH = Value;
    }
    /// <summary>
    /// Sets the clip angles's bolts attached to the beam vertical Edge distance at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesBeamLeV(ConnectorPosition Index, double Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).AngleBeamLeV = Value;
    }
    /// <summary>
    /// Sets the clip angles's bolts attached to the beam number of columns at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesBeamNcol(ConnectorPosition Index, int Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).AngleBeamNcol = Value;
    }
    /// <summary>
    /// Sets the clip angles's bolts attached to the beam number of rows at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesBeamNrow(ConnectorPosition Index, int Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).AngleBeamNrow = Value;
    }
    /// <summary>
    /// Sets the clip angles's bolts attached to the beam horizontal spacing at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesBeamSpaH(ConnectorPosition Index, double Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).AngleBeamSpaH = Value;
    }
    /// <summary>
    /// Sets the clip angles's bolts attached to the beam vertical spacing at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesBeamSpaV(ConnectorPosition Index, double Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).AngleBeamSpaV = Value;
    }
    /// <summary>
    /// Sets the vertical slot direction of the clip angles's bolts attached to the beam at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesBeamVertSlot(ConnectorPosition Index, SlotDirection Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).AngleBeamVertSlot = Value;
    }
    /// <summary>
    /// Sets the weld between the clip angles and the beam at the specified corner
    /// Does nothing is the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesBeamWeld(ConnectorPosition Index, Weld Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).WeldBeam = Value;
    }
    /// <summary>
    /// Sets the weld between the clip angles and the beam D size at the specified corner
    /// Does nothing is the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesBeamWeldD(ConnectorPosition Index, int Value)
    {
      // The D value is converted to a size before it is stored, so the clip angle holds a size and
      // not a D value.
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).BeamWeldSize = WeldTools.WeldDToWeldSize(Value);
    }
    /// <summary>
    /// Sets the weld size between the clip angles and the beam at the specified corner to the specified value
    /// </summary>
    /// <param name="Value">The weld size</param>
    protected void SetClipAnglesBeamWeldSize(ConnectorPosition Index, double Value)
    {
      // Unlike the other setters, this summary does not mention the missing-angle case, but the
      // call still does nothing when no clip angle is present.
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).BeamWeldSize = Value;
    }
    /// <summary>
    /// Sets the eccentricity of the clip angles's weld attached to the supporting member
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesEccentricity(ConnectorPosition Index, double Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).VerticalEccentricity = Value;
    }
    /// <summary>
    /// Sets the gage of the clip angles's bolts and clamps
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesGage(ConnectorPosition Index, double Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).AngleSupportGage = Value;
    }
    /// <summary>
    /// Sets the length of the clip angles
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesLength(ConnectorPosition Index, double Value)
    {
      // The length is written to UserLength, so it records a user-chosen length for the angle.
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).UserLength = Value;
    }
    /// <summary>
    /// Specifies, if the wide side of the angle is on the supporting member
    /// </summary>
    protected void SetClipAnglesLongSideOnSupport(ConnectorPosition Index, bool Value)
    {

      // Having the long leg on the support is the same as having the short leg on the beam, so the
      // value is stored as given and not inverted.
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).ShortSideOnBeam = Value;

      // if column, set lower and upper clip angles also
      if (Index == ConnectorPosition.RightColumn && IsContinuous(Index))
      {
        // The upper and lower corners are checked one by one, because either may have no clip
        // angle even when the column is continuous.
        if (GetClipAngle(ConnectorPosition.LowerRightColumn) != null)
          GetClipAngle(ConnectorPosition.LowerRightColumn).ShortSideOnBeam = Value;

        if (GetClipAngle(ConnectorPosition.UpperRightColumn) != null)
          GetClipAngle(ConnectorPosition.UpperRightColumn).ShortSideOnBeam = Value;
      }

      // This is the same carry-over as for the right column, applied to the left column's upper
      // and lower corners.
      if (Index == ConnectorPosition.LeftColumn && IsContinuous(Index))
      {
        if (GetClipAngle(ConnectorPosition.LowerLeftColumn) != null)
          GetClipAngle(ConnectorPosition.LowerLeftColumn).ShortSideOnBeam = Value;

        if (GetClipAngle(ConnectorPosition.UpperLeftColumn) != null)
          GetClipAngle(ConnectorPosition.UpperLeftColumn).ShortSideOnBeam = Value;

      }

    }
    /// <summary>
    /// Sets the material of the clip angle at the specified corner to the specified value
    /// </summary>
    protected void SetClipAnglesMaterial(ConnectorPosition Index, Material Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).Material = Value;
    }
    /// <summary>
    /// Sets the section of the clip angle at the specified corner to the specified value
    /// </summary>
    protected void SetClipAnglesSection(ConnectorPosition Index, Section Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).Section = Value;
    }
    /// <summary>
    /// Sets the clip angles's bolts attached to the supporting member at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesSupportBolt(ConnectorPosition Index, Bolt Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).BoltsSupport = Value;
    }
    /// <summary>
    /// Sets the bolt hole type of the bolts attached to the supporting member at the specified corner
    /// Does nothing if the clip angles is not attached to the joint
    /// </summary>
    protected void SetClipAnglesSupportHoleType(ConnectorPosition Index, HoleTypes Value)
    {
      // If there is no clip angle, neither hole type property is touched.
      if (GetClipAngle(Index) == null)
        return;
      
      // Both hole type properties get the same value, so the angle's support holes and the holes
      // in the supporting member always match.
      GetClipAngle(Index).AngleSupportHoleType = Value;
      GetClipAngle(Index).SupportHoleType = Value;
    }
    /// <summary>
    /// Sets the clip angles's bolts attached to the supporting member horizontal Edge distance  at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    /// <param name="Value">The horizontal edge distance</param>
    protected void SetClipAnglesSupportLeH(ConnectorPosition Index, double Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).AngleSupportLeH = Value;
    }
    /// <summary>
    /// Sets the clip angles's bolts attached to the supporting member vertical Edge distance  at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    /// <param name="Value">The vertical edge distance</param>
    protected void SetClipAnglesSupportLeV(ConnectorPosition Index, double Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).AngleSupportLeV = Value;
    }
    /// <summary>
    /// Sets the clip angles's bolts attached to the supporting member number of columns at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesSupportNcol(ConnectorPosition Index, int Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).AngleSupportNcol = Value;
    }
    /// <summary>
    /// Sets the clip angles bolts attached to the supporting member number of rows at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesSupportNrow(ConnectorPosition Index, int Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).AngleSupportNrow = Value;
    }
    /// <summary>
    /// Sets the clip angles's bolts attached to the supporting member horizontal spacing at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesSupportSpaH(ConnectorPosition Index, double Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).AngleSupportSpaH = Value;
    }
    /// <summary>
    /// Sets the clip angles's bolts attached to the supporting member vertical spacing at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesSupportSpaV(ConnectorPosition Index, double Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).AngleSupportSpaV = Value;
    }
    /// <summary>
    /// Sets the vertical slot direction of the clip angles's bolts attached to the supporting member at the specified corner
    /// Does nothing, if the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesSupportVertSlot(ConnectorPosition Index, SlotDirection Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).AngleSupportVertSlot = Value;
    }
    /// <summary>
    /// Sets the weld between the clip angles and the supporting member at the specified corner
    /// Does nothing is the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesSupportWeld(ConnectorPosition Index, Weld Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).WeldSupport = Value;
    }
    /// <summary>
    /// Sets the weld between the clip angles and the supporting member D size at the specified corner
    /// Does nothing is the plate is not attached to the joint
    /// </summary>
    protected void SetClipAnglesSupportWeldD(ConnectorPosition Index, int Value)
    {
      // The D value is converted to a size before it is stored, which mirrors
      // GetClipAnglesSupportWeldD.
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).SupportWeldSize = WeldTools.WeldDToWeldSize(Value);
    }
    /// <summary>
    /// Sets the weld size between the clip angles bolts and the supporting member at the specified corner to the specified value
    /// </summary>
    protected void SetClipAnglesSupportWeldSize(ConnectorPosition Index, double Value)
    {
      if (GetClipAngle(Index) != null)
        GetClipAngle(Index).SupportWeldSize = Value;
    }
    /// <summary>
    /// Returns the single plate distance between the bolt line and the support at the specified corner
    /// Returns 0 if not connected to the joint
    /// </summary>
    protected double GetSinglePlatea(ConnectorPosition Index)
    {
      // The stored property measures from the bolt line to the weld line.
      if (GetSinglePlate(Index) != null)
        return GetSinglePlate(Index).DistanceBoltLineWeldLine;
      return 0;
    }
    /// <summary>
    /// Returns the bolt that attaches the single plate to the beam at the specified corner
    /// Returns null if the plate is not attached to the joint
    /// </summary>
    protected Bolt GetSinglePlateBeamBolt(ConnectorPosition Index)
    {
      if (GetSinglePlate(Index) != null)
        return GetSinglePlate(Index).ShearPlateBolt;
      return null;
    }
    /// <summary>
    /// Returns the bolt hole type at the beam attachment at the specified corner
    /// Returns standard holes if the single plate is not attached to the joint
    /// </summary>
    protected HoleTypes GetSinglePlateBeamHoleType(ConnectorPosition Index)
    {
      if (GetSinglePlate(Index) != null)
        return GetSinglePlate(Index).ShearPlateHoleType;
      // Missing single plates report Standard holes.
      return HoleTypes.Standard;
    }
    /// <summary>
    /// Returns the horizontal edge distance between the single plate's end distance to its attachment on the beam at the specified corner
    /// Returns 0 if not connected to the joint
    /// </summary>
    protected double GetSinglePlateBeamLeH(ConnectorPosition Index)
    {
      if (GetSinglePlate(Index) != null)
        return GetSinglePlate(Index).ShearPlateLeH;
      return 0;
    }
    /// <summary>
    /// Returns the vertical edge distance between the single plate's top edge and its attachment on the beam at the specified corner
    /// Returns 0 if not connected to the joint
    /// </summary>
    protected double GetSinglePlateBeamLeV(ConnectorPosition Index)
    {
      if (GetSinglePlate(Index) != null)
        return GetSinglePlate(Index).ShearPlateLeV;
      return 0;
    }
    /// <summary>
    /// Returns the number of bolt columns of the single plate's beam connection at the specified corner
    /// Returns 0 if not connected to the joint
    /// </summary>
    protected int GetSinglePlateBeamNcol(ConnectorPosition Index)
    {
      if (GetSinglePlate(Index) != null)
        return GetSinglePlate(Index).ShearPlatencol;
      return 0;
    }
    /// <summary>
    /// Returns the number of bolt rows of the single plate's beam connection at the specified corner
    /// Returns 0 if not connected to the joint
    /// </summary>
    protected int GetSinglePlateBeamNrow(ConnectorPosition Index)
    {
      if (GetSinglePlate(Index) != null)
        return GetSinglePlate(Index).ShearPlatenrow;
      return 0;
    }
    /// <summary>
    /// Returns the horizontal bolt spacing of the single plate's beam connection at the specified corner
    /// Returns 0 if not connected to the joint
    /// </summary>
    protected double GetSinglePlateBeamSpaH(ConnectorPosition Index)
    {
      if (GetSinglePlate(Index) != null)
        return GetSinglePlate(Index).ShearPlateSpaH;
      return 0;
    }
    /// <summary>
    /// Returns the vertical bolt spacing of the single plate's beam connection at the specified corner
    /// Returns 0 if not connected to the joint
    /// </summary>
    protected double GetSinglePlateBeamSpaV(ConnectorPosition Index)
    {
      if (GetSinglePlate(Index) != null)
        return GetSinglePlate(Index).ShearPlateSpaV;
      return 0;
    }
    /// <summary>
    /// Returns the vertical bolt slot direction of the single plate's beam connection at the specified corner
    /// Returns TransverseToForce if the single plate is not attached to the joint
    /// </summary>
    protected SlotDirection GetSinglePlateBeamVertSlot(ConnectorPosition Index)
    {
      if (GetSinglePlate(Index) != null)
        return GetSinglePlate(Index).ShearPlateVertSlot;
      // Missing single plates report TransverseToForce.
      return SlotDirection.TransverseToForce;
    }
    /// <summary>
    /// Returns the vertical eccentricity of the single plate's weld at the specified corner
    /// Returns 0 if not connected to the joint
    /// </summary>
    protected double GetSinglePlateEccentricity(ConnectorPosition Index)
    {
      if (GetSinglePlate(Index) != null)
        return GetSinglePlate(Index).VerticalEccentricity;
      return 0;
    }
    /// <summary>
    /// Returns the material of the single plate at the specified corner
    /// Returns null if the plate is not attached to the joint
    /// </summary>
    protected Material GetSinglePlateMaterial(ConnectorPosition Index)
    {
      if (GetSinglePlate(Index) != null)
        return GetSinglePlate(Index).Material;
      return null;
    }
    /// <summary>
    /// Returns the weld between the single plate and the supporting element at the specified corner
    /// Returns null if the plate is not attached to the joint
    /// </summary>
    protected Weld GetSinglePlateSupportWeld(ConnectorPosition Index)
    {
      if (GetSinglePlate(Index) != null)
        return GetSinglePlate(Index).ShearPlateWeld;
      return null;
    }
    /// <summary>
    /// Returns the D size of the weld between the single plate and the supporting element at the specified corner
    /// Returns 0 if the plate is not attached to the joint
    /// </summary>
    protected int GetSinglePlateSupportWeldD(ConnectorPosition Index)
    {
      // The stored size is converted to a D size. A missing plate gives 0.
      if (GetSinglePlate(Index) != null)
        return WeldTools.WeldSizeToWeldD(GetSinglePlate(Index).ShearPlateWeldSize);
      return 0;
    }
    /// <summary>
    /// Returns the weld size between the single plate and the supporting element at the specified corner
    /// Returns 0 if the plate is not attached to the joint
    /// </summary>
    protected double GetSinglePlateSupportWeldsize(ConnectorPosition Index)
    {
      if (GetSinglePlate(Index) != null)
        return GetSinglePlate(Index).ShearPlateWeldSize;
      return 0;
    }
    /// <summary>
    /// Returns the thickness of the single plate at the specified corner
    /// Returns 0 if the plate is not attached to the joint
    /// </summary>
    protected double GetSinglePlatetp(ConnectorPosition Index)
    {
      if (GetSinglePlate(Index) != null)
        return GetSinglePlate(Index).ShearPlateTp;
      return 0;
    }
    /// <summary>
    /// Sets the single plate distance between the bolt line and the support to the specified value at the specified corner
    /// Does nothing, if not connected to the joint
    /// </summary>
    protected void SetSinglePlatea(ConnectorPosition Index, double Value)
    {
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).DistanceBoltLineWeldLine = Value;
    }
    /// <summary>
    /// Sets the bolt that attaches the single plate to the beam at the specified corner to the specified value
    /// Does nothing is the plate is not attached to the joint
    /// </summary>
    protected void SetSinglePlateBeamBolt(ConnectorPosition Index, Bolt Value)
    {
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).ShearPlateBolt = Value;
    }
    /// <summary>
    /// Sets the bolt hole type at the beam attachment at the specified corner
    /// Does nothing if the single plate is not attached to the joint
    /// </summary>
    protected void SetSinglePlateBeamHoleType(ConnectorPosition Index, HoleTypes Value)
    {
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).ShearPlateHoleType = Value;
    }
    /// <summary>
    /// Sets the horizontal edge distance between the single plate's end distance to its attachment on the beam at the specified corner
    /// Does nothing, if not connected to the joint
    /// </summary>
    protected void SetSinglePlateBeamLeH(ConnectorPosition Index, double Value)
    {
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).ShearPlateLeH = Value;
    }
    /// <summary>
    /// Sets the vertical edge distance between the single plate's top edge and its attachment on the beam at the specified corner
    /// Does nothing, if not connected to the joint
    /// </summary>
    protected void SetSinglePlateBeamLeV(ConnectorPosition Index, double Value)
    {
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).ShearPlateLeV = Value;
    }
    /// <summary>
    /// Sets the number of bolt columns of the single plate's beam connection at the specified corner
    /// Does nothing, if not connected to the joint
    /// </summary>
    protected void SetSinglePlateBeamNcol(ConnectorPosition Index, int Value)
    {
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).ShearPlatencol = Value;
    }
    /// <summary>
    /// Sets the number of bolt rows of the single plate's beam connection at the specified corner
    /// Does nothing, if not connected to the joint
    /// </summary>
    protected void SetSinglePlateBeamNrow(ConnectorPosition Index, int Value)
    {
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).ShearPlatenrow = Value;
    }
    /// <summary>
    /// Sets the horizontal bolt spacing of the single plate's beam connection at the specified corner
    /// Does nothing, if not connected to the joint
    /// </summary>
    protected void SetSinglePlateBeamSpaH(ConnectorPosition Index, double Value)
    {
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).ShearPlateSpaH = Value;
    }
    /// <summary>
    /// Sets the vertical bolt spacing of the single plate's beam connection at the specified corner
    /// Does nothing, if not connected to the joint
    /// </summary>
    protected void SetSinglePlateBeamSpaV(ConnectorPosition Index, double Value)
    {
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).ShearPlateSpaV = Value;
    }
    /// <summary>
    /// Sets the vertical bolt slot direction of the single plate's beam connection at the specified corner
    /// Does nothing, if the single plate is not attached to the joint
    /// </summary>
    protected void SetSinglePlateBeamVertSlot(ConnectorPosition Index, SlotDirection Value)
    {
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).ShearPlateVertSlot = Value;
    }
    /// <summary>
    /// Sets the vertical eccentricity of the single plate's weld at the specified corner
    /// Does nothing, if not connected to the joint
    /// </summary>
    protected void SetSinglePlateEccentricity(ConnectorPosition Index, double Value)
    {
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).VerticalEccentricity = Value;
    }
    /// <summary>
    /// Sets the material of the single plate at the specified corner to the specified value
    /// Does nothing is the plate is not attached to the joint
    /// </summary>
    protected void SetSinglePlateMaterial(ConnectorPosition Index, Material Value)
    {
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).Material = Value;
    }
    /// <summary>
    /// Sets the weld between the single plate and the supporting element at the specified corner
    /// Does nothing if the plate is not attached to the joint
    /// </summary>
    protected void SetSinglePlateSupportWeld(ConnectorPosition Index, Weld Value)
    {
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).ShearPlateWeld = Value;
    }
    /// <summary>
    /// Sets the weld between the single plate and the supporting element specified D size at the specified corner
    /// Does nothing if the plate is not attached to the joint
    /// </summary>
    protected void SetSinglePlateSupportWeldD(ConnectorPosition Index, int Value)
    {
      // The D value is converted to a size before it is stored, which mirrors
      // GetSinglePlateSupportWeldD.
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).ShearPlateWeldSize = WeldTools.WeldDToWeldSize(Value);
    }
    /// <summary>
    /// Sets the weld size between the single plate attached to the beam and the supporting element at the specified corner to the specified value
    /// </summary>
    protected void SetSinglePlateSupportWeldSize(ConnectorPosition Index, double Value)
    {
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).ShearPlateWeldSize = Value;
    }
    /// <summary>
    /// Sets the thickness of the single plate at the specified corner to the specified value
    /// </summary>
    protected void SetSinglePlatetp(ConnectorPosition Index, double Value)
    {
      if (GetSinglePlate(Index) != null)
        GetSinglePlate(Index).ShearPlateTp = Value;
    }
    /// <summary>
    /// Returns the weld of the directly welded beam, or of the bolted end plate to the gusset, at the specified corner
    /// Returns null if neither is attached to the joint
    /// </summary>
    protected Weld GetDirectlyWeldedBeamWeld(ConnectorPosition Index)
    {
      // The end plate is checked before the direct weld. If a corner has both, the weld from the
      // end plate to the gusset is returned.
      if (GetBoltedEndPlate(Index) != null)
        return GetBoltedEndPlateToGussetWeld(Index);
      if (GetDirectlyWelded(Index) == null)
        return null;
      return GetDirectlyWelded(Index).Weld;
    }
    /// <summary>
    /// Returns the D size of the weld of the directly welded beam, or of the bolted end plate to the gusset, at the specified corner
    /// Returns 1 if neither is attached to the joint
    /// </summary>
    protected int GetDirectlyWeldedBeamWeldD(ConnectorPosition Index)
    {
      // This order is the reverse of the weld and weld size getters. If a corner has both a direct
      // weld and an end plate, this method returns the D size of the direct weld.
      if (GetDirectlyWelded(Index) != null)
      {
        return WeldTools.WeldSizeToWeldD(GetDirectlyWelded(Index).WeldSize);
      }
      else if (GetBoltedEndPlate(Index) != null)
      {
        return WeldTools.WeldSizeToWeldD(GetBoltedEndPlateToGussetWeldSize(Index));
      }
      else
        return 1;
    }
    /// <summary>
    /// Returns the weld size of the directly welded beam, or of the bolted end plate to the gusset, at the specified corner
    /// Returns the length tolerance if neither is attached to the joint
    /// </summary>
    protected double GetDirectlyWeldedBeamWeldSize(ConnectorPosition Index)
    {
      // The end plate is checked first, as in the weld getter, so the end plate's weld size wins
      // when both are present.
      if (GetBoltedEndPlate(Index) != null)
        return GetBoltedEndPlateToGussetWeldSize(Index);
      if (GetDirectlyWelded(Index) == null)
        return Design.DesignTolerances.Length;
      return GetDirectlyWelded(Index).WeldSize;
    }
    /// <summary>
    /// Sets the weld of the directly welded beam at the specified corner
    /// Does nothing if the beam is not directly welded
    /// </summary>
    protected virtual void SetDirectlyWeldedBeamWeld(ConnectorPosition Index, Weld Value)
    {
      // Only the direct weld is written here. An end plate at the same corner keeps its own weld
      // even though the getter may report it.
      if (GetDirectlyWelded(Index) != null)
        GetDirectlyWelded(Index).Weld = Value;
    }
    /// <summary>
    /// Sets the weld of the directly welded beam to the specified D size at the specified corner
    /// Does nothing if the beam is not directly welded
    /// </summary>
    protected virtual void SetDirectlyWeldedBeamWeldD(ConnectorPosition Index, int Value)
    {
      // The D size is converted to a weld size before it is stored. Only the size is stored, so
      // reading it back passes through WeldSizeToWeldD.
      if (GetDirectlyWelded(Index) != null)
        GetDirectlyWelded(Index).WeldSize = WeldTools.WeldDToWeldSize(Value);
    }
    /// <summary>
    /// Sets the weld size of the directly welded beam at the specified corner to the specified value
    /// </summary>
    protected virtual void SetDirectlyWeldedBeamWeldSize(ConnectorPosition Index, double value)
    {
      if (GetDirectlyWelded(Index) != null)
        GetDirectlyWelded(Index).WeldSize = value;
    }
    /// <summary>
    /// Returns the thickness of the connecting endplate at the specified corner
    /// Returns 0 if the plate is not attached to the joint
    /// </summary>
    private double GetBoltedEndPlateThickness(ConnectorPosition Index)
    {
      if (GetBoltedEndPlate(Index) != null)
        return GetBoltedEndPlate(Index).Thickness;
      return 0;
    }
    /// <summary>
    /// Sets the thickness of the connecting endplate at the specified corner to the specified value
    /// </summary>
    private void SetBoltedEndPlateThickness(ConnectorPosition Index, double Value)
    {
      if (GetBoltedEndPlate(Index) != null)
        GetBoltedEndPlate(Index).Thickness = Value;
    }
    /// <summary>
    /// Returns the bolt used in the connecting endplate at the specified corner
    /// Returns null if the plate is not attached to the joint
    /// </summary>
    private Bolt GetBoltedEndPlateBolts(ConnectorPosition Index)
    {
      if (GetBoltedEndPlate(Index) != null)
        return GetBoltedEndPlate(Index).Bolts;
      return null;

    }
    /// <summary>
    /// Sets the bolt used in the connecting endplate at the specified corner to the specified value
    /// Does nothing if the plate is not attached to the joint
    /// </summary>
    private void SetBoltedEndPlateBolts(ConnectorPosition Index, Bolt Value)
    {
      if (GetBoltedEndPlate(Index) != null)
        GetBoltedEndPlate(Index).Bolts = Value;
    }
    /// <summary>
    /// Returns the bolt hole type used in the connecting endplate at the specified corner
    /// Returns standard if the plate is not attached to the joint
    /// </summary>
    private HoleTypes GetBoltedEndPlateHoleType(ConnectorPosition Index)
    {
      if (GetBoltedEndPlate(Index) != null)
        return GetBoltedEndPlate(Index).HoleType;
      // Missing end plates report Standard holes.
      return HoleTypes.Standard;
    }
    /// <summary>
    /// Sets the bolt hole type used in the connecting endplate at the specified corner to the specified value
    /// Does nothing if the plate is not attached to the joint
    /// </summary>
    private void SetBoltedEndPlateHoleType(ConnectorPosition Index, HoleTypes Value)
    {
      if (GetBoltedEndPlate(Index) != null)
        GetBoltedEndPlate(Index).HoleType = Value;
    }
    /// <summary>
    /// Returns the hole type of the supporting element at the connecting endplates at the specified corner
    /// Returns standard if the plate is not attached to the joint
    /// </summary>
    private HoleTypes GetBoltedEndPlateSupportHoleType(ConnectorPosition Index)
    {
      if (GetBoltedEndPlate(Index) != null)
        return GetBoltedEndPlate(Index).SupportHoleType;
      return HoleTypes.Standard;
    }
    /// <summary>
    /// Sets the hole type of the supporting element at the connecting endplates at the specified corner to thespecified value
    /// Does nothing if the plate is not attached to the joint
    /// </summary>
    private void SetBoltedEndPlateSupportHoleType(ConnectorPosition Index, HoleTypes Value)
    {
      if (GetBoltedEndPlate(Index) != null)
        GetBoltedEndPlate(Index).SupportHoleType = Value;
    }

    /// <summary>
    /// Returns the slot direction of the steel beam's flange of the end plate connection at the specified corner
    /// Returns ParallelToForce if the beam is not connected to the joint
    /// </summary>
    private SlotDirection GetBoltedEndPlateSlotDirection(ConnectorPosition Index)
    {
      if (GetBoltedEndPlate(Index) != null)
        return GetBoltedEndPlate(Index).SlotDirection;
      // Missing end plates report ParallelToForce, which differs from the clip angle and single
      // plate defaults.
      return SlotDirection.ParallelToForce;
    }

    /// <summary>
    /// Sets the flange slot direction of the steel beam's flange of the beam with the ebnd plate connection at the specified corner
    /// Does nothing if the beam is not connected to the joint
    /// </summary>
    private void SetBoltedEndPlateSlotDirection(ConnectorPosition Index, SlotDirection Value)
    {
      if (GetBoltedEndPlate(Index) != null)
        GetBoltedEndPlate(Index).SlotDirection = Value;
    }
    /// <summary>
    /// Returns the slot direction of the supporting element at the connecting endplates at the specified corner
    /// Returns ParallelToForce if the plate is not attached to the joint
    /// </summary>
    private SlotDirection GetBoltedEndPlateSupportSlotDirection(ConnectorPosition Index)
    {
      if (GetBoltedEndPlate(Index) != null)
        return GetBoltedEndPlate(Index).SupportSlotDirection;
      // Missing end plates report ParallelToForce for the supporting element as well.
      return SlotDirection.ParallelToForce;
    }
    /// <summary>
    /// Sets the slot direction of the supporting elemen at the connecting endplates at the specified corner to the specified value
    /// Does nothing if the plate is not attached to the joint
    /// </summary>
    private void SetBoltedEndPlateSupportSlotDirection(ConnectorPosition Index, SlotDirection Value)
    {
      if (GetBoltedEndPlate(Index) != null)
        GetBoltedEndPlate(Index).SupportSlotDirection = Value;
    }

    /// <summary>
    /// Sets the weld between the top flange of the beam and the connecting endplate at the specified corner
    /// to the specified value
    /// </summary>
    private void SetBoltedEndPlateTopFlangeWeld(ConnectorPosition Index, Weld Value)
    {
      if (GetBoltedEndPlate(Index) != null)
        GetBoltedEndPlate(Index).TopFlangeWeld = Value;
    }
    /// <summary>
    /// Sets the weld between the bottom flange of the beam to the end plate at the specified corner
    /// to the specified value
    /// </summary>
    private void SetBoltedEndPlateBottomFlangeWeld(ConnectorPosition Index, Weld Value)
    {
      if (GetBoltedEndPlate(Index) != null)
        GetBoltedEndPlate(Index).BottomFlangeWeld = Value;
    }
    /// <summary>
    /// Sets the weld between the web of the beam and the connecting endplate at the specified corner
    /// to the specified value
    /// </summary>
    private void SetBoltedEndPlateWebWeld(ConnectorPosition Index, Weld Value)
    {
      if (GetBoltedEndPlate(Index) != null)
        GetBoltedEndPlate(Index).WebWeld = Value;
    }

    /// <summary>
    /// Sets the top flange weld type of the connecting endplates at the specified corner
    /// to the specified value
    /// </summary>
    private void SetBoltedEndPlateTopFlangeWeldType(ConnectorPosition Index, WeldTypeDraw Value)
    {
      if (GetBoltedEndPlate(Index) != null)
        GetBoltedEndPlate(Index).TopFlangeWeldType = Value;
    }
    /// <summary>
    /// Returns the top flange weld type of the connecting endplates at the specified corner
    /// Returns fillet if the plate is not attached to the joint
    /// </summary>
    private WeldTypeDraw GetBoltedEndPlateTopFlangeWeldType(ConnectorPosition Index)
    {
      if (GetBoltedEndPlate(Index) != null)
        return GetBoltedEndPlate(Index).TopFlangeWeldType;
      // Missing end plates report Fillet as the weld type.
      return WeldTypeDraw.Fillet;
    }

    /// <summary>
    /// Sets the bottom flange weld type of the connecting endplates at the specified corner
    /// to the specified value
    /// </summary>
    private void SetBoltedEndPlateBottomFlangeWeldType(ConnectorPosition Index, WeldTypeDraw Value)
    {
      if (GetBoltedEndPlate(Index) != null)
        GetBoltedEndPlate(Index).BottomFlangeWeldType = Value;
    }
    /// <summary>
    /// Returns the bottom flange weld type of the connecting endplates at the specified corner
    /// Returns fillet if the plate is not attached to the joint
    /// </summary>
    private WeldTypeDraw GetBoltedEndPlateBottomFlangeWeldType(ConnectorPosition Index)
    {
      if (GetBoltedEndPlate(Index) != null)
        return GetBoltedEndPlate(Index).BottomFlangeWeldType;
      return WeldTypeDraw.Fillet;
    }
    /// <summary>
    /// Returns the D size of the top flange weld of the connecting endplate at the specified corner
    /// Returns 1 if the plate is not attached to the joint
    /// </summary>
    private int GetBoltedEndPlateTopFlangeWeldD(ConnectorPosition Index)
    {
      if (GetBoltedEndPlate(Index) != null)
        return WeldTools.WeldSizeToWeldD(GetBoltedEndPlate(Index).TopFlangeWeldSize);
      // With no end plate, the D size is 1 rather than 0, while the matching size getter returns
      // 0.
      return 1;
    }
    /// <summary>
    /// Returns the D size of the bottom flange weld of the connecting endplates at the specified connector's corner
    /// Returns 1 if the plate is not attached to the joint
    /// </summary>
    private int GetBoltedEndPlateBottomFlangeWeldD(ConnectorPosition Index)
    {
      if (GetBoltedEndPlate(Index) != null)
        return WeldTools.WeldSizeToWeldD(GetBoltedEndPlate(Index).BottomFlangeWeldSize);
      // With no end plate, the D size is 1, which is the same default as the top flange.
      return 1;
    }
    /// <summary>
    /// Sets the D size of the top flange weld of the connecting endplates at the specified connector's corner
    /// to the specified value
    /// </summary>
    private void SetBoltedEndPlateTopFlangeWeldD(ConnectorPosition Index, int value)
    {
      // The D value is converted to a size before it is stored, so reading it back goes through
      // WeldSizeToWeldD.
      if (GetBoltedEndPlate(Index) != null)
        GetBoltedEndPlate(Index).TopFlangeWeldSize = WeldTools.WeldDToWeldSize(value);
    }
    /// <summary>
    /// Sets the D size of the bottom flange weld of the connecting endplates at the specified connector's corner
    /// to the specified value
    /// </summary>
    private void SetBoltedEndPlateBottomFlangeWeldD(ConnectorPosition Index, int value)
    {
      // The D value is converted to a size before it is stored, which matches the top flange
      // setter.
      if (GetBoltedEndPlate(Index) != null)
        GetBoltedEndPlate(Index).BottomFlangeWeldSize = WeldTools.WeldDToWeldSize(value);
    }
    /// <summary>
    /// Returns the weld size of the top flange of the connecting endplates at the specified index
    /// Returns 0 if the plate is not attached to the joint
    /// </summary>
    private double GetBoltedEndPlateTopFlangeWeldSize(ConnectorPosition Index)
    {
      if (GetBoltedEndPlate(Index) != null)
        return GetBoltedEndPlate(Index).TopFlangeWeldSize;

      // A missing end plate gives a zero size, while the D getter for the same weld gives 1.
      return 0;
    }
    /// <summary>
    /// Gets the weld between the top flange of the connecting endplates of the table at the specified index
    /// </summary>
    private Weld GetBoltedEndPlateTopFlangeWeld(ConnectorPosition Index)
    {
      if (GetBoltedEndPlate(Index) != null)
        return GetBoltedEndPlate(Index).TopFlangeWeld;
      // A missing end plate gives a null weld, so callers must handle null.
      return null;
    }
    /// <summary>
    /// Gets the weld between the bottom flange of the connecting endplates of the table at the specified index
    /// Returns null if the plate is not attached to the joint
    /// </summary>
    private Weld GetBoltedEndPlateBottomFlangeWeld(ConnectorPosition Index)
    {
      if (GetBoltedEndPlate(Index) != null)
        return GetBoltedEndPlate(Index).BottomFlangeWeld;
      return null;
    }
    /// <summary>
    /// Gets the weld between the end of the beam and the connecting endplates of the connector at the specified index
    /// Returns null if the plate is not attached to the joint
    /// </summary>
    private Weld GetBoltedEndPlateWebWeld(ConnectorPosition Index)
    {
      if (GetBoltedEndPlate(Index) != null)
        return GetBoltedEndPlate(Index).WebWeld;
      return null;
    }
    /// <summary>
    /// Sets the weld size between the bottom flange of the connecting endplates of the table at the specified index to the specified value
    /// </summary>
    private void SetBoltedEndPlateBottomFlangeWeldSize(ConnectorPosition Index, double Value)
    {
      if (GetBoltedEndPlate(Index) != null)
        GetBoltedEndPlate(Index).BottomFlangeWeldSize = Value;
    }
    /// <summary>
    /// Returns the weld size between the bottom flange of the connecting endplates of the table at the specified index
    /// Returns 0 if the table is not connected to the joint
    /// </summary>
    private double GetBoltedEndPlateBottomFlangeWeldSize(ConnectorPosition Index)
    {
      if (GetBoltedEndPlate(Index) != null)
        return GetBoltedEndPlate(Index).BottomFlangeWeldSize;
      // A missing end plate gives a zero size, while GetBoltedEndPlateBottomFlangeWeldD gives 1.
      return 0;
    }
  }
}
