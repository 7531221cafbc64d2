/*
 * Draws the top, lateral and front DXF views of a beam splice made of one plate, or two when
 * DoublePlate is set, that joins a left and a right beam, each side bolted or welded, along with
 * the dimensions, weld marks and material leaders for each view. The protected overrides fill the
 * template's per-view hooks, and each one fans out to private left and right helpers. Those
 * helpers read the drawing-info objects given to the constructor and draw through one shared IDxf.
 * Left-side geometry lies at negative x and right-side geometry at positive x. Per-side dimension
 * ids are the beam location plus a base id. Most helpers wrap their translations and flips in
 * PushMatrix/PopMatrix, so the offsets stay local to that helper.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using System;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
  internal class SinglePlateSpliceConnectorDXF : TConnectorTemplateDXF
  {
    #region Fields

    /// <summary>
    /// Drawing target shared by every helper and by the bolt, bolt-info and weld helper objects
    /// created in the constructor.
    /// </summary>
    private readonly IDxf m_dxf;
    /// <summary>
    /// Supplies the fixed X/Y origin of each view, returned unchanged by the GetDxfEccentricity*
    /// overrides.
    /// </summary>
    private readonly RViewPositionsDXF m_viewPositions;

    /// <summary>
    /// Beam sections, setback, plate position, user thickness and connector types; read by almost
    /// every helper.
    /// </summary>
    private readonly SinglePlateSpliceMembersDrawingInfo m_membersInfo;
    private readonly SinglePlateBeamSpliceDrawingInfo m_singlePlateInfo;
    private readonly SinglePlateBeamSpliceBoltDrawingInfo m_boltInfo;
    private readonly SinglePlateBeamSpliceWeldDrawingInfo m_weldInfo;
    /// <summary>
    /// Added to base ids to form the left beam's complete command ids, and passed as the location
    /// argument of every left-side variable and dimension.
    /// </summary>
    private readonly int m_leftBeamLocation;
    /// <summary>
    /// Right-beam counterpart of m_leftBeamLocation, used the same way for right-side ids and
    /// variables.
    /// </summary>
    private readonly int m_rightBeamLocation;

    private readonly TDxfBolted m_dxfBolted;
    /// <summary>
    /// Left and right bolt-info helpers are separate instances because each is built with its own
    /// beam location and receives its own variables callback before drawing.
    /// </summary>
    private readonly TDxfBoltedInfo m_dxfBoltedLeftInfo;
    private readonly TDxfBoltedInfo m_dxfBoltedRightInfo;
    private readonly TDxfWelded m_dxfWelded;

    /// <summary>
    /// When false, both plate-width dimension helpers return at once without drawing.
    /// </summary>
    private readonly bool m_existsPlateWidthDxfVariable;
    /// <summary>
    /// Gates the bolt-info blocks in the top view; the edge-to-bolt dimensions are drawn whether or
    /// not this is set.
    /// </summary>
    private readonly bool m_existsBoltInfoDxfVariables;
    /// <summary>
    /// When true, the top-view transverse and plate-width dimensions are shifted by half the member
    /// setback, so they measure from the gap edge instead of the splice centreline.
    /// </summary>
    private readonly bool m_measureInternalTransversallDistanceToEdgeOnly;

    #endregion Fields

    #region Methods -Private

    /// <summary>
    /// Plates sit against the thicker web, so the top and front views offset them by this value.
    /// For example, webs of 0.40 and 0.55 give 0.55.
    /// </summary>
    private double GetBiggerBeamWebThickness()
    {
      return MathEx.Max(m_membersInfo.SectionLeftBeam.tw, m_membersInfo.SectionRightBeam.tw);
    }

    /// <summary>
    /// Forms a per-beam id by adding the beam location to a base id. For example, base 169 with
    /// location 1000 gives 1169. The right-beam version does the same with the right location, so
    /// the two sides never share an id unless the locations are equal.
    /// </summary>
    private int GetLeftBeamCompleteCommandID(int Id)
    {
      return Id + m_leftBeamLocation;
    }

    private int GetRightBeamCompleteCommandID(int Id)
    {
      return Id + m_rightBeamLocation;
    }

    
    private double GetLeftSectionBfTop()
    {
      if (m_membersInfo.SectionLeftBeam.Shape != SectionShapes.I)
        return m_membersInfo.SectionLeftBeam.bf;
      return m_membersInfo.SectionLeftBeam.bfTop;
    }

    private double GetLeftSectionBfBot()
    {
      if (m_membersInfo.SectionLeftBeam.Shape != SectionShapes.I)
        return m_membersInfo.SectionLeftBeam.bf;
      return m_membersInfo.SectionLeftBeam.bfBot;
    }

    private double GetRightSectionBfTop()
    {
      if (m_membersInfo.SectionRightBeam.Shape != SectionShapes.I)
        return m_membersInfo.SectionRightBeam.bf;
      return m_membersInfo.SectionRightBeam.bfTop;
    }

    private double GetRightSectionBfBot()
    {
      if (m_membersInfo.SectionRightBeam.Shape != SectionShapes.I)
        return m_membersInfo.SectionRightBeam.bf;
      return m_membersInfo.SectionRightBeam.bfBot;
    }

    #region Draw Common

    /// <summary>
    /// Callback assigned to the left bolt-info helper before it draws. It pushes five text
    /// variables, from the bolt count and the language strings, into the numbered slots under the
    /// left beam location. It does nothing when no variable handler is attached. The bolt count is
    /// joined to the label text with string concatenation.
    /// </summary>
    private void PonDxfVariablesForInfoBoltLeftBeam(object Sender, int BoltsCount)
    {
      if (OnDxfVariable == null) return;
      OnDxfVariable(m_leftBeamLocation, 6, BoltsCount + LanguageDXF.Bolts, string.Empty);
      OnDxfVariable(m_leftBeamLocation, 9, LanguageDXF.ConnectorHoleType, string.Empty);
      OnDxfVariable(m_leftBeamLocation, 10, LanguageDXF.DirectionSlot, string.Empty);
      OnDxfVariable(m_leftBeamLocation, 7, LanguageDXF.BeamHoleType, string.Empty);
      OnDxfVariable(m_leftBeamLocation, 8, LanguageDXF.DirectionSlot, string.Empty);
    }

    /// <summary>
    /// Right-beam twin of the callback above. It writes the same five slots, but under the right
    /// beam location.
    /// </summary>
    private void PonDxfVariablesForInfoBoltRightBeam(object Sender, int BoltsCount)
    {
      if (OnDxfVariable == null) return;
      OnDxfVariable(m_rightBeamLocation, 6, BoltsCount + LanguageDXF.Bolts, string.Empty);
      OnDxfVariable(m_rightBeamLocation, 9, LanguageDXF.ConnectorHoleType, string.Empty);
      OnDxfVariable(m_rightBeamLocation, 10, LanguageDXF.DirectionSlot, string.Empty);
      OnDxfVariable(m_rightBeamLocation, 7, LanguageDXF.BeamHoleType, string.Empty);
      OnDxfVariable(m_rightBeamLocation, 8, LanguageDXF.DirectionSlot, string.Empty);
    }

    /// <summary>
    /// Base size for leader and dimension offsets, taken from the left beam depth. A depth below
    /// MathEx.ZERO falls back to ten inches in the global unit system, so offsets never collapse to
    /// zero or flip sign.
    /// </summary>
    private double GetHorizontalSizeForDims()
    {
      var horSize = m_membersInfo.SectionLeftBeam.d;
      if (horSize < MathEx.ZERO)
        horSize = 10.0 * GlobalUnitSystem.Length.In;
      return horSize;
    }

    /// <summary>
    /// Largest of the left beam's depth and both flange widths. For example, d = 18, bfTop = 7.5
    /// and bfBot = 7.5 give 18. When there is no left section it uses half the horizontal size
    /// instead. Callers divide the result by 3 or 4 to space dimension lines.
    /// </summary>
    private double GetVerticalSizeForDims()
    {
      return (m_membersInfo.SectionLeftBeam != null)
        ? MathEx.Max(m_membersInfo.SectionLeftBeam.d, GetLeftSectionBfTop(), GetLeftSectionBfBot())
        : GetHorizontalSizeForDims() / 2.0;
    }

    /// <summary>
    /// Puts later weld output on the weld layer, inside the geometry group, with the weld dimension
    /// colour. Callers wrap this in PushAttrib/PopAttrib so the change does not leak.
    /// </summary>
    private void SetWeldedProperties()
    {
      m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
      m_dxf.Layer(LanguageDXF.DxfLayerWelds);
      m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
    }

    /// <summary>
    /// Draws a butt-weld symbol at StartPoint with the weld layer and colour, then restores the
    /// previous attributes. Only FullPenetration and PartialPenetration draw anything; any other
    /// WeldType emits nothing. Only the partial variant takes Location, VarName and the variable
    /// callback.
    /// </summary>
    private void DrawDxfButtWeldBasic(xyz StartPoint, bool RightSide, int Location, int VarName, WeldTypeDraw WeldType)
    {
      m_dxf.PushAttrib();
      SetWeldedProperties();

      switch (WeldType)
      {
        case WeldTypeDraw.FullPenetration:
          m_dxf.dxfWeldFullPenetration(StartPoint, RightSide);
          break;

        case WeldTypeDraw.PartialPenetration:
          m_dxf.dxfWeldPartialPenetration(StartPoint, RightSide, Location, VarName, OnDxfVariable);
          break;
      }

      m_dxf.PopAttrib();
    }

    
    /// <summary>
    /// Builds a fresh TDxfWelded with the requested symbol for each call, then draws a fillet weld
    /// leader along Points. Location and VarName are forwarded so the weld's text lands in the
    /// right variable slot.
    /// </summary>
    private void DrawDxfWeldFilletBasic(xyz[] Points, int Location, int VarName, int Symbol)
    {
      m_dxf.PushMatrix();

      var Weld = new TDxfWelded(m_dxf, Symbol, OnDxfVariable);
      Weld.dxfWeldFilletWithLeader(Points, Location, VarName);

      m_dxf.PopMatrix();
    }

    #endregion Draw Common

    #region DrawTopView

    /// <summary>
    /// Start point of the left transverse dimension, on the outer face of the left plate (y = tw/2
    /// + plate thickness). When edge-only measuring is on, x moves by -Setback/2, so the dimension
    /// begins at the left gap edge.
    /// </summary>
    private xyz GetTopViewLeftBeamDistWeldedToBoltedStartPositionDimension()
    {
      var Setback = 0.0;
      if (m_measureInternalTransversallDistanceToEdgeOnly == true)
        Setback = -m_membersInfo.Setback / 2;

      return new xyz(Setback,
                     (m_membersInfo.SectionLeftBeam.tw / 2) + m_singlePlateInfo.Thickness);
    }

    /// <summary>
    /// Offset from the start point to the innermost left bolt column. It starts at the plate's
    /// outer edge, moves in by the edge distance, then across (NCols - 1) spacings. For example,
    /// width 12, LeH 2 and 3 columns at 3 give -12 + 2 + 6 = -4. When edge-only measuring is on,
    /// Setback/2 is added to cancel the start shift.
    /// </summary>
    private xyz GetTopViewLeftBeamDistWeldedToBoltedTopViewPositionTwoDimension()
    {
      var Setback = 0.0;
      if (m_measureInternalTransversallDistanceToEdgeOnly == true)
        Setback = m_membersInfo.Setback / 2;

      return new xyz(-m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH +
                     (m_boltInfo.SinglePlateLeftNCols - 1) * m_boltInfo.SinglePlateLeftTransverseSpacing + Setback,
                     0.0);
    }

    /// <summary>
    /// Right-side mirror of the left start point. It sits below the web at y = -(tw/2 + plate
    /// thickness) and, in edge-only mode, shifts +Setback/2.
    /// </summary>
    private xyz GetTopViewRightBeamDistWeldedToBoltedStartPositionDimension()
    {
      var Setback = 0.0;
      if (m_measureInternalTransversallDistanceToEdgeOnly == true)
        Setback = m_membersInfo.Setback / 2;

      return new xyz(Setback,
                     -((m_membersInfo.SectionRightBeam.tw / 2) + m_singlePlateInfo.Thickness));
    }

    /// <summary>
    /// Mirror of the left offset, running from the right plate's outer edge inward. For example,
    /// width 12, LeH 2 and 3 columns at 3 give 12 - 2 - 6 = 4. Subtracting Setback/2 balances the
    /// start shift.
    /// </summary>
    private xyz GetTopViewRightBeamDistWeldedToBoltedTopViewPositionTwoDimension()
    {
      var Setback = 0.0;
      if (m_measureInternalTransversallDistanceToEdgeOnly == true)
        Setback = m_membersInfo.Setback / 2;

      return new xyz(m_singlePlateInfo.PlateWidthOnRightBeam - m_singlePlateInfo.SinglePlateRightLeH -
                    (m_boltInfo.SinglePlateRightNCols - 1) * m_boltInfo.SinglePlateRightTransverseSpacing -
                     Setback,
                     0.0);
    }

    /// <summary>
    /// Top view of the left bolts. The grid is rotated -90 degrees and then moved to the outermost
    /// bolt column; Rotate and Translate do not commute, so swapping them places the bolts
    /// elsewhere. A single plate adds a half-thickness offset, while a double plate stays centred.
    /// </summary>
    private void DrawTopViewLeftBeamBolts()
    {
      m_dxf.PushMatrix();
      m_dxf.Rotate(-90.0);
      m_dxf.Translate(m_singlePlateInfo.DoublePlate == true ? 0 : m_singlePlateInfo.Thickness / 2,
                      -m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH);

      m_dxfBolted.dxfRectangularBolts(m_boltInfo.SinglePlateLeftNCols,
                                      m_boltInfo.SinglePlateLeftTransverseSpacing,
                                      m_boltInfo.SinglePlateLeftBoltDiameter,
                                      m_membersInfo.ConnectedMembersThickness);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Same as the left version, but it starts at the right plate's outermost column and uses a
    /// negative transverse spacing, so the columns step back toward the splice.
    /// </summary>
    private void DrawTopViewRightBeamBolts()
    {
      m_dxf.PushMatrix();
      m_dxf.Rotate(-90.0);
      m_dxf.Translate(m_singlePlateInfo.DoublePlate == true ? 0 : m_singlePlateInfo.Thickness / 2,
                      m_singlePlateInfo.PlateWidthOnRightBeam - m_singlePlateInfo.SinglePlateRightLeH);

      m_dxfBolted.dxfRectangularBolts(m_boltInfo.SinglePlateRightNCols,
                                      -(m_boltInfo.SinglePlateRightTransverseSpacing),
                                      m_boltInfo.SinglePlateRightBoltDiameter,
                                      m_membersInfo.ConnectedMembersThickness);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the right filler beside the web, centred on half the plate width and pushed out by the
    /// larger of the web and the user beam thickness. The dashed portion is set by max(0, width -
    /// Setback). For example, width 10 and setback 1 give 9, passed as -9. A setback wider than the
    /// plate gives 0. The colour is set without PushAttrib, so it stays in effect after PopMatrix.
    /// </summary>
    private void DrawTopViewRightFiller()
    {
      m_dxf.PushMatrix();
      m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
      m_dxf.Translate((m_singlePlateInfo.PlateWidthOnRightBeam / 2),
                      -(MathEx.Max(m_membersInfo.SectionRightBeam.tw, m_membersInfo.UserBeamThickness) +
                        m_singlePlateInfo.FillerThickness) / 2);
      

      double setback = MathEx.Max(0, m_singlePlateInfo.PlateWidthOnRightBeam - m_membersInfo.Setback);

      m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateInfo.PlateWidthOnRightBeam,
                                       m_singlePlateInfo.FillerThickness,
                                       -setback, false);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Left mirror of the right filler. It is translated to negative x and flipped horizontally
    /// before drawing, so the same plate routine produces the left-facing outline.
    /// </summary>
    private void DrawTopViewLeftFiller()
    {
      m_dxf.PushMatrix();
      m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
      m_dxf.Translate(-(m_singlePlateInfo.PlateWidthOnLeftBeam / 2),
                      -(MathEx.Max(m_membersInfo.SectionLeftBeam.tw, m_membersInfo.UserBeamThickness) +
                        m_singlePlateInfo.FillerThickness) / 2);

      double setback = MathEx.Max(0, m_singlePlateInfo.PlateWidthOnLeftBeam - m_membersInfo.Setback);
      m_dxf.FlipHorizontal();
      m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateInfo.PlateWidthOnLeftBeam,
                                       m_singlePlateInfo.FillerThickness,
                                       -setback, false);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the left plate centred half its width to the left, offset from the centreline by half
    /// the larger of the thicker web and the user beam thickness, plus half the plate thickness.
    /// The dashed part follows the same max(0, width - Setback) rule as the fillers.
    /// </summary>
    private void DrawTopViewLeftSinglePlate()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(-(m_singlePlateInfo.PlateWidthOnLeftBeam / 2),
                       -(MathEx.Max(GetBiggerBeamWebThickness(), m_membersInfo.UserBeamThickness) + m_singlePlateInfo.Thickness)
                       / 2);



      double setback = MathEx.Max(0, m_singlePlateInfo.PlateWidthOnLeftBeam - m_membersInfo.Setback);
      m_dxf.FlipHorizontal();
      m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateInfo.PlateWidthOnLeftBeam,
                                       m_singlePlateInfo.Thickness,
                                       -setback, false);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Right plate, placed the same way as the left one but without the horizontal flip.
    /// </summary>
    private void DrawTopViewRightSinglePlate()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate((m_singlePlateInfo.PlateWidthOnRightBeam / 2),
                       -(MathEx.Max(GetBiggerBeamWebThickness(), m_membersInfo.UserBeamThickness) + m_singlePlateInfo.Thickness)
                       / 2);
      


      double setback = MathEx.Max(0, m_singlePlateInfo.PlateWidthOnRightBeam - m_membersInfo.Setback);
      m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateInfo.PlateWidthOnRightBeam,
                                       m_singlePlateInfo.Thickness,
                                       -setback, false);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Bolt-info block for the right beam, anchored at the outermost right bolt column on the web
    /// face. The variables callback is assigned before Draw so the helper can fill the right-beam
    /// slots. The total bolt count passed is rows × columns, for example 4 × 2 = 8.
    /// </summary>
    private void DrawTopViewRightBeamBoltInfoDimension()
    {
      m_dxf.PushMatrix();

      var Start = new xyz(m_singlePlateInfo.PlateWidthOnRightBeam - m_singlePlateInfo.SinglePlateRightLeH,
                          m_membersInfo.SectionRightBeam.tw / 2);

      m_dxf.PushAttrib();
      m_dxf.ConnectorDimension();
      m_dxfBoltedRightInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltRightBeam;
      m_dxfBoltedRightInfo.Draw(26, Start,
                                3.0 * GlobalUnitSystem.Length.In,
                                5.0 * GlobalUnitSystem.Length.In,
                                m_boltInfo.SinglePlateRightNRows * m_boltInfo.SinglePlateRightNCols);
      m_dxf.PopAttrib();

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Left bolt-info block. It is anchored at the outermost left column one full web thickness
    /// below the centreline, and uses negated leader offsets so the block sits on the opposite side
    /// from the right one. The callback is assigned before drawing.
    /// </summary>
    private void DrawTopViewLeftBeamBoltInfoDimension()
    {
      m_dxf.PushMatrix();

      var Start = new xyz(-m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH,
                          -m_membersInfo.SectionLeftBeam.tw);

      m_dxf.PushAttrib();
      m_dxf.ConnectorDimension();
      m_dxfBoltedLeftInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltLeftBeam;
      m_dxfBoltedLeftInfo.Draw(26, Start,
                               -3.0 * GlobalUnitSystem.Length.In,
                               -5.0 * GlobalUnitSystem.Length.In,
                               m_boltInfo.SinglePlateLeftNRows * m_boltInfo.SinglePlateLeftNCols);

      m_dxf.PopAttrib();

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Left transverse dimension from the plate face to the bolt group, using the start and offset
    /// points computed above. It is drawn at a third of the vertical reference size.
    /// </summary>
    private void DrawTopViewLeftBeamDistBeamEdgeToBoltDimension()
    {
      m_dxf.PushMatrix();

      m_dxf.dxfConnectionDim(OnDxfVariable, GetLeftBeamCompleteCommandID(169),
                             m_leftBeamLocation, 84, 
                             GetTopViewLeftBeamDistWeldedToBoltedStartPositionDimension(),
                             GetTopViewLeftBeamDistWeldedToBoltedTopViewPositionTwoDimension(),
                             GetVerticalSizeForDims() / 3.0);

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Right transverse dimension, with the same base id and variable number as the left one, but
    /// keyed by the right location.
    /// </summary>
    private void DrawTopViewRightBeamDistBeamEdgeToBoltDimension()
    {
      m_dxf.PushMatrix();

      m_dxf.dxfConnectionDim(OnDxfVariable, GetRightBeamCompleteCommandID(169),
                             m_rightBeamLocation, 84,
                             GetTopViewRightBeamDistWeldedToBoltedStartPositionDimension(),
                             GetTopViewRightBeamDistWeldedToBoltedTopViewPositionTwoDimension(),
                             GetVerticalSizeForDims() / 3.0);

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Right plate-width dimension. Its y level sits outside the plate, and the web half-thickness
    /// term changes when a user beam thickness exceeds the section web. For example, t = 0.5, tw =
    /// 0.4 and user thickness 0.6 give -(0.5 + 0.1) = -0.6; with user thickness 0.3 it gives -(0.5
    /// + 0.2) = -0.7. The dimension runs from +width back toward the centre, shortened by Setback/2
    /// in edge-only mode.
    /// </summary>
    private void DrawTopViewRightBeamPlateWidthDimension()
    {
      if (m_existsPlateWidthDxfVariable == false) return;

      m_dxf.PushMatrix();

      double yPosition;
      if (m_membersInfo.UserBeamThickness > m_membersInfo.SectionRightBeam.tw)
        yPosition = -(m_singlePlateInfo.Thickness + (m_membersInfo.UserBeamThickness - m_membersInfo.SectionRightBeam.tw) / 2);
      else
        yPosition = -(m_singlePlateInfo.Thickness + m_membersInfo.SectionRightBeam.tw / 2);
      var dimension = new RDimensionValues(m_dxf, GetRightBeamCompleteCommandID(108),
                                           m_singlePlateInfo.PlateWidthOnRightBeam, yPosition);

      double setback = 0.0;
      if (m_measureInternalTransversallDistanceToEdgeOnly == true)
        setback = m_membersInfo.Setback / 2;

      // The offset clears the top flange: half of bfTop minus the web-plus-plate face, plus two
      // inches. For example, bfTop 8, tw 0.4 and t 0.5 give -(4 - 0.7 + 2) = -5.3.
      dimension.DrawInX(-m_singlePlateInfo.PlateWidthOnRightBeam + setback,
                        -((GetRightSectionBfTop() / 2) - (m_membersInfo.SectionRightBeam.tw / 2 + m_singlePlateInfo.Thickness) + 2.0 * GlobalUnitSystem.Length.In),
                        OnDxfVariable, m_rightBeamLocation, 79);

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Left mirror of the plate-width dimension. It starts at -width and runs a positive length,
    /// less Setback/2 when edge-only measuring is on.
    /// </summary>
    private void DrawTopViewLeftBeamPlateWidthDimension()
    {
      if (m_existsPlateWidthDxfVariable == false) return;

      m_dxf.PushMatrix();

      double yPosition;
      if (m_membersInfo.UserBeamThickness > m_membersInfo.SectionLeftBeam.tw)
        yPosition = -(m_singlePlateInfo.Thickness + (m_membersInfo.UserBeamThickness - m_membersInfo.SectionLeftBeam.tw) / 2);
      else
        yPosition = -(m_singlePlateInfo.Thickness + m_membersInfo.SectionLeftBeam.tw / 2);

      var dimension = new RDimensionValues(m_dxf, GetLeftBeamCompleteCommandID(108),
                                           -m_singlePlateInfo.PlateWidthOnLeftBeam, yPosition);

      double setback = 0.0;
      if (m_measureInternalTransversallDistanceToEdgeOnly == true)
        setback = m_membersInfo.Setback / 2;

      dimension.DrawInX(m_singlePlateInfo.PlateWidthOnLeftBeam - setback,
                        -((GetLeftSectionBfTop() / 2) - (m_membersInfo.SectionLeftBeam.tw / 2 + m_singlePlateInfo.Thickness) + 2.0 * GlobalUnitSystem.Length.In),
                        OnDxfVariable, m_leftBeamLocation, 79);

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Chooses the start and end of the filler material leader. The leader starts from the left
    /// filler's mid-width if a left filler exists, otherwise from the right one, at the outer
    /// filler face. It ends below the widest flange of either beam, reaching 1.5 times further when
    /// a left filler exists. For example, widest flange 8 gives y = -12 with a left filler and -8
    /// without. The end x takes the side of the chosen filler.
    /// </summary>
    private void GetTopViewLeaderFillerPlateSectionMaterial(out xyz startPos, out xyz p1)
    {
      double pxStart = m_singlePlateInfo.HasLeftFiller == true ?
                                   -m_singlePlateInfo.PlateWidthOnLeftBeam / 2 :
                                   m_singlePlateInfo.PlateWidthOnRightBeam / 2;

      double pyStart = m_singlePlateInfo.HasLeftFiller == true ?
                                -m_membersInfo.SectionLeftBeam.tw / 2 - m_singlePlateInfo.FillerThickness :
                                -m_membersInfo.SectionRightBeam.tw / 2 - m_singlePlateInfo.FillerThickness;

      double pyEnd = -MathEx.Max(GetLeftSectionBfTop(), GetLeftSectionBfBot(),
                                 GetRightSectionBfTop(), GetRightSectionBfBot()) *
                    (m_singlePlateInfo.HasLeftFiller == true ? 1.5 : 1.0);

      startPos = new xyz(pxStart, pyStart);
      p1 = new xyz(m_singlePlateInfo.HasLeftFiller == true ? -GetHorizontalSizeForDims() / 3 : GetHorizontalSizeForDims() / 3, pyEnd);
    }

    /// <summary>
    /// Draws the filler material leader under the right beam's id and location. The description is
    /// built from plate length, right plate width and filler thickness, so the label is the same
    /// whichever filler the leader starts at. The text colour change sits inside its own matrix
    /// push.
    /// </summary>
    private void DrawTopViewFillerPlateSectionDimension()
    {
      m_dxf.PushMatrix();
      xyz startPos;
      xyz p1;
      GetTopViewLeaderFillerPlateSectionMaterial(out startPos, out p1);

      m_dxf.PushMatrix();
      m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);

      m_dxf.cdxfLeaderHyphen(GetRightBeamCompleteCommandID(9), // Sección del Material
                               startPos, p1.x, p1.y, OnDxfVariable,
                               new[] { m_rightBeamLocation },
                               new[] { 54 },
                               PlateTools.BuildPlateDescription(m_singlePlateInfo.PlateLength,
                                                                m_singlePlateInfo.PlateWidthOnRightBeam,
                                                                m_singlePlateInfo.FillerThickness));
      m_dxf.PopMatrix();

      m_dxf.PopMatrix();
    }

    
    /// <summary>
    /// Draws top-view bolts only on sides whose connector is Bolted; welded sides get none here.
    /// </summary>
    private void DrawTopViewBolts()
    {
      m_dxf.PushMatrix();

      if (m_membersInfo.LeftBeamConnectorType == ConnectionTypes.Bolted)
        DrawTopViewLeftBeamBolts();

      if (m_membersInfo.RightBeamConnectorType == ConnectionTypes.Bolted)
        DrawTopViewRightBeamBolts();

      m_dxf.PopMatrix();
    }

    
    /// <summary>
    /// Draws the left and right plates. When DoublePlate is set, both are drawn again under a
    /// vertical flip to place the second plate on the far side of the web, inside a nested push so
    /// the flip is undone before the outer pop.
    /// </summary>
    private void DrawTopViewSinglePlates()
    {
      m_dxf.PushMatrix();
      DrawTopViewLeftSinglePlate();
      DrawTopViewRightSinglePlate();

      if (m_singlePlateInfo.DoublePlate == true)
      {
        m_dxf.PushMatrix();
        m_dxf.FlipVertical();
        DrawTopViewLeftSinglePlate();
        DrawTopViewRightSinglePlate();
        m_dxf.PopMatrix();
      }
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Each filler is drawn once and then again after a vertical flip, giving one on each side of
    /// the web. The flips share one push, so when both fillers exist the right pair starts in the
    /// flipped state left by the left pair. Each pair still yields both mirrored copies.
    /// </summary>
    private void DrawTopViewFillers()
    {
      m_dxf.PushMatrix();
      if (m_singlePlateInfo.HasLeftFiller == true)
      {
        DrawTopViewLeftFiller();

        m_dxf.FlipVertical();
        DrawTopViewLeftFiller();
      }

      if (m_singlePlateInfo.HasRightFiller == true)
      {
        DrawTopViewRightFiller();
        m_dxf.FlipVertical();
        DrawTopViewRightFiller();
      }
      m_dxf.PopMatrix();
    }

    #endregion DrawTopView 
    #region DrawLateralView

    /// <summary>
    /// The left plate outline is always drawn; bolts are added only when the left side is bolted.
    /// </summary>
    private void DrawLateralViewLeftSide()
    {
      DrawLateralViewLeftSinglePlate();

      if (m_membersInfo.LeftBeamConnectorType == ConnectionTypes.Bolted)
        DrawLateralViewLeftBeamBolts();
    }

    private void DrawLateralViewRightSide()
    {
      DrawLateralViewRightSinglePlate();  
      if (m_membersInfo.RightBeamConnectorType == ConnectionTypes.Bolted)
        DrawLateralViewRightBeamBolts();
    }

    /// <summary>
    /// Left-side lateral dimensions: plate length first, then bolt or weld dimensions, chosen by
    /// the connector type inside the called helper.
    /// </summary>
    private void DrawLateralViewLeftSideDimension()
    {
      DrawLateralViewLeftPlateLengthDimension();
      DrawLateralViewLeftBeamBoltsDimensions();
    }

    private void DrawLateralViewRightSideDimension()
    {
      DrawLateralViewRightPlateLengthDimension();
      DrawLateralViewRightBeamBoltsDimension();
    }

    /// <summary>
    /// Places the grid at the left plate's outermost column and top bolt row (plate centre +
    /// length/2 - LeV). For example, length 12 and LeV 1.5 give PlatePositionOnBeam + 4.5. The
    /// negative longitudinal spacing steps the rows downward, and the positive transverse spacing
    /// steps toward the splice.
    /// </summary>
    private void DrawLateralViewLeftBeamBolts()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(-m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH,
                       m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLength / 2 - m_singlePlateInfo.SinglePlateLeftLeV);

      m_dxfBolted.dxfCircularBolts(m_boltInfo.SinglePlateLeftNRows,
                                   m_boltInfo.SinglePlateLeftNCols,
                                   -m_boltInfo.SinglePlateLeftLongitudinalSpacing,
                                   m_boltInfo.SinglePlateLeftTransverseSpacing,
                                   m_boltInfo.SinglePlateLeftBoltDiameter);
      m_dxf.PopMatrix();
    }

    

    /// <summary>
    /// Right counterpart of the grid placement. Both spacings are negative, so the rows go down and
    /// the columns go back toward the splice from the right outer column.
    /// </summary>
    private void DrawLateralViewRightBeamBolts()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(m_singlePlateInfo.PlateWidthOnRightBeam - m_singlePlateInfo.SinglePlateRightLeH,
                       m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLength / 2 - m_singlePlateInfo.SinglePlateRightLeV);

      m_dxfBolted.dxfCircularBolts(m_boltInfo.SinglePlateRightNRows,
                                   m_boltInfo.SinglePlateRightNCols,
                                   -m_boltInfo.SinglePlateRightLongitudinalSpacing,
                                   -m_boltInfo.SinglePlateRightTransverseSpacing,
                                   m_boltInfo.SinglePlateRightBoltDiameter);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Vertical edge distance on the left side, measured from the plate's top edge, above the outer
    /// column, down by LeV to the top bolt row.
    /// </summary>
    private void DrawLateralViewLeftBeamVerticalEdgeDimension()
    {
      
      m_dxf.PushMatrix();
      var start = new xyz(-m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH,
                          (m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLength / 2));

      var pointTwoDimension = new xyz(0, -m_singlePlateInfo.SinglePlateLeftLeV);

      m_dxf.dxfConnectionDim(OnDxfVariable, GetLeftBeamCompleteCommandID(199),
                             m_leftBeamLocation, 4,
                             start, pointTwoDimension, GetVerticalSizeForDims() / 4.0);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Horizontal edge distance on the left side, measured from the top-left bolt back by LeH to
    /// the plate's outer edge at -width. It uses the same base id as the vertical edge dimension
    /// but a different variable number.
    /// </summary>
    private void DrawLateralViewLeftBeamHorizontalEdgeDimension()
    {
      m_dxf.PushMatrix();
      var start = new xyz(-m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH,
                          (m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLength / 2) - m_singlePlateInfo.SinglePlateLeftLeV);

      var pointTwoDimension = new xyz(-m_singlePlateInfo.SinglePlateLeftLeH, 0);

      m_dxf.dxfConnectionDim(OnDxfVariable, GetLeftBeamCompleteCommandID(199),
                             m_leftBeamLocation, 5,
                             start, pointTwoDimension, GetVerticalSizeForDims() / 4.0);
      m_dxf.PopMatrix();

    }

    /// <summary>
    /// Right vertical edge distance, measured upward by LeV from the top bolt row to the plate's
    /// top edge. This is the reverse direction of the left-side dimension.
    /// </summary>
    private void DrawLateralViewRightBeamVerticalEdgeDimension()
    {
      m_dxf.PushMatrix();
      var start = new xyz(m_singlePlateInfo.PlateWidthOnRightBeam - m_singlePlateInfo.SinglePlateRightLeH,
                          (m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLength / 2) - m_singlePlateInfo.SinglePlateRightLeV);
      
      var pointTwoDimension = new xyz(0, m_singlePlateInfo.SinglePlateRightLeV);

      m_dxf.dxfConnectionDim(OnDxfVariable, GetRightBeamCompleteCommandID(199),
                             m_rightBeamLocation, 4,
                             start, pointTwoDimension, GetVerticalSizeForDims() / 4.0);
      
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Right horizontal edge distance, measured from the plate's outer edge at +width inward by LeH
    /// to the outer bolt column, at the top bolt row's height.
    /// </summary>
    private void DrawLateralViewRightBeamHorizontalEdgeDimension()
    {
      m_dxf.PushMatrix();
      
      var start = new xyz(m_singlePlateInfo.PlateWidthOnRightBeam,
                          m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLength / 2 - m_singlePlateInfo.SinglePlateRightLeV);
      var pointTwoDimension = new xyz(-m_singlePlateInfo.SinglePlateRightLeH, 0);

      m_dxf.dxfConnectionDim(OnDxfVariable, GetRightBeamCompleteCommandID(199),
                             m_rightBeamLocation,
                             5, start, pointTwoDimension, GetVerticalSizeForDims() / 4.0);


      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Bolted right sides get the edge and spacing dimensions. Welded right sides get the weld
    /// setback and weld symbol instead. Both branches run inside one matrix push.
    /// </summary>
    private void DrawLateralViewRightBeamBoltsDimension()
    {
      m_dxf.PushMatrix();
      if (m_membersInfo.RightBeamConnectorType == ConnectionTypes.Bolted)
      {
        DrawLateralViewRightBeamVerticalEdgeDimension();
        DrawLateralViewRightBeamHorizontalEdgeDimension();
        DrawLateralViewRightBeamSpaVDimension();
        DrawLateralViewRightBeamSpaHDimension();
      }
      else
      {
        DrawLateralViewRightWeldSetbackDimension();
        DrawLateralViewRightWeldDimension();
      }
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Left-side counterpart: edge and spacing dimensions when bolted, weld setback and weld symbol
    /// otherwise.
    /// </summary>
    private void DrawLateralViewLeftBeamBoltsDimensions()
    {
      m_dxf.PushMatrix();
      if (m_membersInfo.LeftBeamConnectorType == ConnectionTypes.Bolted)
      {
        DrawLateralViewLeftBeamVerticalEdgeDimension();
        DrawLateralViewLeftBeamHorizontalEdgeDimension();
        DrawLateralViewLeftBeamSpaVDimension();
        DrawLateralViewLeftBeamSpaHDimension();
      }
      else
      {
        DrawLateralViewLeftWeldSetbackDimension();
        DrawLateralViewLeftWeldDimension();
      }
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Lateral left plate drawn at plate height, with the left edge omitted by the drawing routine.
    /// The horizontal flip makes that omitted side face the splice, so the left and right outlines
    /// meet at the centre without a doubled line.
    /// </summary>
    private void DrawLateralViewLeftSinglePlate()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(-m_singlePlateInfo.PlateWidthOnLeftBeam / 2, m_membersInfo.PlatePositionOnBeam);
      m_dxf.FlipHorizontal();
      m_dxf.cdxfGeneralPlateWithoutLeftSide(m_singlePlateInfo.PlateWidthOnLeftBeam, m_singlePlateInfo.PlateLength);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Right lateral plate, unflipped, so its omitted side also faces the splice centre.
    /// </summary>
    private void DrawLateralViewRightSinglePlate()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(m_singlePlateInfo.PlateWidthOnRightBeam / 2, m_membersInfo.PlatePositionOnBeam);
      m_dxf.cdxfGeneralPlateWithoutLeftSide(m_singlePlateInfo.PlateWidthOnRightBeam, m_singlePlateInfo.PlateLength);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Gap dimension between the two beam ends. It is skipped when the absolute setback is below
    /// MathEx.ZERO. After translating by -Setback, the dimension starts at Setback/2 with a length
    /// of Setback, at half the deeper beam's depth below the reference line.
    /// </summary>
    private void DrawLateralViewMembersSetback()
    {
      if (Math.Abs(m_membersInfo.Setback) < MathEx.ZERO) return;
      m_dxf.PushMatrix();

      m_dxf.Translate(-m_membersInfo.Setback, 0.0);
      var dimension = new RDimensionValues(m_dxf, 0, // Distancia del Gap
                                           m_membersInfo.Setback / 2,
                                          -(MathEx.Max(m_membersInfo.SectionLeftBeam.d, m_membersInfo.SectionRightBeam.d) / 2));

      dimension.DrawInX(m_membersInfo.Setback, 
                        -8.0 * GlobalUnitSystem.Length.In, OnDxfVariable, 0, 14);

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Shared endpoint for the weld leaders on one side. It lies two inches beyond half that beam's
    /// depth and five inches above half the plate length. Using the same point for the fillet
    /// symbol and both plate leaders makes all three lines meet.
    /// </summary>
    private xyz GetLateralViewCommonPoint(bool leftBeam)
    {
      if (leftBeam == true)
        return new xyz(-(m_membersInfo.SectionLeftBeam.d / 2 + 2.0 * GlobalUnitSystem.Length.In),
                        m_singlePlateInfo.PlateLength / 2 + 5.0 * GlobalUnitSystem.Length.In);

      return new xyz(m_membersInfo.SectionRightBeam.d / 2 + 2.0 * GlobalUnitSystem.Length.In,
                     m_singlePlateInfo.PlateLength / 2 + 5.0 * GlobalUnitSystem.Length.In);
    }

    /// <summary>
    /// Weld callout for a welded left side. The fillet leader runs from the plate's outer edge at
    /// plate height to the common point. Two more leaders run from the plate's mid-width at its top
    /// and bottom edges to the same point.
    /// </summary>
    private void DrawLateralViewLeftWeldDimension()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(-m_singlePlateInfo.PlateWidthOnLeftBeam, m_membersInfo.PlatePositionOnBeam);

      DrawDxfWeldFilletBasic(new[] { xyz.ZERO, GetLateralViewCommonPoint(true) }, m_leftBeamLocation, 
                             11, 3);

      m_dxf.cdxfLeader(new[] { new xyz(m_singlePlateInfo.PlateWidthOnLeftBeam / 2, -m_singlePlateInfo.PlateLength / 2),
                               GetLateralViewCommonPoint(true) });

      m_dxf.cdxfLeader(new[] { new xyz(m_singlePlateInfo.PlateWidthOnLeftBeam / 2, m_singlePlateInfo.PlateLength / 2),
                               GetLateralViewCommonPoint(true) });

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Right-side weld callout, laid out like the left one with x mirrored.
    /// </summary>
    private void DrawLateralViewRightWeldDimension()
    {
      m_dxf.PushMatrix();   
      m_dxf.Translate(m_singlePlateInfo.PlateWidthOnRightBeam, m_membersInfo.PlatePositionOnBeam);

      DrawDxfWeldFilletBasic(new[] { xyz.ZERO, GetLateralViewCommonPoint(false) }, m_rightBeamLocation, 
                             11, 3);

      m_dxf.cdxfLeader(new[] { new xyz(-m_singlePlateInfo.PlateWidthOnRightBeam / 2, -m_singlePlateInfo.PlateLength / 2),
                               GetLateralViewCommonPoint(false) });

      m_dxf.cdxfLeader(new[] { new xyz(-m_singlePlateInfo.PlateWidthOnRightBeam / 2, m_singlePlateInfo.PlateLength / 2),
                               GetLateralViewCommonPoint(false) });



      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Lateral material leader, starting at the right plate's outer bottom corner. It ends at a
    /// third of the horizontal reference size and 1.5 times half the vertical reference size below.
    /// </summary>
    private void GetLateralViewLeaderPlateSectionMaterial(out xyz startPos, out xyz p1)
    {
      startPos = new xyz(m_singlePlateInfo.PlateWidthOnRightBeam,
                         m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLength / 2);
      p1 = new xyz(GetHorizontalSizeForDims() / 3,
                   -GetLateralViewLeaderPlateSectionMaterialPositionPY() * 1.5);
    }
   

    /// <summary>
    /// Half of the vertical reference size. The leader end above scales this by 1.5.
    /// </summary>
    private double GetLateralViewLeaderPlateSectionMaterialPositionPY()
    {
      return GetVerticalSizeForDims() / 2;
    }

    /// <summary>
    /// Left plate length, dimensioned downward from the plate's top edge at the left outer edge. It
    /// is offset by half the horizontal reference size.
    /// </summary>
    private void DrawLateralViewLeftPlateLengthDimension()
    {
      m_dxf.PushMatrix();

      var dimension = new RDimensionValues(m_dxf, GetLeftBeamCompleteCommandID(105),
                                           -m_singlePlateInfo.PlateWidthOnLeftBeam,
                                           m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLength / 2);

      dimension.DrawInY(-m_singlePlateInfo.PlateLength, -GetHorizontalSizeForDims() * 0.5);
      m_dxf.PopMatrix();

    }

    /// <summary>
    /// Right plate length, dimensioned upward from the bottom edge at the right outer edge, with
    /// the same offset as the left side.
    /// </summary>
    private void DrawLateralViewRightPlateLengthDimension()
    {
      m_dxf.PushMatrix();

      var dimension = new RDimensionValues(m_dxf, GetRightBeamCompleteCommandID(105),
                                           m_singlePlateInfo.PlateWidthOnRightBeam,
                                           m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLength / 2);

      dimension.DrawInY(m_singlePlateInfo.PlateLength, -GetHorizontalSizeForDims() * 0.5);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Lateral material leader under the right beam's id and location. Its description uses the
    /// full plate width (left plus right) and the plate thickness, so one label covers the whole
    /// splice plate.
    /// </summary>
    private void DrawLateralViewLeaderSectionMaterial()
    {
      m_dxf.PushMatrix();
      xyz startPos;
      xyz p1;
      GetLateralViewLeaderPlateSectionMaterial(out startPos, out p1);

      m_dxf.PushMatrix();
      m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);

      m_dxf.cdxfLeaderHyphen(GetRightBeamCompleteCommandID(9), // Sección del Material
                               startPos, p1.x, p1.y, OnDxfVariable,
                               new[] { m_rightBeamLocation },
                               new[] { 54 },
                               PlateTools.BuildPlateDescription(m_singlePlateInfo.PlateLength,
                                                                m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.PlateWidthOnRightBeam,
                                                                m_singlePlateInfo.Thickness));
      m_dxf.PopMatrix();

      m_dxf.PopMatrix();
    }
    
    /// <summary>
    /// Vertical bolt spacing on the left side, needing at least two rows. The dimension starts LeV
    /// above the plate bottom and spans (rows - 1) × spacing. For example, 4 rows at 3 give a
    /// 9-long dimension whose text is built from the 3 spaces and the 9 total.
    /// </summary>
    private void DrawLateralViewLeftBeamSpaVDimension()
    {
      if (m_boltInfo.SinglePlateLeftNRows < 2) return;

      m_dxf.PushMatrix();

      var dimension = new RDimensionValues(m_dxf, GetLeftBeamCompleteCommandID(42),
                                      -m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH,
                                      m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLength / 2 + m_singlePlateInfo.SinglePlateLeftLeV);

      dimension.AssignTextForSectionDimension(m_boltInfo.SinglePlateLeftNRows - 1, (m_boltInfo.SinglePlateLeftNRows - 1) * m_boltInfo.SinglePlateLeftLongitudinalSpacing);
      dimension.DrawInY((m_boltInfo.SinglePlateLeftNRows - 1) * m_boltInfo.SinglePlateLeftLongitudinalSpacing,
                         8.0 * GlobalUnitSystem.Length.In, OnDxfVariable, m_leftBeamLocation, 1);

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Horizontal bolt spacing on the left side, needing at least two columns. It uses the same
    /// anchor as the vertical spacing and spans (cols - 1) × transverse spacing toward the splice.
    /// The offset is negative, so it sits below.
    /// </summary>
    private void DrawLateralViewLeftBeamSpaHDimension()
    {
      if (m_boltInfo.SinglePlateLeftNCols < 2) return;

      m_dxf.PushMatrix();

      var dimension = new RDimensionValues(m_dxf, GetLeftBeamCompleteCommandID(42),
                                      -m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH,
                                      m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLength / 2 + m_singlePlateInfo.SinglePlateLeftLeV);

      dimension.AssignTextForSectionDimension(m_boltInfo.SinglePlateLeftNCols - 1, (m_boltInfo.SinglePlateLeftNCols - 1) * m_boltInfo.SinglePlateLeftTransverseSpacing);

      dimension.DrawInX((m_boltInfo.SinglePlateLeftNCols - 1) * m_boltInfo.SinglePlateLeftTransverseSpacing,
                        -8.0 * GlobalUnitSystem.Length.In, OnDxfVariable, m_leftBeamLocation, 2);

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Right vertical spacing. It starts at the lowest bolt row, found from the top. Measured from
    /// the plate bottom, that row lies at length - LeV - (rows - 1) × spacing. For example, length
    /// 12, LeV 1.5 and 4 rows at 3 give 12 - 1.5 - 9 = 1.5. The dimension then spans 9 upward.
    /// </summary>
    private void DrawLateralViewRightBeamSpaVDimension()
    {
      if (m_boltInfo.SinglePlateRightNRows < 2) return;

      m_dxf.PushMatrix();

      var startHeight = m_singlePlateInfo.PlateLength;
      var endHeight = m_singlePlateInfo.SinglePlateRightLeV;
      var numBolts = m_boltInfo.SinglePlateRightNRows;
      var sizeBolt = m_boltInfo.SinglePlateRightLongitudinalSpacing;

      var dimension = new RDimensionValues(m_dxf, GetRightBeamCompleteCommandID(42),
                                      m_singlePlateInfo.PlateWidthOnRightBeam - m_singlePlateInfo.SinglePlateRightLeH,
                                      m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLength / 2 + (startHeight - endHeight - (numBolts - 1) * sizeBolt));

      dimension.AssignTextForSectionDimension(m_boltInfo.SinglePlateRightNRows - 1, (m_boltInfo.SinglePlateRightNRows - 1) * m_boltInfo.SinglePlateRightLongitudinalSpacing);
      dimension.DrawInY((m_boltInfo.SinglePlateRightNRows - 1) * m_boltInfo.SinglePlateRightLongitudinalSpacing,
                         -8.0 * GlobalUnitSystem.Length.In, OnDxfVariable, m_rightBeamLocation, 1);

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Pushes before testing the column count, so the early-return branch pops first; this keeps
    /// every push matched.
    /// </summary>
    private void DrawLateralViewRightBeamSpaHDimension()
    {
      m_dxf.PushMatrix();
      if (m_boltInfo.SinglePlateRightNCols < 2)
      {
        m_dxf.PopMatrix();
        return;
      }

      var dimension = new RDimensionValues(m_dxf, GetRightBeamCompleteCommandID(42),
                                      m_singlePlateInfo.PlateWidthOnRightBeam - m_singlePlateInfo.SinglePlateRightLeH,
                                      m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLength / 2 + m_singlePlateInfo.SinglePlateRightLeV);

      dimension.AssignTextForSectionDimension(m_boltInfo.SinglePlateRightNCols - 1,
                                              (m_boltInfo.SinglePlateRightNCols - 1) * m_boltInfo.SinglePlateRightTransverseSpacing);
      // The length is negated so the spacing dimension runs from the outer right column back
      // toward the splice.
      dimension.DrawInX(-(m_boltInfo.SinglePlateRightNCols - 1) * m_boltInfo.SinglePlateRightTransverseSpacing,
                        8.0 * GlobalUnitSystem.Length.In, OnDxfVariable, m_rightBeamLocation, 2);

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Right-side weld setback dimension, drawn only when the weld setback is not below the member
    /// setback. It starts at Setback/2 + WeldSetback and runs back by WeldSetback at the plate top.
    /// It is keyed with the left-beam id and location.
    /// </summary>
    private void DrawLateralViewRightWeldSetbackDimension()
    {
      if (m_weldInfo.WeldSetback - m_membersInfo.Setback < MathEx.ZERO)
        return;

      m_dxf.PushMatrix();
      var dimension = new RDimensionValues(m_dxf, GetLeftBeamCompleteCommandID(113),
                                           m_membersInfo.Setback / 2 + m_weldInfo.WeldSetback,
                                           m_singlePlateInfo.PlateLength / 2);
      dimension.DrawInX(-m_weldInfo.WeldSetback,
                        (m_membersInfo.SectionLeftBeam.d - m_singlePlateInfo.PlateLength)/2 + 2.0*GlobalUnitSystem.Length.In,
                        OnDxfVariable, m_leftBeamLocation, 82);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Left-side weld setback dimension with the same skip rule. It starts at -(Setback/2 +
    /// WeldSetback) and runs forward by WeldSetback. Its offset clears the left beam depth beyond
    /// the plate plus two inches.
    /// </summary>
    private void DrawLateralViewLeftWeldSetbackDimension()
    {
      if (m_weldInfo.WeldSetback - m_membersInfo.Setback < MathEx.ZERO)
        return;

      m_dxf.PushMatrix();
      var dimension = new RDimensionValues(m_dxf, GetLeftBeamCompleteCommandID(113),
                                           -m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback,
                                           m_singlePlateInfo.PlateLength / 2);
      dimension.DrawInX(m_weldInfo.WeldSetback,
                        (m_membersInfo.SectionLeftBeam.d - m_singlePlateInfo.PlateLength) / 2 + 2.0 * GlobalUnitSystem.Length.In,
                        OnDxfVariable, m_leftBeamLocation, 82);
      m_dxf.PopMatrix();
    }

    #endregion DrawLateralView
    #region DrawFrontView

    /// <summary>
    /// Front view of the left bolts. It moves to the top bolt row, rotates 180 degrees, then
    /// applies the half-thickness shift used for single plates. Because the shift comes after the
    /// rotation, its direction follows the rotated frame. The rows are drawn with the longitudinal
    /// spacing.
    /// </summary>
    private void DrawFrontViewLeftBeamBolts()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(0, m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLength / 2 - m_singlePlateInfo.SinglePlateLeftLeV);
      m_dxf.Rotate(180.0);
      m_dxf.Translate(m_singlePlateInfo.DoublePlate == true ? 0 : m_singlePlateInfo.Thickness / 2, 0);


      m_dxfBolted.dxfRectangularBolts(m_boltInfo.SinglePlateLeftNRows,
                                      m_boltInfo.SinglePlateLeftLongitudinalSpacing,
                                      m_boltInfo.SinglePlateLeftBoltDiameter,
                                      m_membersInfo.ConnectedMembersThickness);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Right front bolts with the same placement steps as the left side, using the right-side edge
    /// distance, rows, spacing and diameter.
    /// </summary>
    private void DrawFrontViewRightBeamBolts()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(0, m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLength / 2 - m_singlePlateInfo.SinglePlateRightLeV);
      m_dxf.Rotate(180.0);
      m_dxf.Translate(m_singlePlateInfo.DoublePlate == true ? 0 : m_singlePlateInfo.Thickness / 2, 0);
      

      m_dxfBolted.dxfRectangularBolts(m_boltInfo.SinglePlateRightNRows,
                                      m_boltInfo.SinglePlateRightLongitudinalSpacing,
                                      m_boltInfo.SinglePlateRightBoltDiameter,
                                      m_membersInfo.ConnectedMembersThickness);

      m_dxf.PopMatrix();
    }

    private void DrawFrontViewBolts()
    {
      m_dxf.PushMatrix();

      if (m_membersInfo.LeftBeamConnectorType == ConnectionTypes.Bolted)
        DrawFrontViewLeftBeamBolts();

      if (m_membersInfo.RightBeamConnectorType == ConnectionTypes.Bolted)
        DrawFrontViewRightBeamBolts();

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Right filler in the front view, placed just outside the right beam's web at plate height and
    /// drawn full length. The colour is set without restoring attributes.
    /// </summary>
    private void DrawFrontViewRightOutsideFiller()
    {
      m_dxf.PushMatrix();
      m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
      m_dxf.Translate(-(m_membersInfo.SectionRightBeam.tw / 2 + m_singlePlateInfo.FillerThickness / 2),
                       m_membersInfo.PlatePositionOnBeam);

      m_dxf.cdxfGeneralPlate(m_singlePlateInfo.FillerThickness, m_singlePlateInfo.PlateLength, 0.0, false);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Only the right filler is drawn in the front view, once and then mirrored horizontally to the
    /// other face of the web.
    /// </summary>
    private void DrawFrontViewFillers()
    {
      m_dxf.PushMatrix();
      if (m_singlePlateInfo.HasRightFiller == true)
      {
        DrawFrontViewRightOutsideFiller();
        m_dxf.FlipHorizontal();
        DrawFrontViewRightOutsideFiller();
      }
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Single plate in the front view, centred half a plate thickness beyond half the thicker web,
    /// so its inner face touches that web.
    /// </summary>
    private void DrawFrontViewSinglePlate()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(-(m_singlePlateInfo.Thickness / 2 + GetBiggerBeamWebThickness() / 2),
                       m_membersInfo.PlatePositionOnBeam);

      m_dxf.cdxfGeneralPlate(m_singlePlateInfo.Thickness, m_singlePlateInfo.PlateLength, 0.0, false);
      m_dxf.PopMatrix();
    }
    
    /// <summary>
    /// Distance from the top of the left web to the first bolt, measured as DistTopEdge + LeftLeV.
    /// It starts at the top bolt row on the left web face and runs upward. For example, 3 + 1.5 =
    /// 4.5.
    /// </summary>
    private void DrawFrontViewStartBoltToBeamDimension()
    {
      m_dxf.PushMatrix();
      var height = m_singlePlateInfo.DistTopEdge + m_singlePlateInfo.SinglePlateLeftLeV;
      var dimension = new RDimensionValues(m_dxf, GetLeftBeamCompleteCommandID(104),
                                            m_membersInfo.SectionLeftBeam.tw / 2,
                                            m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLength / 2 - m_singlePlateInfo.SinglePlateLeftLeV);

      dimension.DrawInY(height, -8.0 * GlobalUnitSystem.Length.In);

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Plate thickness dimension. It shifts left by the filler thickness when a right filler
    /// exists, so the dimension lands on the plate and not the filler.
    /// </summary>
    private void DrawFrontViewSinglePlateThickness()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(-(m_singlePlateInfo.HasRightFiller ? m_singlePlateInfo.FillerThickness : 0),
                       m_membersInfo.PlatePositionOnBeam);

      xyz startPos, p;
      GetFrontViewSinglePlateThicknessDimension(out startPos, out p);

      m_dxf.dxfConnectionDim(OnDxfVariable, 
                             GetRightBeamCompleteCommandID(173),
                             m_rightBeamLocation, 50,
                             startPos, p, GetVerticalSizeForDims() / 3.0);

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Thickness dimension points: the start lies on the outer plate face at the plate's bottom
    /// edge, and the span covers exactly one plate thickness.
    /// </summary>
    private void GetFrontViewSinglePlateThicknessDimension(out xyz startPos, out xyz p)
    {
      startPos = new xyz(-(m_singlePlateInfo.Thickness + m_membersInfo.SectionRightBeam.tw / 2),
                         -m_singlePlateInfo.PlateLength / 2);
      p = new xyz(m_singlePlateInfo.Thickness, 0.0);
    }
    
    #endregion DrawFrontView
    #endregion Methods -Private
    #region Methods -Protected

    /// <summary>
    /// No vertical eccentricity: the connector is drawn at the members' reference height.
    /// </summary>
    protected override double GeConnectorVerticalEccentricity()
    {
      return 0.0;
    }

    /// <summary>
    /// The title overrides all return empty strings, so none of the views gets a connector title.
    /// </summary>
    protected override string GetTopConnectorTitle()
    {
      return string.Empty;
    }

    protected override string GetLateralConnectorTitle()
    {
      return string.Empty;
    }

    protected override string GetFrontConnectorTitle()
    {
      return string.Empty;
    }

    protected override string GetBottomConnectorTitle()
    {
      return string.Empty;
    }

    protected override string GetConnectorNameTitle()
    {
      return string.Empty;
    }

    /// <summary>
    /// The three eccentricity overrides return the origins stored in m_viewPositions unchanged.
    /// </summary>
    protected override void GetDxfEccentricityTopView(out double X, out double Y)
    {
      X = m_viewPositions.TopViewX;
      Y = m_viewPositions.TopViewY;
    }

    protected override void GetDxfEccentricityFrontView(out double X, out double Y)
    {
      X = m_viewPositions.FrontViewX;
      Y = m_viewPositions.FrontViewY;
    }

    protected override void GetDxfEccentricityLateralView(out double X, out double Y)
    {
      X = m_viewPositions.LateralViewX;
      Y = m_viewPositions.LateralViewY;
    }
    
    /// <summary>
    /// Top view: plates first, then fillers, then bolts, so bolts are drawn after the plates and
    /// fillers.
    /// </summary>
    protected override void DrawTopConnectorView()
    {
      m_dxf.PushMatrix();
      DrawTopViewSinglePlates();
      DrawTopViewFillers();
      DrawTopViewBolts();
      m_dxf.PopMatrix();
    }

    protected override void DrawTopCustomView()
    { }

    /// <summary>
    /// Bolted sides get bolt info, when its variables exist, plus the edge-to-bolt dimension.
    /// Otherwise the plate-width dimension is drawn. On the right, a symmetrical plate also takes
    /// the plate-width branch, since the left side already shows the bolt dimensions. The filler
    /// leader is added when either side has a filler.
    /// </summary>
    protected override void DrawTopDimension()
    {
      m_dxf.PushMatrix();
      if (m_membersInfo.LeftBeamConnectorType == ConnectionTypes.Bolted)
      {
        if (m_existsBoltInfoDxfVariables == true)
          DrawTopViewLeftBeamBoltInfoDimension();
        
        DrawTopViewLeftBeamDistBeamEdgeToBoltDimension();
      }
      else
      {
        DrawTopViewLeftBeamPlateWidthDimension();
      }

      if (m_membersInfo.RightBeamConnectorType == ConnectionTypes.Bolted && m_singlePlateInfo.Symmetrical == false)
      {
        if (m_existsBoltInfoDxfVariables == true)
          DrawTopViewRightBeamBoltInfoDimension();

        DrawTopViewRightBeamDistBeamEdgeToBoltDimension();
      }
      else
      {
        DrawTopViewRightBeamPlateWidthDimension();
      }

      if (m_singlePlateInfo.HasLeftFiller == true || m_singlePlateInfo.HasRightFiller == true)
        DrawTopViewFillerPlateSectionDimension();

      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Lateral view geometry: plate outlines, plus bolt circles on any bolted side.
    /// </summary>
    protected override void DrawLateralConnectorView()
    {
      m_dxf.PushMatrix();
      DrawLateralViewLeftSide();
      DrawLateralViewRightSide();
      m_dxf.PopMatrix();
    }

    protected override void DrawLateralCustomView()
    { }

    /// <summary>
    /// Lateral dimensions in order: member gap, material leader, right side, then left side.
    /// </summary>
    protected override void DrawLateralDimension()
    {
      m_dxf.PushMatrix();
      DrawLateralViewMembersSetback();
      DrawLateralViewLeaderSectionMaterial();
      DrawLateralViewRightSideDimension();
      DrawLateralViewLeftSideDimension();
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Front view plate, a horizontally mirrored copy when DoublePlate is set, then fillers and
    /// bolts. The mirror sits in its own push so it does not affect the fillers.
    /// </summary>
    protected override void DrawFrontConnectorView()
    {
      m_dxf.PushMatrix();
      DrawFrontViewSinglePlate();

      if (m_singlePlateInfo.DoublePlate == true)
      {
        m_dxf.PushMatrix();
        m_dxf.FlipHorizontal();
        DrawFrontViewSinglePlate();
        m_dxf.PopMatrix();
      }

      DrawFrontViewFillers();
      DrawFrontViewBolts();
      m_dxf.PopMatrix();
    }

    protected override void DrawFrontCustomView()
    { }

    /// <summary>
    /// Front dimensions: the plate thickness always, plus the first-bolt distance when the right
    /// side is bolted.
    /// </summary>
    protected override void DrawFrontDimension()
    {
      m_dxf.PushMatrix();
      DrawFrontViewSinglePlateThickness();

      if (m_membersInfo.RightBeamConnectorType == ConnectionTypes.Bolted)
        DrawFrontViewStartBoltToBeamDimension();

      m_dxf.PopMatrix();
    }

    protected override void DrawDetailingConnectorView()
    { }

    protected override void DrawDetailingCustomView()
    { }

    protected override void DrawDetailingDimension()
    { }

    #endregion Methods -Protected
    #region Constructor

    /// <summary>
    /// Stores the drawing data and creates the bolt, bolt-info and weld helpers on the shared IDxf.
    /// The helpers are built after the base constructor runs. The weld helper receives the
    /// OnDxfVariable value current at construction.
    /// </summary>
    public SinglePlateSpliceConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions,
                                 SinglePlateSpliceMembersDrawingInfo membersInfo, SinglePlateBeamSpliceDrawingInfo singlePlateInfo,
                                 SinglePlateBeamSpliceBoltDrawingInfo boltInfo, SinglePlateBeamSpliceWeldDrawingInfo weldInfo,
                                 int leftBeamLocation, int rightBeamLocation,
                                 bool existPlateWidthDxfVariable, bool existsBoltInfoDxfVariables, bool measureInternalTransversallDistanceToEdgeOnly)
                        : base(dxf)

    {
      m_dxf = dxf;
      m_viewPositions = viewPositions;

      m_membersInfo = membersInfo;
      m_singlePlateInfo = singlePlateInfo;
      m_boltInfo = boltInfo;
      m_weldInfo = weldInfo;
      m_leftBeamLocation = leftBeamLocation;
      m_rightBeamLocation = rightBeamLocation;

      // Each bolt-info helper is bound to its own beam location here, and receives its variables
      // callback only when its dimension is drawn.
      m_dxfBolted = new TDxfBolted(m_dxf);
      m_dxfBoltedLeftInfo = new TDxfBoltedInfo(m_dxf, m_leftBeamLocation);
      m_dxfBoltedRightInfo = new TDxfBoltedInfo(m_dxf, m_rightBeamLocation);
      m_dxfWelded = new TDxfWelded(m_dxf, 3, OnDxfVariable);

      m_existsPlateWidthDxfVariable = existPlateWidthDxfVariable;
      m_existsBoltInfoDxfVariables = existsBoltInfoDxfVariables;
      m_measureInternalTransversallDistanceToEdgeOnly = measureInternalTransversallDistanceToEdgeOnly;
    }

    #endregion
  }
}
