/*
 * Draws a simple end-plate connection as DXF in top, lateral and front views, with dimensions, a
 * description leader and a weld symbol, by overriding the hook methods of TConnectorTemplateDXF.
 * Each view override saves the drawing state, translates by the connection eccentricities, calls
 * private helpers for the plate and the bolts, then restores the state. Vertical placement comes
 * from helpers that combine beam depth, the k dimension, the slope angle, cope depths and the
 * plate position (full depth, top, centre or bottom). All inputs are set once in the constructor,
 * and m_location offsets every command ID.
 */
using System;
using DxfDrawing;
using ConnectionDesignFramework.Database;
using General.Core;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using Units = Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
  internal class SimpleEndPlateConnectorDXF : TConnectorTemplateDXF
  {
    #region Fields

    /// <summary>
    /// The drawing context shared with the base class and with m_dxfBolted, so every Push must be
    /// matched by its Pop or later drawings inherit stray transforms.
    /// </summary>
    private readonly IDxf m_dxf;
    private readonly RViewPositionsDXF m_viewPositions;

    private readonly EndPlateMembersDrawingInfo m_membersInfo;
    private readonly EndPlateDrawingInfo m_endPlateInfo;
    private readonly EndPlateBoltDrawingInfo m_boltInfo;
    private readonly EndPlateWeldDrawingInfo m_weldInfo;

    /// <summary>
    /// Added to each command ID and also passed as a separate argument to the dimension calls.
    /// </summary>
    private readonly int m_location;
    private readonly TDxfBolted m_dxfBolted;

    #endregion

    #region Functions

    /// <summary>
    /// Fixed 8 inch offset in global length units; the front view scales it by 1.6 and 0.9 to place
    /// two dimension lines at different distances.
    /// </summary>
    private double GetHorizontalSizeForDims()
    {
      return 8 * Units.GlobalUnitSystem.Length.In;
    }

    /// <summary>
    /// Gives the Y of the lowest bolt row. A full-depth plate runs from the top edge down by the
    /// flush extension, the inner bolt-to-flange distance and the group height; for example Length
    /// 20, extension 1, distance 2, spacing 3 and 3 rows give 10 - 1 - 2 - 6 = 1. A partial plate
    /// centres the group, so the same bolts give -3.
    /// </summary>
    private double GetVerticalLocationOfBoltGroupsForLateralAndFrontView()
    {
      if (m_endPlateInfo.FullDepthEndPlate)
        return m_endPlateInfo.Length / 2 - m_endPlateInfo.FlushExtensionDistance -
               m_endPlateInfo.InnerTopBoltBeamFlangeDistance -
               m_boltInfo.LongitudinalSpacing * (m_boltInfo.Rows - 1);

      return -m_boltInfo.LongitudinalSpacing * (m_boltInfo.Rows - 1) / 2;
    }


    /// <summary>
    /// Distance from the beam top, with depth measured along the slope as d / cos, down to the
    /// first bolt row. A bottom-located plate sits above the larger of sloped k and bottom cope, so
    /// its top is d/cos - that clearance - Length below the beam top, and the first bolt is LeV
    /// lower. Unknown positions return 0.
    /// </summary>
    private double GetDistanceFromFirstBoltToTopBeamFlange()
    {
      if (m_endPlateInfo.FullDepthEndPlate)
        return m_endPlateInfo.InnerTopBoltBeamFlangeDistance;
      switch (m_endPlateInfo.PosOfConnection)
      {
          case ConnectionPosition.BottomLocated:
            return m_membersInfo.SectionBeam.d / MathEx.CosDeg(m_membersInfo.SlopeAngle) -
                   Math.Max(GetBeamSectionK() / MathEx.CosDeg(m_membersInfo.SlopeAngle),
                     m_membersInfo.CopedData.BottomCopeDepth) -
                   m_endPlateInfo.Length + m_endPlateInfo.LeV;
          case ConnectionPosition.CenterLocated:
            return m_membersInfo.SectionBeam.d / MathEx.CosDeg(m_membersInfo.SlopeAngle) / 2 -
                   m_endPlateInfo.Length / 2 + m_endPlateInfo.LeV;
          case ConnectionPosition.TopLocated:
            return GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension() + m_endPlateInfo.LeV;
          default:
            return 0;
        }
    }

    /// <summary>
    /// How far the bottom cope reaches beyond the sloped k dimension. This is 0 when there is no
    /// cope and negative when the cope is shallower than k.
    /// </summary>
    private double GetVerticalTranslateDueBottomCopeDepth()
    {
      if (MathEx.IsZero(m_membersInfo.CopedData.BottomCopeDepth))
        return 0;
      return m_membersInfo.CopedData.BottomCopeDepth - GetBeamSectionK() / MathEx.CosDeg(m_membersInfo.SlopeAngle);
    }

    private double GetVerticalTranslateDueTopCopeDepth()
    {
      if (MathEx.IsZero(m_membersInfo.CopedData.TopCopeDepth))
        return 0;
      return m_membersInfo.CopedData.TopCopeDepth - GetBeamSectionK() / MathEx.CosDeg(m_membersInfo.SlopeAngle);
    }

    /// <summary>
    /// Top clearance for a top-located plate: the largest of the top edge distance, sloped k and
    /// the top cope depth.
    /// </summary>
    private double GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension()
    {
      return MathEx.Max(new[]
        {
          m_endPlateInfo.DistTopEdge, GetBeamSectionK() / MathEx.CosDeg(m_membersInfo.SlopeAngle),
          m_membersInfo.CopedData.TopCopeDepth
        }
      );
    }

    /// <summary>
    /// Offset of the plate centre from the beam centre. For a bottom plate with d 20, k 1, no
    /// slope, Length 10 and no cope: -(20 - 2)/2 + 5 = -4, which puts the plate bottom at -9, k
    /// above the beam bottom. For a top plate with a clearance of 1: 10 - 5 - 1 = 4. Every named
    /// case adds the girder vertical eccentricity; the default returns 0.
    /// </summary>
    private double GetVerticalTranslate()
    {
      if (m_endPlateInfo.FullDepthEndPlate)
        return 0 + m_membersInfo.VerticalEccentricityForGirderBeams;
      switch (m_endPlateInfo.PosOfConnection)
      {
          case ConnectionPosition.BottomLocated:
            return -(m_membersInfo.SectionBeam.d - 2 * GetBeamSectionK()) /
                   MathEx.CosDeg(m_membersInfo.SlopeAngle) / 2 + m_endPlateInfo.Length / 2 +
                   GetVerticalTranslateDueBottomCopeDepth() +
                   m_membersInfo.VerticalEccentricityForGirderBeams;
          case ConnectionPosition.CenterLocated:
            return 0 + m_membersInfo.VerticalEccentricityForGirderBeams;
          case ConnectionPosition.TopLocated:
            return m_membersInfo.SectionBeam.d / MathEx.CosDeg(m_membersInfo.SlopeAngle) / 2 -
                   m_endPlateInfo.Length / 2 - GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension() +
                   m_membersInfo.VerticalEccentricityForGirderBeams;
          default:
            return 0;
        }
    }

    private double GetBeamSectionBfTop()
    {
      if (m_membersInfo.SectionBeam.Shape != SectionShapes.I)
        return m_membersInfo.SectionBeam.bf;
      return m_membersInfo.SectionBeam.bfTop;
    }

    private double GetBeamSectionBfBot()
    {
      if (m_membersInfo.SectionBeam.Shape != SectionShapes.I)
        return m_membersInfo.SectionBeam.bf;
      return m_membersInfo.SectionBeam.bfBot;
    }

    private double GetBeamSectionK()
    {
      if (m_membersInfo.SectionBeam.Shape != SectionShapes.I)
        return m_membersInfo.SectionBeam.k;
      return m_membersInfo.SectionBeam.kTop;
    }

    /// <summary>
    /// For example, Id 45 at location 100 gives command 145.
    /// </summary>
    private int GetCompleteCommandID(int Id)
    {
      return Id + m_location;
    }

    #endregion

    #region Drawings

    #region TopView

    /// <summary>
    /// Shifts by half the thickness before drawing; PopAll undoes the shift so it does not carry
    /// into the bolt drawing.
    /// </summary>
    private void DrawEndPlateTopView()
    {
      m_dxf.PushAll();
      m_dxf.Translate(m_endPlateInfo.Thickness / 2, 0);
      m_dxf.cdxfGeneralPlate(m_endPlateInfo.Thickness, m_endPlateInfo.Width, 0, false);
      m_dxf.PopAll();
    }

    private void DrawEndPlateDimensionsTopView()
    {
      var Start = new xyz(0, -m_endPlateInfo.Width / 2);
      var End = new xyz(m_endPlateInfo.Thickness, 0);
      // The dimension offset is a quarter of the largest of beam depth and flange widths, so it
      // scales with member size.
      m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 50, Start, End,
        MathEx.Max(new[] {m_membersInfo.SectionBeam.d, GetBeamSectionBfTop(), GetBeamSectionBfBot()}) / 4);
    }


    /// <summary>
    /// The bolt grip is the plate plus the connected member thickness, and the X shift of (plate -
    /// member) / 2 positions the bolts across both plies.
    /// </summary>
    private void DrawBoltTopView()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate((-m_membersInfo.ConnectedMemberThickness + m_endPlateInfo.Thickness) / 2,
        -m_boltInfo.TransverseSpacing / 2);
      m_dxfBolted.dxfRectangularBolts(m_boltInfo.Cols, m_boltInfo.TransverseSpacing, m_boltInfo.Diameter,
        m_endPlateInfo.Thickness + m_membersInfo.ConnectedMemberThickness);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the bolt gauge and the edge distance LeH. Their offsets are half of and the full
    /// maximum member dimension, which stacks the two lines apart.
    /// </summary>
    private void DrawBoltDimensionsTopView()
    {
      var Start = new xyz(0, m_boltInfo.TransverseSpacing / 2);
      var End = new xyz(0, -m_boltInfo.TransverseSpacing);
      m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(45), m_location, 26, Start, End,
        MathEx.Max(new[] {m_membersInfo.SectionBeam.d, GetBeamSectionBfTop(), GetBeamSectionBfBot()}) / 2);

      Start = new xyz(0, -m_boltInfo.TransverseSpacing / 2);
      End = new xyz(0, -m_endPlateInfo.LeH);
      m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(46), m_location, 29, Start, End,
        MathEx.Max(new[] {m_membersInfo.SectionBeam.d, GetBeamSectionBfTop(), GetBeamSectionBfBot()}));
    }

    #endregion

    #region LateralView

    private void DrawEndPlateLateralView()
    {
      m_dxf.PushAll();
      m_dxf.Translate(m_endPlateInfo.Thickness / 2, 0);
      m_dxf.cdxfGeneralPlate(m_endPlateInfo.Thickness, m_endPlateInfo.Length, 0, false);
      m_dxf.PopAll();
    }

    /// <summary>
    /// Leader with the plate description, anchored at the plate bottom with a fixed 4 in by 5 in
    /// annotation offset; the text attributes are pushed and popped around it.
    /// </summary>
    private void DrawEndPlateDimensionsLateralView()
    {
      m_dxf.PushAll();
      var Start = new xyz(0, 0 - m_endPlateInfo.Length / 2);
      var Annot = new xyz(-4 * Units.GlobalUnitSystem.Length.In, -5 * Units.GlobalUnitSystem.Length.In);
      m_dxf.PushAttrib();
      m_dxf.TextJustify(HorizontalTextAlignment.Right, VerticalTextAlignment.Bottom);
      m_dxf.TextDirection(EStackedTextDirection.Downwards);
      m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);

      m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(5), Start, Annot.x, Annot.y,
        OnDxfVariable, new int[1], new[] {54}, m_endPlateInfo.Description);
      m_dxf.PopAttrib();
      m_dxf.PopAll();
    }

    /// <summary>
    /// Weld leader runs from the outer plate face to 5 in further out and 3 in below the beam's
    /// half depth.
    /// </summary>
    private void DrawLaterViewWeldsAtBeamSide()
    {
      DrawCompoundDXF drawCompoundDXF = new DrawCompoundDXF(m_dxf, OnDxfVariable);
      var Start = new xyz(m_endPlateInfo.Thickness, 0);
      var End = new xyz(m_endPlateInfo.Thickness + 5 * Units.GlobalUnitSystem.Length.In,
        -(m_membersInfo.SectionBeam.d / 2 + 3 * Units.GlobalUnitSystem.Length.In));
      drawCompoundDXF.dxfWeldFilletBasic(new[] {Start, End}, m_location,
        Convert.ToInt32(FiletWeldLocation.FI_SB_EU), Convert.ToInt32(WeldAngle.LE45grados));
    }

    /// <summary>
    /// Rows run along Y with LongitudinalSpacing, starting at the same lowest-row Y that the front
    /// view uses.
    /// </summary>
    private void DrawBoltLateralView()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate((-m_membersInfo.ConnectedMemberThickness + m_endPlateInfo.Thickness) / 2,
        GetVerticalLocationOfBoltGroupsForLateralAndFrontView());
      m_dxfBolted.dxfRectangularBolts(m_boltInfo.Rows, m_boltInfo.LongitudinalSpacing,
        m_boltInfo.Diameter,
        m_endPlateInfo.Thickness + m_membersInfo.ConnectedMemberThickness);
      m_dxf.PopMatrix();
    }

    #endregion

    #region FrontView

    private void DrawEndPlateFrontView()
    {
      m_dxf.PushAll();
      m_dxf.cdxfGeneralPlate(m_endPlateInfo.Width, m_endPlateInfo.Length, 0, false);
      m_dxf.PopAll();
    }

    private void DrawBoltsFrontView()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(-m_boltInfo.TransverseSpacing / 2, GetVerticalLocationOfBoltGroupsForLateralAndFrontView());
      m_dxfBolted.dxfCircularBolts(m_boltInfo.Rows, m_boltInfo.Cols, m_boltInfo.LongitudinalSpacing,
        m_boltInfo.TransverseSpacing, m_boltInfo.Diameter);
      m_dxf.PopMatrix();
    }

    private void DrawEndPlateDimensionsFrontView()
    {
      // Origins are in beam-centre coordinates: d/cos/2 minus the first-bolt distance is the first
      // bolt row, so this dimension spans from that row up to the beam top.
      var rDimensionValues1 = new RDimensionValues(m_dxf, GetCompleteCommandID(51), m_endPlateInfo.Width / 2,
        m_membersInfo.SectionBeam.d / MathEx.CosDeg(m_membersInfo.SlopeAngle) / 2 -
        GetDistanceFromFirstBoltToTopBeamFlange());
      rDimensionValues1.DrawInY(GetDistanceFromFirstBoltToTopBeamFlange(),
        -5 * Units.GlobalUnitSystem.Length.In);
      // Full-depth plates skip the LeV dimension because their first bolt is located from the
      // flange instead.
      if (!m_endPlateInfo.FullDepthEndPlate)
      {
        var rDimensionValues2 = new RDimensionValues(m_dxf, GetCompleteCommandID(49), -m_endPlateInfo.Width / 2,
          m_membersInfo.SectionBeam.d / MathEx.CosDeg(m_membersInfo.SlopeAngle) / 2 -
          GetDistanceFromFirstBoltToTopBeamFlange());
        rDimensionValues2.DrawInY(m_endPlateInfo.LeV,
          GetHorizontalSizeForDims() * 1.6, OnDxfVariable, m_location, 28);
      }

      // Origin at the lowest bolt row; the dimension spans Rows - 1 spaces, and
      // AssignTextForSectionDimension receives that count with the total length.
      var rDimensionValues3 = new RDimensionValues(m_dxf, GetCompleteCommandID(50), -m_endPlateInfo.Width / 2,
        m_membersInfo.SectionBeam.d / MathEx.CosDeg(m_membersInfo.SlopeAngle) / 2 -
        GetDistanceFromFirstBoltToTopBeamFlange() -
        m_boltInfo.LongitudinalSpacing * (m_boltInfo.Rows - 1));
      rDimensionValues3.AssignTextForSectionDimension(m_boltInfo.Rows - 1,
        m_boltInfo.LongitudinalSpacing * (m_boltInfo.Rows - 1));
      rDimensionValues3.DrawInY(m_boltInfo.LongitudinalSpacing * (m_boltInfo.Rows - 1),
        GetHorizontalSizeForDims() * 0.9, OnDxfVariable, m_location, 25);
    }

    #endregion

    #region Abstract Functions

    /// <summary>
    /// This connector adds no eccentricity and no titles; view offsets come straight from
    /// m_viewPositions.
    /// </summary>
    protected override double GeConnectorVerticalEccentricity()
    {
      return 0;
    }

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
    /// The horizontal eccentricity moves the top view along -Y and the front view along -X.
    /// </summary>
    protected override void DrawTopConnectorView()
    {
      m_dxf.PushAll();
      m_dxf.Translate(0, -m_membersInfo.HorizontalEccentricity);
      DrawEndPlateTopView();
      DrawBoltTopView();
      m_dxf.PopAll();
    }

    protected override void DrawTopCustomView()
    {
    }

    protected override void DrawTopDimension()
    {
      m_dxf.PushAll();
      m_dxf.Translate(0, -m_membersInfo.HorizontalEccentricity);
      DrawEndPlateDimensionsTopView();
      DrawBoltDimensionsTopView();
      m_dxf.PopAll();
    }

    protected override void DrawLateralConnectorView()
    {
      m_dxf.PushAll();
      m_dxf.Translate(0, GetVerticalTranslate());
      DrawEndPlateLateralView();
      DrawBoltLateralView();
      m_dxf.PopAll();
    }

    protected override void DrawLateralCustomView()
    {
    }

    /// <summary>
    /// No vertical translate is applied here, so the leader and weld are placed relative to the
    /// beam centre, not the plate.
    /// </summary>
    protected override void DrawLateralDimension()
    {
      DrawEndPlateDimensionsLateralView();
      DrawLaterViewWeldsAtBeamSide();
    }

    protected override void DrawFrontConnectorView()
    {
      m_dxf.PushAll();
      m_dxf.Translate(-m_membersInfo.HorizontalEccentricity, GetVerticalTranslate());
      DrawEndPlateFrontView();
      DrawBoltsFrontView();
      m_dxf.PopAll();
    }

    protected override void DrawFrontCustomView()
    {
    }

    protected override void DrawFrontDimension()
    {
      m_dxf.PushAll();
      // Applies only the girder eccentricity, because the dimension origins are computed from the
      // beam centre rather than the plate centre.
      m_dxf.Translate(-m_membersInfo.HorizontalEccentricity,
        m_membersInfo.VerticalEccentricityForGirderBeams);
      DrawEndPlateDimensionsFrontView();
      m_dxf.PopAll();
    }

    protected override void DrawDetailingConnectorView()
    {
    }

    protected override void DrawDetailingCustomView()
    {
    }

    protected override void DrawDetailingDimension()
    {
    }

    #endregion

    #endregion

    #region Constructors

    /// <summary>
    /// The base class receives the same Dxf, and TDxfBolted is built on it, so all three draw into
    /// one context.
    /// </summary>
    public SimpleEndPlateConnectorDXF(IDxf Dxf, RViewPositionsDXF viewPositions, EndPlateMembersDrawingInfo MembersInfo,
      EndPlateDrawingInfo EndPlateInfo, EndPlateBoltDrawingInfo BoltInfo, EndPlateWeldDrawingInfo WeldInfo,
      int Location) : base(Dxf)
    {
      m_dxf = Dxf;
      m_viewPositions = viewPositions;
      m_membersInfo = MembersInfo;
      m_endPlateInfo = EndPlateInfo;
      m_boltInfo = BoltInfo;
      m_weldInfo = WeldInfo;
      m_location = Location;
      m_dxfBolted = new TDxfBolted(m_dxf);
    }

    #endregion
  }
}
