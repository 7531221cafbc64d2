/*
 * Draws a moment end plate connection into a DXF in front, lateral and top views, with an optional
 * extra connection plate, beam stiffener polylines and column flange doublers. The constructor
 * builds the end plate model (haunch, bolts, welds) from the drawing info. AssignConnectionPlate,
 * AssignStiffenerPoints and AssignColumnFlangeDoubler only set fields that the view methods read
 * when drawing, so they take effect only if called before the views are drawn. Each view method
 * pushes the DXF transform, moves the origin according to the plate alignment, hands the plate to
 * TRectangularEndPlateDrawDXF and pops the transform, so later drawing starts from an unchanged
 * state.
 */
using System;
using DxfDrawing;
using System.Collections.Generic;
using MathExtensions.XYZ;
using MathExtensions;
using General.Core.Drawing;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Drawing.Plate;
using SteelFrameConnectionElements.Drawing;

namespace SteelFrameConnectionElements.Connector
{
    public class TMomentEndPlateConnectorDXF : TConnectorTemplateDXF
    {
        private readonly IDxf m_dxf;
        private readonly TRectangularEndPlate m_plateData;
        /// <summary>
        /// Stays null until AssignConnectionPlate runs, and is read only while
        /// m_includeConnectionPlate is true.
        /// </summary>
        private TRectangularEndPlate m_connectionPlateData;
        private readonly RPlateDrawingInfo m_plateDrawingInfo;
        private RPlateDrawingInfo m_connectionPlateDrawingInfo;
        private readonly double m_verticalEccentricity;
        private readonly double m_horizontalEccentricity;
        private RViewPositionsDXF m_viewPositions;
        /// <summary>
        /// Horizontal offset applied before the connection plate is drawn; in the top and lateral
        /// plate views it also shifts the end plate drawn after it.
        /// </summary>
        private double m_connectionPlteHorizontalEccentricity;
        private readonly int m_location;
        private readonly bool m_isSymmetrical;
        private readonly EndPlateDXFValiables m_dxfVariables;
        /// <summary>
        /// Each inner sequence is one open polyline in the lateral view; null means no stiffeners
        /// are drawn.
        /// </summary>
        private IEnumerable<IEnumerable<xyz>> m_stiffenersPoints;
        /// <summary>
        /// The constructor sets this to None, so no doublers appear unless
        /// AssignColumnFlangeDoubler is called.
        /// </summary>
        private ColumnFlangeDoublerLocation m_columnFlangeDoublerLocation;
        private double m_columnFlangeDoublerThickness;
        private double m_columnFlangeDoublerWidth;
        private double m_topColumnFlangeDoublerLength;
        private double m_bottomColumnFlangeDoublerLength;
        private double m_columnFlangeDoublerFullLength;
        private double m_columnTf;
        private double m_columnBf;
        private double m_columnFlangeDoublerWeldSize;

        /// <summary>
        /// If true then the dimension intended to bolt to the beam will be assigned by code (subtracting the plate thickness to B).<br/>
        /// If false then an external dimension is expected.
        /// </summary>
        private readonly bool m_considerDimOffsetByCode;
        /// <summary>
        /// Chooses between the rotated (Horizontal) and unrotated view routines, and sets the
        /// lateral rotation through GetDrawingSlopeAngle.
        /// </summary>
        private readonly PlateDirection m_plateAlignment;
        private bool m_includeConnectionPlate;
        private bool m_useSpavOuterDimension;

        /// <summary>
        /// A new plate drawer is built on every call and draws at the current DXF transform, so
        /// callers position it first. With a haunch, the second argument is the bottom flange
        /// thickness divided by the cosine of its slope, which is its thickness measured across the
        /// slope: tfbot 20 at 60° gives 20 / 0.5 = 40.
        /// </summary>
        private void DrawMomentEndPlate(ViewType View, TOnDxfVariable OnDXFVariable, bool UseSpaVOuterDimension)
        {
            TRectangularEndPlateDrawDXF endPlateID = new TRectangularEndPlateDrawDXF(m_dxf
                , m_plateData.Bolts
                , DrawMomentEndPlate_GetDistToBeamFlange(OnDXFVariable)
                , m_plateData.WeldTypes
                , m_plateDrawingInfo
                , OnDXFVariable
                , m_location
                , m_isSymmetrical
                , m_dxfVariables
                , this.m_plateData.HasFourBoltColumns, UseSpaVOuterDimension)
            {
                EnablePlateDimensions = true
            };
            if (m_plateData.HasHaunch)
                endPlateID.AssignHaunchFlangeDimDistance(m_plateData.HaunchInitialDepth, m_plateData.HaunchSection.tfbot / MathEx.CosDeg(m_plateData.HaunchBotFlangeSlopeAngle));
            endPlateID.DrawDxf(View, m_considerDimOffsetByCode);
        }

