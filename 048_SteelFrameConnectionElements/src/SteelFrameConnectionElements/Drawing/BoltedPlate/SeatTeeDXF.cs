/*
 * Draws a seat tee connector into a DXF drawing. The seat stiffener is drawn first, then the base
 * DrawDxf runs, while the overrides here supply the per-view offsets, titles and drawing steps.
 * The lateral and front views draw the plate and the bolts through the beam flange and seat. The
 * lateral dimension is a plate-description leader and the front dimension is a fillet weld leader.
 * The top and detailing views, the custom views and all titles are empty.
 */
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.Plates;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing.BoltedPlate
{
  internal class SeatTeeDXF : TConnectorTemplateDXF
  {
    #region ATTRIBUTES

    readonly IDxf m_dxf;
    readonly RViewPositionsDXF m_viewPositions;

    /// <summary>
    /// Added to command ids in GetCompleteCommandID, and passed as the weld location in the front
    /// dimension.
    /// </summary>
    readonly int m_location;
    readonly xyz m_insertionPoint;
    readonly double m_depth;
    readonly double m_length;
    readonly double m_thickness;
    readonly double m_seatWidth;
    readonly double m_seatThickness;

    /// <summary>
    /// Horizontal spacing of the two bolts in the front view.
    /// </summary>
    readonly double m_beamSpaH;
    readonly double m_boltDiameter;
    readonly double m_beamFlangeThickness;


    #endregion

    #region METHODOS PRIVADOS

    int GetCompleteCommandID(int id)
    {
      // For example, location 1000 and id 412 give command id 1412.
      return id + m_location;
    }

    #endregion
   
    #region METHODOS PROTEGIDOS

    protected override void GetDxfEccentricityTopView(out double X, out double Y)
    {
      X = m_viewPositions.TopViewX;
      Y = m_viewPositions.TopViewY;
    }

    protected override void GetDxfEccentricityBottomView(out double X, out double Y)
    {
      // The bottom view takes its x from the front view position and its y from the top view
      // position.
      X = m_viewPositions.FrontViewX;
      Y = m_viewPositions.TopViewY;
    }

    protected override void GetDxfEccentricityLateralView(out double X, out double Y)
    {
      X = m_viewPositions.LateralViewX;
      Y = m_viewPositions.LateralViewY;
    }

    protected override void GetDxfEccentricityFrontView(out double X, out double Y)
    {
      X = m_viewPositions.FrontViewX;
      Y = m_viewPositions.FrontViewY;
    }

    protected override void GetDxfEccentricityDetailingView(out double X, out double Y)
    {
      // The detailing view is shifted 35 inches left, converted through the global length unit.
      X = m_viewPositions.DetailingTopViewX - 35*GlobalUnitSystem.Length.In;
      Y = m_viewPositions.DetailingTopViewY;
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

    protected override double GeConnectorVerticalEccentricity()
    {
      // The connector adds no vertical eccentricity of its own.
      return 0;
    }

    protected override void DrawTopConnectorView()
    {
    }

    protected override void DrawTopCustomView()
    {
    }

    protected override void DrawTopDimension()
    {
    }

    protected override void DrawLateralConnectorView()
    {
      // The matrix push is paired with a pop in a finally block, so the transform is restored even
      // if drawing throws.
      m_dxf.PushMatrix();
      try
      {
        //draw plate
        m_dxf.Translate(m_insertionPoint.x, m_insertionPoint.y);
        // Offsets by half the plate length and thickness from the insertion point; for example,
        // length 10 and thickness 1 add (5, 0.5).
        m_dxf.Translate(m_length/2, m_thickness/2);
        m_dxf.cdxfGeneralPlate(m_length, m_thickness);
      }
      finally
      {
        m_dxf.PopMatrix();
      }

      m_dxf.PushMatrix(); //bolts
      try
      {
        var dxfBolts = new TDxfBolted(m_dxf);
        // The bolt sits at half the plate length (the insertion x is not added) and at the
        // mid-height of the seat and flange stack above the insertion y.
        m_dxf.Translate(m_length/2, m_insertionPoint.y + m_seatThickness/2 + m_beamFlangeThickness/2);
        m_dxf.Rotate(-90);
        // Draws one bolt with zero spacing and a grip of flange plus seat thickness.
        dxfBolts.dxfRectangularBolts(1, 0, m_boltDiameter, m_beamFlangeThickness + m_seatThickness);
      }
      finally
      {
        m_dxf.PopMatrix();
      }
    }

    protected override void DrawLateralCustomView()
    {
    }

    protected override void DrawLateralDimension()
    {
      string seatPlateDescription = PlateTools.BuildPlateDescription(m_length, m_seatWidth, m_seatThickness);
      // The leader starts at the plate's far end at the seat's mid-height, with command id 412
      // plus location and variable 54 at location 0. Its text is built from length, seat width and
      // seat thickness.
      m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(412), new xyz(m_length, m_insertionPoint.y + m_seatThickness/2), m_length, m_depth/2, OnDxfVariable, new int[]{0}, new[]{54}, seatPlateDescription);
    }

    protected override void DrawFrontConnectorView()
    {
      m_dxf.PushMatrix();
      try
      {
        m_dxf.Translate(0, m_insertionPoint.y);
        // The front view raises the plate by half its thickness, with no x offset.
        m_dxf.Translate(0, m_thickness/2);
        m_dxf.cdxfGeneralPlate(m_seatWidth, m_thickness);
      }
      finally
      {
        m_dxf.PopMatrix();
      }
      
      m_dxf.PushMatrix(); //bolts
      try
      {
        var dxfBolts = new TDxfBolted(m_dxf);
        // Starts half the bolt spacing left of x = 0 before rotating and drawing two bolts,
        // m_beamSpaH apart.
        m_dxf.Translate(-m_beamSpaH/2, m_insertionPoint.y + m_seatThickness/2 + m_beamFlangeThickness/2);
        m_dxf.Rotate(-90);
        dxfBolts.dxfRectangularBolts(2, m_beamSpaH, m_boltDiameter, m_beamFlangeThickness + m_seatThickness);
      }
      finally
      {
        m_dxf.PopMatrix();
      }
    }

    protected override void DrawFrontCustomView()
    {
    }

    protected override void DrawFrontDimension()
    {
      m_dxf.PushMatrix();
      try
      {
        m_dxf.Translate(m_insertionPoint.x, m_insertionPoint.y);
        var dxfWelds = new TDxfWelded(m_dxf, 1, OnDxfVariable);
        // The weld leader points are relative to the insertion point. For seat width 8 and depth
        // 10 they are (-3, 0) and (-10, -7.5).
        var pointsOfWeld1 = new[]
                            {
                              new xyz(-m_seatWidth/2 * 0.75, 0),
                              new xyz(-m_seatWidth * 1.25, -m_depth*0.75)
                            };
        // Uses the connector location and weld variable 37.
        dxfWelds.dxfWeldFilletWithLeader(pointsOfWeld1, m_location, 37);
      }
      finally
      {
        m_dxf.PopMatrix();
      }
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

    #region CONSTRUCTOR
    public SeatTeeDXF(IDxf dxf, RViewPositionsDXF viewPosition, int location, xyz insertionPoint, double seatWidth, double seatThickness,
      double depth, double length, double thickness,  double beamFlangeThickness, double boltDiameter, double beamSpaH) : base(dxf)
    {
      m_dxf = dxf;
			m_viewPositions = viewPosition;

      m_location = location;
      m_insertionPoint = insertionPoint;

      m_seatWidth = seatWidth;
      m_seatThickness = seatThickness;

      m_depth = depth;
      m_length = length;
      m_thickness = thickness;

      m_beamFlangeThickness = beamFlangeThickness;
      m_boltDiameter = boltDiameter;
      m_beamSpaH = beamSpaH;
    }
    #endregion

    #region METODOS PUBLICOS

    public override void DrawDxf()
    {
      // The stiffener uses x = 0 but keeps the tee's insertion y.
      var soffitPlateInsertionPoint = new xyz(0, m_insertionPoint.y, 0);
      // Shares this connector's view positions, location and plate dimensions, and takes the same
      // variable callback so its text resolves the same way.
      var seatStiffeners = new SeatStiffenerDXF(m_dxf, m_viewPositions, m_location, soffitPlateInsertionPoint, m_depth, m_length, m_thickness)
                           {
                             OnDxfVariable = OnDxfVariable
                           };
      // Drawn before the base DrawDxf, so the stiffener is emitted ahead of the tee's own views.
      seatStiffeners.DrawDxf();
      base.DrawDxf();
    }
    #endregion
  }

}
