/*
 * Draws one channel (C-section) beam into a DXF drawing in top, bottom, lateral and front views,
 * together with its cope, its slope and skew angle markers, a section leader, and eccentricity and
 * setback dimensions. The public draw methods save the drawing state and shift the origin by the
 * beam's eccentricities. They then draw the geometry, either through a DxfChannelBeam or the
 * section routine, switch to dimension style, add annotations and restore the state. Every
 * position helper is recomputed from the shared beam data and from the cope values built at
 * construction. The half-length flag changes every value derived from the length, so it must be
 * set before drawing.
 */
using System;
using System.Drawing;
using SteelFrameConnectionElements.Drawing.Members;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using DxfDrawing;
using General.Core.Drawing;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using static MathExtensions.MathEx;

//=======================================================================================================================
namespace SteelFrameConnectionElements.Connector
{
  public class SectionCBeamDxfDrawing
  {
    #region PRIVATE ATTRIBUTES
    //---------------------------------------------------------------------------------------------------------------------
    readonly IDxf m_dxf;
    /// <summary>
    /// Source for every length, setback, section, slope and skew value (with their precomputed
    /// sines and cosines), eccentricity and location index that the drawing uses.
    /// </summary>
    RDrawingChannelBeamData m_data;
    /// <summary>
    /// Holds the cope sizes: ct and dc1 are dimensioned at the top edge (y = depth/2) and cb and
    /// dc2 at the bottom edge (y = -depth/2). It is assigned only when the constructor receives a
    /// non-null cope.
    /// </summary>
    RDrawingCoped m_coped;
    /// <summary>
    /// Passed unchanged to every variable, leader and dimension call.
    /// </summary>
    readonly TOnDxfVariable m_onDxfVariable;
    /// <summary>
    /// When false, the three eccentricity dimension methods return without drawing. The
    /// four-argument constructor passes false.
    /// </summary>
    readonly bool m_considerHorizontalEccentricityDim;
    /// <summary>
    /// Halves the result of GetLength, and so every marker offset, leader position, beam length and
    /// dimension offset derived from it.
    /// </summary>
    bool m_considerHalfLength;
    //---------------------------------------------------------------------------------------------------------------------
    #endregion

    #region PRIVATE METHODS