        /// <summary>
        /// Draws a plain rectangular plate of the given size at the current transform, with no
        /// bolts or welds.
        /// </summary>
        private void DrawConnectionPlate(double Width, double Height, double Thickness, ViewType View)
        {
            TRectangularPlateDXF ConnectionPlateDetailDxfD = new TRectangularPlateDXF(m_dxf, Thickness, Width, Height);
            ConnectionPlateDetailDxfD.Draw(View);
        }

        /// <summary>
        /// The connection plate, if present, is drawn first at its own offset. The following
        /// plate-thickness translation adds to that offset, so the end plate sits at eccentricity +
        /// plate thickness beyond the connection plate's position.
        /// </summary>
        private void DrawVerticalTopPlateView()
        {
            m_dxf.PushMatrix();

            /*The beam X0 is located in the plate mid width.*/
            m_dxf.Translate(m_horizontalEccentricity, m_plateData.Width / 2);
            if (m_includeConnectionPlate)
            {
                m_dxf.Translate(m_connectionPlteHorizontalEccentricity, 0);
                DrawConnectionPlate(m_connectionPlateData.Width, m_connectionPlateData.Height, m_connectionPlateData.Thickness, ViewType.Top);
            }

            /*Move the plate forwards a plate thickness to draw the plate.*/
            m_dxf.Translate(m_plateData.Thickness, 0);
            DrawMomentEndPlate(ViewType.Top, this.OnDxfVariable, m_useSpavOuterDimension);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Rotates 90° and moves the origin by half the width and by plate height minus the beam
        /// position from the lower border, then draws the Front view type in that rotated frame.
        /// </summary>
        private void DrawHorizontalTopPlateView()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(90);
            m_dxf.Translate(-m_plateData.Width / 2, 0);
            m_dxf.Translate(0, m_plateData.Height);
            m_dxf.Translate(0, -m_plateData.BeamPositionFromPlateLowerBorder);
            DrawMomentEndPlate(ViewType.Front, this.OnDxfVariable, m_useSpavOuterDimension);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Rotates -90° and uses the negated horizontal eccentricity. Unlike the vertical top view,
        /// the connection plate is drawn here without its own horizontal offset.
        /// </summary>
        private void DrawHorizontalFrontPlateView()
        {
            m_dxf.PushMatrix();

            m_dxf.Rotate(-90);

            /*The beam X0 is located in the plate mid width.*/
            m_dxf.Translate(-m_horizontalEccentricity, m_plateData.Width / 2);
            if (m_includeConnectionPlate)
            {
                DrawConnectionPlate(m_connectionPlateData.Width, m_connectionPlateData.Height, m_connectionPlateData.Thickness, ViewType.Top);
            }

            /*Move the plate forwards a plate thickness to draw the plate.*/
            m_dxf.Translate(m_plateData.Thickness, 0);
            DrawMomentEndPlate(ViewType.Top, this.OnDxfVariable, m_useSpavOuterDimension);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Moves the origin to the plate's lower left corner: half the width to the left, and up by
        /// the height plus the plate's vertical eccentricity.
        /// </summary>
        private void DrawVerticalFrontPlateView()
        {
            m_dxf.PushMatrix();

            //Translate to plate coordinate system (origin at lower left point )
            m_dxf.Translate(-m_plateData.Width / 2, m_plateData.Height + m_plateData.VerticalEccentricity);
            DrawMomentEndPlate(ViewType.Front, this.OnDxfVariable, m_useSpavOuterDimension);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Vertical gives 0°, Horizontal gives 90°, BeamAligned follows the beam slope, and any
        /// other value falls back to 0°.
        /// </summary>
        private double GetDrawingSlopeAngle()
        {
            switch (m_plateAlignment)
            {
                case PlateDirection.Vertical:
                    return 0;
                case PlateDirection.Horizontal:
                    return 90;
                case PlateDirection.BeamAligned:
                    return m_plateData.BeamSlopeAngle;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Copies DistToBeamFlange(i) for i from 0 to DistToBeamFlangeCount - 1; a count of zero
        /// gives an empty array.
        /// </summary>
        private double[] DrawMomentEndPlate_GetDistToBeamFlange(TOnDxfVariable OnDXFVariable)
        {
            double[] TempDistToBeamFlanges = new double[m_plateData.DistToBeamFlangeCount];
            for (int i = 0; i < m_plateData.DistToBeamFlangeCount; i++)
                TempDistToBeamFlanges[i] = m_plateData.DistToBeamFlange(i);
            return TempDistToBeamFlanges;
        }

        /// <summary>
        /// Rotates by the alignment angle, then moves right one plate thickness and up by height
        /// plus vertical eccentricity. When a connection plate exists, its offset is added as well,
        /// so the end plate lies beyond it.
        /// </summary>
        private void DrawLateralConnectorView_DrawMomentPlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(GetDrawingSlopeAngle());
            //Translate to plate coordinate system (origin at lower left point )
            m_dxf.Translate(m_plateData.Thickness, m_plateData.Height + m_plateData.VerticalEccentricity);

            if (m_includeConnectionPlate)
            {
                m_dxf.Translate(m_connectionPlteHorizontalEccentricity, 0);
            }

            DrawMomentEndPlate(ViewType.Lateral, this.OnDxfVariable, m_useSpavOuterDimension);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Uses the same rotation and vertical shift as the end plate, but starts at x = 0 instead
        /// of one plate thickness.
        /// </summary>
        private void DrawLateralConnectorView_DrawExtraConnectionPlate()
        {
            if (!m_includeConnectionPlate) return;

            // Consider the connection plate drawing...
            m_dxf.PushMatrix();

            m_dxf.Rotate(GetDrawingSlopeAngle());

            //Translate to plate coordinate system (origin at lower left point )
            m_dxf.Translate(0, m_plateData.Height + m_plateData.VerticalEccentricity);
            m_dxf.Translate(m_connectionPlteHorizontalEccentricity, 0);

            DrawConnectionPlate(m_connectionPlateData.Width, m_connectionPlateData.Height, m_connectionPlateData.Thickness, ViewType.Lateral);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// This connector adds no vertical eccentricity of its own; view placement comes only from
        /// m_viewPositions.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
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

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        protected override void DrawDetailingConnectorView() { }

        protected override void DrawDetailingCustomView() { }

        protected override void DrawDetailingDimension() { }

        #region Front
        /// <summary>
        /// Both Vertical and BeamAligned alignments use the vertical routine.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            if (m_plateAlignment == PlateDirection.Horizontal)
                DrawHorizontalFrontPlateView();
            else // Vertical
                DrawVerticalFrontPlateView();

            DrawColumnFlangeDoublers(DrawFrontColumnFlangeDoubler);
        }

        protected override void DrawFrontCustomView() { }

        protected override void DrawFrontDimension() { }
        #endregion

        #region Lateral
        /// <summary>
        /// Everything is drawn inside one transform offset by the connector eccentricities. For
        /// Horizontal alignment the vertical flip mirrors every part drawn after it, doublers
        /// included.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_horizontalEccentricity, m_verticalEccentricity);

            if (m_plateAlignment == PlateDirection.Horizontal)
                m_dxf.FlipVertical();

            DrawLateralConnectorView_DrawMomentPlate();
            DrawLateralConnectorView_DrawExtraConnectionPlate();

            DrawLateralBeamStiffeners();

            // With a connection plate, the stiffeners are drawn a second time, mirrored
            // horizontally. The nested push/pop in try/finally keeps that flip from reaching the
            // doubler drawing that follows.
            if (m_includeConnectionPlate)
            {
                m_dxf.PushMatrix();
                try
                {
                    m_dxf.FlipHorizontal();
                    DrawLateralBeamStiffeners();
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }

            DrawColumnFlangeDoublers(DrawLateralColumnFlangeDoubler);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The callback receives (length, deltaY), where deltaY is the doubler's lower end above
        /// the plate's vertical eccentricity. PushAll and PopAll in try/finally restore both
        /// transform and attributes, even if an undefined location throws ArgumentException.
        /// </summary>
        private void DrawColumnFlangeDoublers(Action<double, double> drawDoubler)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.StiffenerGeometry();
                m_dxf.Translate(0, m_plateDrawingInfo.VerticalEccentricity);
                switch (m_columnFlangeDoublerLocation)
                {
                    // A top doubler ends at the top of the full length: full 600 and top 200 give
                    // deltaY 400, so it spans 400 to 600.
                    case ColumnFlangeDoublerLocation.BeamTopFlange:
                        drawDoubler(m_topColumnFlangeDoublerLength, m_columnFlangeDoublerFullLength - m_topColumnFlangeDoublerLength);
                        break;
                    // A bottom doubler always starts at deltaY 0.
                    case ColumnFlangeDoublerLocation.BeamBottomFlange:
                        drawDoubler(m_bottomColumnFlangeDoublerLength, 0);
                        break;
                    case ColumnFlangeDoublerLocation.BothBeamFlanges:
                        drawDoubler(m_topColumnFlangeDoublerLength, m_columnFlangeDoublerFullLength - m_topColumnFlangeDoublerLength);
                        drawDoubler(m_bottomColumnFlangeDoublerLength, 0);
                        break;
                    case ColumnFlangeDoublerLocation.FullHeight:
                        drawDoubler(m_columnFlangeDoublerFullLength, 0);
                        break;
                    case ColumnFlangeDoublerLocation.None:
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Two dashed plates are drawn, positioned by their centres and each inset by the weld size
        /// from a flange edge. With bf 300, width 100 and weld 10, the first centre is at x = 50 -
        /// 150 + 10 = -90 (spanning -140 to -40). The second shift is 300 - 100 - 20 = 180, giving
        /// centre 90 (spanning 40 to 140). The y centre is deltaY + length / 2.
        /// </summary>
        private void DrawFrontColumnFlangeDoubler(double length, double deltaY)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.LineStyle(LineStyles.Dashed);

                m_dxf.Translate(m_columnFlangeDoublerWidth / 2 - m_columnBf / 2 + m_columnFlangeDoublerWeldSize, deltaY + length / 2.0);
                m_dxf.cdxfGeneralPlate(m_columnFlangeDoublerWidth, length);
                m_dxf.Translate(m_columnBf - m_columnFlangeDoublerWidth - 2 * m_columnFlangeDoublerWeldSize, 0);
                m_dxf.cdxfGeneralPlate(m_columnFlangeDoublerWidth, length);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Centres the doubler behind the column flange: its x is the flange thickness plus half
        /// the doubler thickness to the left. Only the matrix is saved, so it uses whatever line
        /// style the caller set.
        /// </summary>
        private void DrawLateralColumnFlangeDoubler(double length, double deltaY)
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(-m_columnTf - m_columnFlangeDoublerThickness / 2.0, deltaY + length / 2.0);
                m_dxf.cdxfGeneralPlate(m_columnFlangeDoublerThickness, length);
            }
            finally { m_dxf.PopMatrix(); }
        }

        /// <summary>
        /// In the top view only, top, both-flange and full-height doublers are drawn; bottom-only
        /// and None draw nothing. The two plates across the flange use the same weld-size inset as
        /// the front view, applied along y.
        /// </summary>
        private void DrawTopColumnFlangeDoublers()
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.StiffenerGeometry();
                switch (m_columnFlangeDoublerLocation)
                {
                    case ColumnFlangeDoublerLocation.BeamTopFlange:
                    case ColumnFlangeDoublerLocation.BothBeamFlanges:
                    case ColumnFlangeDoublerLocation.FullHeight:
                        m_dxf.PushMatrix();
                        try
                        {
                            m_dxf.Translate(-m_columnTf - m_columnFlangeDoublerThickness / 2.0,
                                            m_columnFlangeDoublerWidth / 2 - m_columnBf / 2 + m_columnFlangeDoublerWeldSize);
                            m_dxf.cdxfGeneralPlate(m_columnFlangeDoublerThickness, m_columnFlangeDoublerWidth);
                            m_dxf.Translate(0, m_columnBf - m_columnFlangeDoublerWidth - 2 * m_columnFlangeDoublerWeldSize);
                            m_dxf.cdxfGeneralPlate(m_columnFlangeDoublerThickness, m_columnFlangeDoublerWidth);
                        }
                        finally
                        {
                            m_dxf.PopMatrix();
                        }
                        break;
                    case ColumnFlangeDoublerLocation.BeamBottomFlange:
                    case ColumnFlangeDoublerLocation.None:
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Each inner sequence must be an xyz[], because the foreach casts to it. Null polylines
        /// are skipped, and only x and y of each point are drawn, as an open line strip.
        /// </summary>
        private void DrawLateralBeamStiffeners()
        {
            if (m_stiffenersPoints == null) return;
            foreach (xyz[] polylinePoints in m_stiffenersPoints)
            {
                if (polylinePoints == null) continue;

                this.m_dxf.Begin(EElement.LineStrip);
                foreach (var point in polylinePoints)
                    this.m_dxf.Vertex(point.x, point.y);
                this.m_dxf.End();
            }
        }

        protected override void DrawLateralCustomView() { }

        protected override void DrawLateralDimension() { }
        #endregion

        #region Top
        protected override void DrawTopConnectorView()
        {
            if (m_plateAlignment == PlateDirection.Horizontal)
                DrawHorizontalTopPlateView();
            else // Vertical
                DrawVerticalTopPlateView();

            DrawTopColumnFlangeDoublers();
        }

        protected override void DrawTopCustomView() { }

        protected override void DrawTopDimension() { }
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public TMomentEndPlateConnectorDXF(IDxf Dxf,
                                           RMomentEndPlateDrawingInfo DrawingInfo,
                                           RViewPositionsDXF viewPositions,
                                           double HorizontalEccentricity,
                                           double VerticalEccentricity,
                                           int Location,
                                           bool ConsiderDimOffsetByCode,
                                           bool IsSymmetrical,
                                           EndPlateDXFValiables dxfVariables,
                                           bool UseSpavOuterDimension)
            : base(Dxf)
        {
            m_dxf = Dxf;
            m_plateDrawingInfo = DrawingInfo.PlateInfo;
            m_horizontalEccentricity = HorizontalEccentricity;
            m_verticalEccentricity = VerticalEccentricity;
            m_plateAlignment = DrawingInfo.PlateAlignment;
            // The end plate model is built from the plate info; haunch, bolt and weld groups are
            // then assigned to it.
            m_plateData = new TRectangularEndPlate(DrawingInfo.PlateInfo);
            if (DrawingInfo.HasHaunch)
                m_plateData.AssignHaunchInfo(DrawingInfo.HaunchInfo, DrawingInfo.HaunchWeldsInfo);
            m_plateData.AssignBoltGroups(DrawingInfo.BoltsInfo);
            m_plateData.AssignWeldGroups(DrawingInfo.WeldsInfo, DrawingInfo.WeldsVerticalEccentricity);
            // The connection plate stays off until AssignConnectionPlate switches it on.
            m_includeConnectionPlate = false;
            m_considerDimOffsetByCode = ConsiderDimOffsetByCode;
            m_viewPositions = viewPositions;
            m_location = Location;
            m_isSymmetrical = IsSymmetrical;
            m_dxfVariables = dxfVariables;
            m_columnFlangeDoublerLocation = ColumnFlangeDoublerLocation.None;
            m_columnFlangeDoublerThickness = 0;
            this.m_useSpavOuterDimension = UseSpavOuterDimension;
        }

        /// <summary>
        /// Turns on the connection plate for the front, top and lateral views; calling it again
        /// replaces the earlier plate and offset.
        /// </summary>
        public void AssignConnectionPlate(RPlateDrawingInfo ConnectionPlateDrawingInfo, double HorizontalEccentricity)
        {
            this.m_includeConnectionPlate = true;
            this.m_connectionPlateDrawingInfo = ConnectionPlateDrawingInfo;
            this.m_connectionPlteHorizontalEccentricity = HorizontalEccentricity;
            this.m_connectionPlateData = new TRectangularEndPlate(ConnectionPlateDrawingInfo);
        }

        /// <summary>
        /// Keeps the sequence itself, which is enumerated each time the lateral view draws
        /// stiffeners (twice when a connection plate is present).
        /// </summary>
        public void AssignStiffenerPoints(IEnumerable<IEnumerable<xyz>> stiffenersPoints)
        {
            m_stiffenersPoints = stiffenersPoints;
        }

        /// <summary>
        /// Sets every value read by DrawColumnFlangeDoublers, DrawFrontColumnFlangeDoubler,
        /// DrawLateralColumnFlangeDoubler and DrawTopColumnFlangeDoublers.
        /// </summary>
        internal void AssignColumnFlangeDoubler(ColumnFlangeDoublerLocation location,
                                                double thickness,
                                                double width,
                                                double topLength,
                                                double bottomLength,
                                                double fullLength,
                                                double columnTf,
                                                double columnBf,
                                                double weldSize)
        {
            m_columnFlangeDoublerLocation = location;
            m_columnFlangeDoublerThickness = thickness;
            m_columnFlangeDoublerWidth = width;
            m_topColumnFlangeDoublerLength = topLength;
            m_bottomColumnFlangeDoublerLength = bottomLength;
            m_columnFlangeDoublerFullLength = fullLength;
            this.m_columnTf = columnTf;
            this.m_columnBf = columnBf;
            this.m_columnFlangeDoublerWeldSize = weldSize;
        }
    }
}