    //---------------------------------------------------------------------------------------------------------------------
    void CreateCopedData(TCoped Coped)
    {
      // Copies the cope into the drawing-side type, whose dc1, ct, dc2 and cb fields the dimension
      // helpers read back.
      m_coped = new RDrawingCoped(Coped.dc1, Coped.ct, Coped.dc2, Coped.cb);

    }
    //---------------------------------------------------------------------------------------------------------------------
    double GetLength()
    {
      // With half length on, a beam of length 240 draws as 120, and the quarter-length angle
      // offset becomes 30 instead of 60.
      if (m_considerHalfLength)
      {
        return m_data.Length / 2;
      }
      return m_data.Length;
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    double GetSetback()
    {
      return m_data.Setback;
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    SectionC GetSection()
    {
      return m_data.Section;
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    double GetSectionDepth()
    {
      return GetSection().d;
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    double GetSlopeAngle()
    {
      return m_data.SlopeAngle;
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    double GetSkewAngle(bool BottomView)
    {
      // The bottom view negates the skew, so a skew of 30 draws its marker as -30.
      return BottomView ? m_data.SkewAngle * -1.0 : m_data.SkewAngle;
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    bool ExistSlanted()
    {
      // Compares against the ZERO tolerance rather than exact zero. It uses the unmirrored skew,
      // so the answer is the same for the top and bottom views.
      return Math.Abs(GetSlopeAngle()) > ZERO || Math.Abs(GetSkewAngle(false)) > ZERO;
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    double GetHorizontalSizeForDims()
    {
      // Horizontal dimension offsets scale with the drawn length, and vertical ones with the
      // section depth.
      return GetLength();
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    double GetVerticalSizeForDims()
    {
      return GetSectionDepth();
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    int GetCompleteDimensionID(int Id)
    {
      // Returns the id unchanged, so the literal ids 160 to 165 reach the dimension calls as they
      // are written.
      return Id;
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void DrawDxfShapeAngleVertical(double EndsOutSideShape, double EccentricityForAngleDim)
    {
      // A slope within tolerance gets no vertical angle marker.
      if (Math.Abs(GetSlopeAngle()) < ZERO)
      {
        return;
      }
      // Pushing the matrix keeps the marker's translation from moving the annotations drawn after
      // it.
      m_dxf.PushMatrix();
      m_dxf.Translate(GetShapeAngleVerticalStarPointX(EndsOutSideShape, EccentricityForAngleDim), 
        GetShapeAngleVerticalStarPointY(EndsOutSideShape, EccentricityForAngleDim));
      m_dxf.cdxfLoopAngle(m_onDxfVariable, m_data.Location, 13, GetSlopeAngle(), LanguageDXF.DrawDxfShapeAngleVert);
      m_dxf.PopMatrix();
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void DrawDxfShapeAngleHorizontal(double EndsOutSideShape, bool BottomView)
    {
      // Tests the raw skew, so both the top and bottom views skip the marker for the same
      // near-zero skew.
      if (Math.Abs(GetSkewAngle(false)) < ZERO)
      {
        return;
      }
      m_dxf.PushMatrix();
      m_dxf.Translate(GetShapeAngleHorizontalStarPointX(EndsOutSideShape), GetShapeAngleHorizontalStartPointY(EndsOutSideShape));
      m_dxf.cdxfLoopAngle(m_onDxfVariable, m_data.Location, 12, GetSkewAngle(BottomView), LanguageDXF.DrawDxfShapeAngleHorz);
      m_dxf.PopMatrix();
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void cdxfLeaderSectionMaterial(double EndsOutSideShape)
    {
      // Pushing the attributes keeps the text direction and justification changes from reaching
      // the coped dimensions that DrawDXFLateral draws next.
      m_dxf.PushAttrib();
      m_dxf.TextDirection(EStackedTextDirection.Unstacked);
      // A flat beam right-justifies the leader text at its start point; a sloped beam
      // left-justifies it.
      if (Math.Abs(GetSlopeAngle()) < ZERO)
      {
        m_dxf.TextJustify(HorizontalTextAlignment.Right, VerticalTextAlignment.BaseLine);
      }
      else
      {
        m_dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.BaseLine);
      }
      // Prints two variables at the beam's location from the same start point: the section
      // variable from GetDXFVariableForBeamSection, then variable 16.
      DrawLeaderSectionMaterialVariablesSectionMaterial(GetLeaderSectionMaterialInitialPoint(EndsOutSideShape),
        new []
        {
          m_data.Location, m_data.Location
        },
        new []
        {
          GetDXFVariableForBeamSection(), 16
        },
        EndsOutSideShape);
      m_dxf.PopAttrib();
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void DrawDxfDimensionsForCoped(int CtId, int DctId, int CbId, int DcbId, double EndsOutSideShape)
    {
      // Cope dimensions are drawn only for a beam with no slope, so they never appear together
      // with the vertical angle marker.
      if (Math.Abs(GetSlopeAngle()) > ZERO)
      {
        return;
      }
      xyz StartPos;
      xyz P;
      // The top cope is dimensioned only when both dc1 and ct are positive. Its length ct is
      // measured along x with an offset of -0.2 × depth, and its depth dc1 along -y with an offset
      // of half the horizontal size.
      if (m_coped.dc1 > ZERO && m_coped.ct > ZERO)
      {
        GetDimensionsForCopedPositionCopedCt(EndsOutSideShape, out StartPos, out P);
        m_dxf.dxfConnectionDim(m_onDxfVariable, CtId, m_data.Location, 17, StartPos, P, -GetVerticalSizeForDims() * 0.2);
        GetDimensionsForCopedPositionCopedDct(EndsOutSideShape, out StartPos, out P);
        m_dxf.dxfConnectionDim(m_onDxfVariable, DctId, m_data.Location, 18, StartPos, P, GetHorizontalSizeForDims() / 2.0);
      }
      // The bottom cope needs positive dc2 and cb. Each of its two dimensions is skipped when it
      // matches the matching top value within tolerance; for example, ct = cb = 3 draws no
      // separate cb dimension.
      if (m_coped.dc2 > ZERO && m_coped.cb > ZERO)
      {
        if (Math.Abs(m_coped.ct - m_coped.cb) > ZERO)
        {
          GetDimensionsForCopedPositionCopedCb(EndsOutSideShape, out StartPos, out P);
          // The bottom length dimension is offset by +depth/4, while the top one uses -0.2 ×
          // depth.
          m_dxf.dxfConnectionDim(m_onDxfVariable, CbId, m_data.Location, 19, StartPos, P, GetVerticalSizeForDims() / 4.0);
        }
        if (Math.Abs(m_coped.dc1 - m_coped.dc2) > ZERO)
        {
          GetDimensionsForCopedPositionCopedDcb(EndsOutSideShape, out StartPos, out P);
          // The bottom depth dimension is offset by -length/2, on the opposite side from the top
          // depth dimension's +length/2.
          m_dxf.dxfConnectionDim(m_onDxfVariable, DcbId, m_data.Location, 20, StartPos, P, -GetHorizontalSizeForDims() / 2.0);
        }
      }
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void DrawDxfEccHorDimensionForTopView()
    {
      // Nothing is drawn when the horizontal eccentricity is within tolerance or the eccentricity
      // flag is off.
      if (Math.Abs(m_data.HorizontalEccentricity) < ZERO || !m_considerHorizontalEccentricityDim)
      {
        return;
      }
      xyz StartP;
      xyz P;
      GetEccHorDimensionForTopViewPosition(out StartP, out P);
      // Uses id 164 and a fixed offset of -5 inches, converted through the global length unit.
      // This call takes no location index, unlike the cope dimensions.
      m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteDimensionID(164), 86, StartP, P, -5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void DrawDxfEccHorDimensionForBottomView()
    {
      if (Math.Abs(m_data.HorizontalEccentricity) < ZERO || !m_considerHorizontalEccentricityDim)
      {
        return;
      }
      xyz StartP;
      xyz P;
      GetEccHorDimensionForBottomViewPosition(out StartP, out P);
      // Shares id 164 with the top view; only the sign of the measured point differs (see
      // GetEccHorDimensionForBottomViewPosition).
      m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteDimensionID(164), 86, StartP, P, -5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void DrawDxfEccHorDimensionForFrontView()
    {
      if (Math.Abs(m_data.HorizontalEccentricity) < ZERO || !m_considerHorizontalEccentricityDim)
      {
        return;
      }
      xyz StartP;
      xyz P;
      GetEccHorDimensionForFrontViewPosition(out StartP, out P);
      // The front view uses id 165, and its offset is half of the possibly halved length.
      m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteDimensionID(165), 86, StartP, P, GetLength() / 2.0);
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    int GetDXFVariableForBeamSection()
    {
      return 15;
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    DxfChannelBeam GetTopBeamObjBeam(double EndsOutSideShape, bool BottomView)
    {
      // The beam object spans length plus setback and starts at EndsOutSideShape plus setback. For
      // example, length 100, setback 1 and ends 2 give a span of 101 starting at 3.
      return new DxfChannelBeam(m_dxf, GetSection(), m_coped, GetLength() + GetSetback(), EndsOutSideShape + GetSetback());
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    double GetShapeAngleVerticalEccentricityCalculated(double EccentricityForAngleDim)
    {
      // A zero eccentricity falls back to a quarter of the length, so a 200 beam puts the marker
      // 50 past its end.
      if (Math.Abs(EccentricityForAngleDim) < ZERO)
      {
        return GetLength() / 4;
      }
      return EccentricityForAngleDim;
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    double GetShapeAngleVerticalStarPointX(double EndsOutSideShape, double EccentricityForAngleDim)
    {
      // Projects the axial distance (setback + ends outside + length + offset) into the view. For
      // setback 1, ends 2, length 100, offset 25 and no slope or skew, the distance is 128, giving
      // x = 128.
      return (GetSetback() + EndsOutSideShape + GetLength() + GetShapeAngleVerticalEccentricityCalculated(EccentricityForAngleDim)) * m_data.CosSlope * m_data.CosSkew;
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    double GetShapeAngleVerticalStarPointY(double EndsOutSideShape, double EccentricityForAngleDim)
    {
      // Uses the sine of the slope, so with slope 0 the marker sits on y = 0, level with the beam
      // axis.
      return (GetSetback() + EndsOutSideShape + GetLength() + GetShapeAngleVerticalEccentricityCalculated(EccentricityForAngleDim)) * m_data.SinSlope * m_data.CosSkew;
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    double GetShapeAngleHorizontalStarPointX(double EndsOutSideShape)
    {
      // The horizontal marker always uses the quarter-length offset, with no eccentricity
      // override, and projects it mainly by the skew.
      return (GetSetback() + EndsOutSideShape + GetLength() + GetLength() / 4) * m_data.CosSkew * m_data.CosSlope;
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    double GetShapeAngleHorizontalStartPointY(double EndsOutSideShape)
    {
      // With skew 0 the sine term makes y = 0, keeping the plan-view marker on the beam line.
      return (GetSetback() + EndsOutSideShape + GetLength() + GetLength() / 4) * m_data.SinSkew * m_data.CosSlope;
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    xyz GetLeaderSectionMaterialInitialPoint(double EndsOutSideShape)
    {
      // Starts from the bottom-right corner of a box whose width is the skew-projected length,
      // whose height is the section depth, and which is tilted by the slope.
      var StartP = m_dxf.cdxfGetBottomRightPointForSlantedBox(GetLength() * m_data.CosSkew, GetSectionDepth(), GetSlopeAngle());
      // Moves right by setback plus the ends outside, rises by that distance × tan(slope) to
      // follow the sloped edge, then steps one entity spacing further away on the side given by
      // the sign of the corner's y. A corner at y = 0 gets no step, because Math.Sign(0) is 0.
      return new xyz(
        StartP.x + GetSetback() + EndsOutSideShape,
        StartP.y + ((GetSetback() + EndsOutSideShape) * m_data.SinSlope / m_data.CosSlope) + dxfConnectionConstants.dxfGetDistanceBetweenEntities() * Math.Sign(StartP.y));
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void DrawLateralBeam(double EndsOutSideShape, double EccentricityForAngleDim, bool flipBeam)
    {
      // Builds the beam with the same span and start offset as the top and bottom views; flipBeam
      // is passed through to the lateral drawing.
      var obj = new DxfChannelBeam(m_dxf, GetSection(),m_coped, GetLength() + GetSetback(), EndsOutSideShape + GetSetback());
      obj.DrawLateralView(flipBeam);
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void DrawTopBeam(double EndsOutSideShape, bool BottomView)
    {
      DxfChannelBeam obj = GetTopBeamObjBeam(EndsOutSideShape, BottomView);
      obj.DrawTopView();
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void DrawBottomBeam(double EndsOutSideShape, bool BottomView)
    {
      DxfChannelBeam obj = GetTopBeamObjBeam(EndsOutSideShape, BottomView);
      obj.DrawBottomView();
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void DrawLeaderSectionMaterialVariablesSectionMaterial(xyz StartPos, int[] Location, int[] VarsName, double EndsOutSideShape)
    {
      // Forces normal font weight and style for the leader text and restores the previous
      // attributes afterwards.
      m_dxf.PushAttrib();
      m_dxf.FontWeights(FontWeights.Normal);
      m_dxf.FontStyle(FontStyles.Normal);
      m_dxf.cdxfVariables(StartPos, m_onDxfVariable, Location, VarsName);
      m_dxf.PopAttrib();
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void GetDimensionsForCopedPositionCopedCt(double EndsOutSideShape, out xyz StartPos, out xyz P)
    {
      // The top cope length is measured from the beam start (setback + ends outside) at y =
      // depth/2 and extends ct along x.
      StartPos = new xyz(GetSetback() + EndsOutSideShape, GetSectionDepth() / 2);
      P = new xyz(m_coped.ct, 0);
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void GetDimensionsForCopedPositionCopedDct(double EndsOutSideShape, out xyz StartPos, out xyz P)
    {
      StartPos = new xyz(GetSetback() + EndsOutSideShape, GetSectionDepth() / 2);
      // From the same top corner, the cope depth runs down by dc1.
      P = new xyz(0, -m_coped.dc1);
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void GetDimensionsForCopedPositionCopedCb(double EndsOutSideShape, out xyz StartPos, out xyz P)
    {
      // The bottom cope length starts at y = -depth/2 and extends cb along x.
      StartPos = new xyz(GetSetback() + EndsOutSideShape, -GetSectionDepth() / 2);
      P = new xyz(m_coped.cb, 0);
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void GetDimensionsForCopedPositionCopedDcb(double EndsOutSideShape, out xyz StartPos, out xyz P)
    {
      StartPos = new xyz(GetSetback() + EndsOutSideShape, -GetSectionDepth() / 2);
      // From the bottom corner, the cope depth runs up by dc2.
      P = new xyz(0, m_coped.dc2);
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void GetEccHorDimensionForTopViewPosition(out xyz StartP, out xyz P1)
    {
      // Measured along +y from the origin, by the same amount DrawDxfTop shifts the beam in -y.
      StartP = new xyz(0, 0);
      P1 = new xyz(0, m_data.HorizontalEccentricity);
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void GetEccHorDimensionForBottomViewPosition(out xyz StartP, out xyz P1)
    {
      StartP = new xyz(0, 0);
      // Negated to match DrawDxfBottom, which shifts the beam by +HorizontalEccentricity.
      P1 = new xyz(0, -m_data.HorizontalEccentricity);
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    void GetEccHorDimensionForFrontViewPosition(out xyz StartP, out xyz P1)
    {
      // Starts at the top of the section and runs along -x, matching the -HorizontalEccentricity x
      // shift in DrawDXFFront.
      StartP = new xyz(0, GetSectionDepth() / 2);
      P1 = new xyz(-m_data.HorizontalEccentricity, 0);
    }
    //---------------------------------------------------------------------------------------------------------------------
    #endregion

    #region CONSTRUCTORS
    //---------------------------------------------------------------------------------------------------------------------
    //---------------------------------------------------------------------------------------------------------------------
    public SectionCBeamDxfDrawing(IDxf dxf, RDrawingChannelBeamData data, TCoped coped, TOnDxfVariable onDxfVariable, bool considerHorizontalEccentricityDimension)
    {
      m_dxf = dxf;
      m_data = data;
      m_onDxfVariable = onDxfVariable;
      // Without a cope, m_coped stays unassigned, and the constructor does not read it.
      if (coped != null)
      {
        CreateCopedData(coped);
      }
      m_considerHorizontalEccentricityDim = considerHorizontalEccentricityDimension;
    }
    //---------------------------------------------------------------------------------------------------------------------
    public SectionCBeamDxfDrawing(IDxf dxf, RDrawingChannelBeamData data, TCoped coped, TOnDxfVariable onDxfVariable) : 
      this(dxf, data, coped, onDxfVariable, false)
    {

    }

    //---------------------------------------------------------------------------------------------------------------------
    #endregion

    #region PUBLIC METHODS

    //---------------------------------------------------------------------------------------------------------------------
    public void DrawDxfTop(double EndsOutSideShape, bool BottomView, bool flipBeam)
    {
      // PushAll saves both the matrix and the attributes, so the style, translation and flip are
      // all undone by PopAll.
      m_dxf.PushAll();
      m_dxf.MemberGeometry();
      // Shifts y by the negated horizontal eccentricity; DrawDxfBottom uses the positive value.
      m_dxf.Translate(m_data.LateralEccentricity, -m_data.HorizontalEccentricity);
      if (flipBeam)
      {
        // The flip comes before both the beam and the skew marker, so both are mirrored.
        m_dxf.FlipVertical();
      }
      DrawTopBeam(EndsOutSideShape, BottomView);
      // Switches to dimension style after the geometry, so the angle marker is drawn with
      // dimension attributes.
      m_dxf.MemberDimension();
      DrawDxfShapeAngleHorizontal(EndsOutSideShape, BottomView);
      m_dxf.PopAll();
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    public void DrawDxfBottom(double EndsOutSideShape, bool BottomView, bool flipBeam)
    {
      m_dxf.PushAll();
      m_dxf.MemberGeometry();
      // Shifts y by +HorizontalEccentricity, the opposite of the top view.
      m_dxf.Translate(m_data.LateralEccentricity, m_data.HorizontalEccentricity);
      if (flipBeam)
      {
        m_dxf.FlipVertical();
      }
      DrawBottomBeam(EndsOutSideShape, BottomView);
      m_dxf.MemberDimension();
      DrawDxfShapeAngleHorizontal(EndsOutSideShape, BottomView);
      m_dxf.PopAll();
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    public void DrawDXFLateral(double EndsOutSideShape, double EccentricityForAngleDim, bool flipBeam)
    {
      // One matrix push spans both attribute groups. The geometry attributes are popped before the
      // dimension attributes are pushed, so the two groups share the eccentricity translation but
      // keep separate styles.
      m_dxf.PushMatrix();
      m_dxf.Translate(m_data.LateralEccentricity, m_data.VerticalEccentricity);
      m_dxf.PushAttrib();
      m_dxf.MemberGeometry();
      DrawLateralBeam(EndsOutSideShape, EccentricityForAngleDim, flipBeam);
      m_dxf.PopAttrib();
      m_dxf.PushAttrib();
      m_dxf.MemberDimension();
      // The order is leader, then cope dimensions, then the vertical angle marker. The cope
      // dimensions draw only on a flat beam and the marker only on a sloped one.
      cdxfLeaderSectionMaterial(EndsOutSideShape);
      DrawDxfDimensionsForCoped(
        GetCompleteDimensionID(160),
        GetCompleteDimensionID(161), 
        GetCompleteDimensionID(162), 
        GetCompleteDimensionID(163),
        EndsOutSideShape);
      DrawDxfShapeAngleVertical(EndsOutSideShape, EccentricityForAngleDim);
      m_dxf.PopAttrib();
      m_dxf.PopMatrix();
    }

    
    //--------------------------------------------------------------------------------------
    public void DrawDXFLateral(double EndsOutSideShape, bool flipBeam)
    {
      // Passing 0 makes the vertical angle marker fall back to a quarter of the length.
      DrawDXFLateral(EndsOutSideShape, 0, flipBeam);
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    public void DrawDXFFront(bool flipBeam)
    {
      m_dxf.PushAll();
      m_dxf.MemberGeometry();
      SectionC section = GetSection();
      // Shifts x by half the web thickness minus the horizontal eccentricity; for example, tw 0.5
      // and eccentricity 2 give x = -1.75.
      m_dxf.Translate(-m_data.HorizontalEccentricity + section.tw / 2, m_data.VerticalEccentricity);
      if (flipBeam)
      {
        // After mirroring, shifts by one web thickness in the mirrored coordinates.
        m_dxf.FlipHorizontal();
        m_dxf.Translate(section.tw, 0);
      }
      m_dxf.dxfSectionC(section.d, section.bf, section.tf, section.tw, section.k);
      // The geometry frame is popped before the dimension is added, so the eccentricity dimension
      // is placed without the section's translation and flip.
      m_dxf.PopAll();
      m_dxf.PushAttrib();
      m_dxf.MemberDimension();
      DrawDxfEccHorDimensionForFrontView();
      m_dxf.PopAttrib();
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    public void cdxfDimSetbackForTopView(int Id, double Size)
    {
      // A setback within tolerance gets no dimension.
      if (Math.Abs(GetSetback()) < ZERO)
      {
        return;
      }
      m_dxf.PushAttrib();
      m_dxf.MemberDimension();
      // The dimension line sits at y = -bfTop/2 / cos(skew). For example, bfTop 8 gives -4 at skew
      // 0 and -8 at skew 60.
      var obj = new RDimensionValues(m_dxf, Id, 0, -GetSection().bfTop / 2 / m_data.CosSkew);
      // Dimensions the setback along x with variable 14 at location 0, drawn with the given Size.
      obj.DrawInX(GetSetback(), Size, m_onDxfVariable, 0, 14);
      m_dxf.PopAttrib();
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    public void cdxfDimSetbackForTwoBeamsTopView(int Id, double Size)
    {
      if (Math.Abs(GetSetback()) < ZERO)
      {
        return;
      }
      // Uses PushAll because this version also translates, whereas the single-beam version only
      // pushes attributes.
      m_dxf.PushAll();
      m_dxf.MemberDimension();
      // Starts one setback to the left and spans twice the setback, covering a setback on each
      // side of the origin; for example, setback 0.5 runs from -0.5 to 0.5.
      m_dxf.Translate(-GetSetback(), 0);
      var obj = new RDimensionValues(m_dxf, Id, 0, -GetSection().bfTop / 2 / m_data.CosSkew);
      obj.DrawInX(GetSetback() * 2, Size, m_onDxfVariable, 0, 14);
      m_dxf.PopAll();
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    public void cdxfDimSetbackForLateralView(int Id, double Size, bool editdata)
    {
      if (Math.Abs(GetSetback()) < ZERO)
      {
        return;
      }
      m_dxf.PushAttrib();
      m_dxf.MemberDimension();
      // The dimension line sits at the bottom edge of the sloped beam, raised by the bottom cope
      // depth. For example, depth 12, slope 0 and dc2 2 give y = -4.
      var obj = new RDimensionValues(m_dxf, Id, 0, -(GetSectionDepth() / 2) / m_data.CosSlope + m_coped.dc2);
      // With editdata, the variable callback and variable 14 are attached; otherwise a plain
      // dimension is drawn. Both use the negated Size.
      if (editdata)
      {
        obj.DrawInX(GetSetback(), -Size, m_onDxfVariable, 0, 14);
      }
      else
      {
        obj.DrawInX(GetSetback(), -Size);
      }
      m_dxf.PopAttrib();
    }
    //---------------------------------------------------------------------------------------------------------------------

    //---------------------------------------------------------------------------------------------------------------------
    public void cdxfDimSetbackForTwoBeamsLateralView(int Id, double Size)
    {
      if (Math.Abs(GetSetback()) < ZERO)
      {
        return;
      }
      m_dxf.PushAll();
      m_dxf.MemberDimension();
      m_dxf.Translate(-GetSetback(), 0);
      // Uses the same bottom-edge height as the single-beam lateral dimension, but spans two
      // setbacks from -setback.
      var obj = new RDimensionValues(m_dxf, Id, 0, -(GetSectionDepth() / 2) / m_data.CosSlope + m_coped.dc2);
      obj.DrawInX(GetSetback() * 2, -Size, m_onDxfVariable, 0, 14);
      m_dxf.PopAll();
    }
    //---------------------------------------------------------------------------------------------------------------------

    //--------------------------------------------------------------------------------------
    public void ConsiderHalfLengthForDrawing(bool value)
    {
      // Must be set before the draw calls, because every length-derived position reads it at draw
      // time.
      m_considerHalfLength = value;
    }
    //---------------------------------------------------------------------------------------------------------------------
    #endregion
  }
}
