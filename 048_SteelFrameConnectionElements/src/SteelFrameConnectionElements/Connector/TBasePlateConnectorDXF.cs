/*
 * Draws a column base plate connection as DXF: front, lateral and top views of the plate with any
 * shear lug, shear stub, stiffeners and grout, plus a scaled anchor detailing view with its title
 * and dimensions. Callers build it with the drawing target, view layout and detailing scale, then
 * supply geometry through the Add methods. Most of these only forward to a
 * TBasePlateConnectorData, which holds the parts and draws each one. AddBasePlate must come before
 * any view is drawn, because it sets the half-dimension and thickness offsets the views use.
 * AddAnchorInformation must come before the detailing view, which reads the anchors kept here.
 * Each view wraps its translations in push/pop pairs so they do not carry into the next view.
 */
using System;
using MathExtensions.XYZ;
using General.Core.Drawing;
using DxfDrawing;

namespace SteelFrameConnectionElements.Connector
{
    using SteelFrameConnectionElements.BasePlate;
    using SteelFrameConnectionElements.Drawing.Dxf;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using SteelFrameConnectionElements.Definitions.Elements;
    using SteelFrameConnectionElements.Definitions.Graphics;
    using SteelFrameConnectionElements.LanguageStrings;
    public class TBasePlateConnectorDXF : TConnectorTemplateDXF
    {
        /// <summary>
        /// The same drawing target handed to the base class; every view, title and dimension here
        /// draws through it.
        /// </summary>
        private readonly IDxf m_dxf;

        private readonly TBasePlateConnectorData m_basePlateConnectorData;
        /// <summary>
        /// Set only by AddAnchorInformation; the detailing view and its dimensions read its Length,
        /// so that call has to come first.
        /// </summary>
        private RAnchorGeometricalInfo m_anchors;
        private readonly Section m_columnSection;
        private readonly JointType m_columnPositionType;
        /// <summary>
        /// Origin of each view on the sheet; the detailing view reuses the front view's X and the
        /// top view's Y.
        /// </summary>
        private RViewPositionsDXF m_viewPositions;
        private readonly double m_horizontalOffsetForDetailingTitle;
        private readonly double m_verticalOffsetForDetailingTitle;
        /// <summary>
        /// Set by AddBasePlate from the stored plate: X is half the transversal dimension, Y half
        /// the longitudinal one, Z the thickness. All are zero until that call.
        /// </summary>
        private double m_offsetX;
        private double m_offsetY;
        private double m_offsetZ;
        /// <summary>
        /// Scale of the anchor detailing view, used by the scale text, the dimension size, the
        /// vertical offset and the Scale call. GetDetailingDimSize divides by it, so it must not be
        /// zero.
        /// </summary>
        private readonly double m_detailingFactor;

        /// <summary>
        /// Extra lift of the detailing title, in inches; DrawTitleDetailingView converts it to
        /// model length before adding it.
        /// </summary>
        private const double OFFSET_DIST_TITLE = 5.0;
        /// <summary>
        /// Plate eccentricity on the support, set by AddPlateEccentricity and applied as the outer
        /// translation of each view. Left at zero, the views stay centred on their origin.
        /// </summary>
        private double m_longitudinalOffsetOnSupport;
        private double m_transversalOffsetOnSupport;

        /// <summary>
        /// Picks which lug dimension runs across the lateral and top views: the thickness for a
        /// longitudinal lug, the width for transversal or two-way lugs. Any other orientation gives
        /// 0, so the lug is not shifted.
        /// </summary>
        private double GetShearLugOffsetWidth()
        {
            switch (m_basePlateConnectorData.ShearLugOrientation)
            {
                case BasePlateShearLugOrientation.Longitudinal:
                    return m_basePlateConnectorData.ShearLugThickness;
                case BasePlateShearLugOrientation.Transversal:
                case BasePlateShearLugOrientation.BothDirections:
                    return m_basePlateConnectorData.ShearLugWidth;
            }

            return 0.0;
        }

        /// <summary>
        /// Counterpart of GetShearLugOffsetWidth with the two dimensions swapped; front and top
        /// views halve this value to centre the lug.
        /// </summary>
        private double GetShearLugOffsetThickness()
        {
            switch (m_basePlateConnectorData.ShearLugOrientation)
            {
                case BasePlateShearLugOrientation.Longitudinal:
                    return m_basePlateConnectorData.ShearLugWidth;
                case BasePlateShearLugOrientation.Transversal:
                case BasePlateShearLugOrientation.BothDirections:
                    return m_basePlateConnectorData.ShearLugThickness;
            }

            return 0.0;
        }

        private void DrawTitleDetailingView()
        {
            // PushAll is used here instead of PushMatrix because the text justification also
            // changes, and it must not leak into later drawing.
            m_dxf.PushAll();
            // The title sits above its given position by OFFSET_DIST_TITLE inches. For example, 5
            // times one inch in the model's length unit becomes 127 when lengths are in
            // millimetres.
            m_dxf.Translate(m_horizontalOffsetForDetailingTitle, m_verticalOffsetForDetailingTitle + OFFSET_DIST_TITLE * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
            m_dxf.dxfTitleForView(string.Format(LanguageDXF.AnchorDetailingTitle, GetTitleDetailingViewScaleStr()));
            m_dxf.PopAll();
        }

        private double GetDetailingDimSize()
        {
            // The division cancels the later Scale by the same factor, so the size comes out as a
            // quarter of the plate's long dimension. Example: long dimension 20 and factor 2 give
            // 2.5 before scaling and 5 after it.
            return 0.25 * m_basePlateConnectorData.BasePlateLongDim / m_detailingFactor;
        }

        private double GetDetailingVerticalOffset()
        {
            // Half the anchor length as it appears after scaling. Example: length 24 and factor
            // 0.5 give 6.
            return (m_anchors.Length / 2.0) * m_detailingFactor;
        }

        private void DrawFrontCustomViewShearLug()
        {
            m_dxf.PushMatrix();

            // Moves left by half the lug's across dimension and down by the plate thickness, so
            // the lug is drawn below the plate.
            m_dxf.Translate(-GetShearLugOffsetThickness() / 2, -m_offsetZ);
            m_basePlateConnectorData.ShearLugDXFDraw(m_dxf, ViewType.Front, OnDxfVariable);

            m_dxf.PopMatrix();
        }

        private void DrawFrontCustomViewLongitudinalShearLug()
        {
            m_dxf.PushMatrix();

            // The second lug of a two-way arrangement is centred on its own longitudinal width,
            // not on the main lug's dimensions.
            m_dxf.Translate(-m_basePlateConnectorData.ShearLugLongitudinalWidth / 2, -m_offsetZ);
            m_basePlateConnectorData.LongitudinalShearLugDXFDraw(m_dxf, ViewType.Front, OnDxfVariable);

            m_dxf.PopMatrix();
        }

        private void DrawFrontCustomViewShearStub()
        {
            // Drawn with no extra transform, so it uses the eccentric origin set by
            // DrawFrontCustomView.
            m_basePlateConnectorData.ShearStubDXFDraw(m_dxf, ViewType.Front, OnDxfVariable);
        }

        private void DrawFrontCustomViewGrout()
        {
            m_dxf.PushMatrix();

            // Moves down by the plate thickness, the same value as m_offsetZ, so the grout starts
            // under the plate.
            m_dxf.Translate(0, -m_basePlateConnectorData.BasePlateThickness);
            m_basePlateConnectorData.GroutDXFDraw(m_dxf, ViewType.Front);

            m_dxf.PopMatrix();
        }

        private void DrawLateralCustomViewShearLug()
        {
            m_dxf.PushMatrix();

            // The lateral view shifts right by half the across dimension, the opposite direction
            // to the front view's left shift.
            m_dxf.Translate(GetShearLugOffsetWidth() / 2, -m_offsetZ);
            m_basePlateConnectorData.ShearLugDXFDraw(m_dxf, ViewType.Lateral, OnDxfVariable);

            m_dxf.PopMatrix();
        }

        private void DrawLateralCustomViewLongitudinalShearLug()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(m_basePlateConnectorData.ShearLugLongitudinalThickness / 2, -m_offsetZ);
            m_basePlateConnectorData.LongitudinalShearLugDXFDraw(m_dxf, ViewType.Lateral, OnDxfVariable);

            m_dxf.PopMatrix();
        }

        private void DrawLateralCustomViewShearStub()
        {
            m_basePlateConnectorData.ShearStubDXFDraw(m_dxf, ViewType.Lateral, OnDxfVariable);
        }

        private void DrawLateralCustomViewGrout()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, -m_basePlateConnectorData.BasePlateThickness);
            m_basePlateConnectorData.GroutDXFDraw(m_dxf, ViewType.Lateral);

            m_dxf.PopMatrix();
        }

        private void DrawTopCustomViewTopShearLug()
        {
            m_dxf.PushMatrix();

            // The top view needs both shifts, because the lug is seen in plan with both of its
            // dimensions.
            m_dxf.Translate(GetShearLugOffsetWidth() / 2, GetShearLugOffsetThickness() / 2);
            m_basePlateConnectorData.ShearLugDXFDraw(m_dxf, ViewType.Top, OnDxfVariable);

            m_dxf.PopMatrix();
        }

        private void DrawTopCustomViewTopLongitudinalShearLug()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(m_basePlateConnectorData.ShearLugLongitudinalThickness / 2, m_basePlateConnectorData.ShearLugLongitudinalWidth / 2);
            m_basePlateConnectorData.LongitudinalShearLugDXFDraw(m_dxf, ViewType.Top, OnDxfVariable);

            m_dxf.PopMatrix();
        }

        private void DrawTopCustomViewTopShearStub()
        {
            m_dxf.PushMatrix();

            // We need to change color to distinguish shear stub from grout
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
            m_basePlateConnectorData.ShearStubDXFDraw(m_dxf, ViewType.Top, OnDxfVariable);

            m_dxf.PopMatrix();
        }

        private void DrawTopCustomViewGrout()
        {
            m_dxf.PushMatrix();

            // The grout plan is drawn at the eccentric origin with no shift of its own.
            m_basePlateConnectorData.GroutDXFDraw(m_dxf, ViewType.Top);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Scale text is a ratio with a whole number. Example: factor 4 gives "4:1" and factor 0.25
        /// gives "1:4". A factor of exactly 1 takes the second branch and gives "1:1". A zero
        /// factor would divide by zero.
        /// </summary>
        private string GetTitleDetailingViewScaleStr()
        {
            if (m_detailingFactor > 1)
                return string.Format("{0}:1", Math.Round(m_detailingFactor));
            else
                return string.Format("1:{0}", Math.Round(1.0 / m_detailingFactor));
        }
        #region implemented abstract members of TViewTemplateDXF

        protected override string GetConnectorNameTitle()
        {
            return string.Empty;
        }

        protected override void GetDxfEccentricityDetailingView(out double X, out double Y)
        {
            // The detailing view goes in the front view's column and the top view's row.
            X = m_viewPositions.FrontViewX;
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

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void DrawFrontCustomView()
        {
            m_dxf.PushMatrix();

            // Outer shift by the plate's longitudinal eccentricity; every part drawn before the
            // final PopMatrix inherits it.
            m_dxf.Translate(-m_longitudinalOffsetOnSupport, 0);

            m_dxf.PushMatrix();

            // Only the base plate gets the half-dimension shift; the inner push/pop keeps that
            // shift off the other parts.
            m_dxf.Translate(-m_offsetY, 0);
            m_basePlateConnectorData.BasePlateDXFDraw(m_dxf, ViewType.Front, OnDxfVariable, 0, m_basePlateConnectorData.ExternalFlangeFaceWeldOnly);

            m_dxf.PopMatrix();

            if (m_basePlateConnectorData.ShearLugAssigned)
            {
                DrawFrontCustomViewShearLug();

                // A two-way lug layout adds a longitudinal lug beside the main one.
                if (m_basePlateConnectorData.ShearLugOrientation == BasePlateShearLugOrientation.BothDirections)
                {
                    DrawFrontCustomViewLongitudinalShearLug();
                }
            }
            if (m_basePlateConnectorData.ShearStubAssigned)
            {
                DrawFrontCustomViewShearStub();
            }

            if (m_basePlateConnectorData.StiffenerChannelAssigned)
                m_basePlateConnectorData.StiffenerChannelDXFDraw(m_dxf, ViewType.Front, OnDxfVariable);

            if (m_basePlateConnectorData.StiffenerPlateAssigned)
                m_basePlateConnectorData.StiffenerPlateDXFDraw(m_dxf, ViewType.Front);

            if (m_basePlateConnectorData.OppositeStiffenerAssigned)
            {
                // Add offset to opposite stiffener considering column eccentricity
                if (m_columnPositionType == JointType.BeamToColumnFlange)
                {
                    // For a joint to the column flange the front view draws the opposite stiffener
                    // with the front view type; any other joint type swaps to the lateral view
                    // type. Both pass the column's longitudinal offset.
                    m_basePlateConnectorData.OppositeStiffenerDXFDraw(m_dxf, ViewType.Front, OnDxfVariable, 0,
                        m_basePlateConnectorData.ColumnLongitudinalOffset);
                }
                else
                {
                    m_basePlateConnectorData.OppositeStiffenerDXFDraw(m_dxf, ViewType.Lateral, OnDxfVariable, 0,
                        m_basePlateConnectorData.ColumnLongitudinalOffset);
                }
            }

            if (m_basePlateConnectorData.GroutAssigned)
            {
                DrawFrontCustomViewGrout();
            }

            m_dxf.PopMatrix();
        }

        protected override void DrawLateralCustomView()
        {
            m_dxf.PushMatrix();

            // The lateral view uses the transversal eccentricity and the half transversal
            // dimension, where the front view uses the longitudinal ones.
            m_dxf.Translate(-m_transversalOffsetOnSupport, 0);

            m_dxf.PushMatrix();

            m_dxf.Translate(-m_offsetX, 0);
            m_basePlateConnectorData.BasePlateDXFDraw(m_dxf, ViewType.Lateral, OnDxfVariable, 0, m_basePlateConnectorData.ExternalFlangeFaceWeldOnly);

            m_dxf.PopMatrix();

            if (m_basePlateConnectorData.ShearLugAssigned)
            {
                DrawLateralCustomViewShearLug();

                if (m_basePlateConnectorData.ShearLugOrientation == BasePlateShearLugOrientation.BothDirections)
                {
                    DrawLateralCustomViewLongitudinalShearLug();
                }
            }
            if (m_basePlateConnectorData.ShearStubAssigned)
            {
                DrawLateralCustomViewShearStub();
            }
            if (m_basePlateConnectorData.StiffenerChannelAssigned)
            {
                m_basePlateConnectorData.StiffenerChannelDXFDraw(m_dxf, ViewType.Lateral, OnDxfVariable);
            }

            if (m_basePlateConnectorData.StiffenerPlateAssigned)
                m_basePlateConnectorData.StiffenerPlateDXFDraw(m_dxf, ViewType.Lateral);

            if (m_basePlateConnectorData.OppositeStiffenerAssigned)
            {
                // Add offset to opposite stiffener considering column eccentricity
                if (m_columnPositionType == JointType.BeamToColumnFlange)
                {
                    // Mirror of the front view: the view type passed is swapped unless the joint
                    // is to the column flange, and the transversal column offset is used.
                    m_basePlateConnectorData.OppositeStiffenerDXFDraw(m_dxf, ViewType.Lateral, OnDxfVariable, 0,
                        m_basePlateConnectorData.ColumnTransversalOffset);
                }
                else
                {
                    m_basePlateConnectorData.OppositeStiffenerDXFDraw(m_dxf, ViewType.Front, OnDxfVariable, 0,
                        m_basePlateConnectorData.ColumnTransversalOffset);
                }
            }
            if (m_basePlateConnectorData.GroutAssigned)
            {
                DrawLateralCustomViewGrout();
            }

            m_dxf.PopMatrix();
        }

        protected override void DrawTopCustomView()
        {
            m_dxf.PushMatrix();

            // In plan, the longitudinal eccentricity runs along the vertical axis, so it goes into
            // the Y component.
            m_dxf.Translate(-m_transversalOffsetOnSupport, -m_longitudinalOffsetOnSupport);

            m_dxf.PushMatrix();

            // Unlike the X shift, Y moves up by half the longitudinal dimension here.
            m_dxf.Translate(-m_offsetX, m_offsetY);
            m_basePlateConnectorData.BasePlateDXFDraw(m_dxf, ViewType.Top, OnDxfVariable, 0, m_basePlateConnectorData.ExternalFlangeFaceWeldOnly);

            m_dxf.PopMatrix();

            if (m_basePlateConnectorData.ShearLugAssigned)
            {
                DrawTopCustomViewTopShearLug();

                if (m_basePlateConnectorData.ShearLugOrientation == BasePlateShearLugOrientation.BothDirections)
                {
                    DrawTopCustomViewTopLongitudinalShearLug();
                }
            }
            if (m_basePlateConnectorData.ShearStubAssigned)
            {
                DrawTopCustomViewTopShearStub();
            }
            if (m_basePlateConnectorData.StiffenerChannelAssigned)
            {
                m_basePlateConnectorData.StiffenerChannelDXFDraw(m_dxf, ViewType.Top, OnDxfVariable);
            }

            if (m_basePlateConnectorData.StiffenerPlateAssigned)
                m_basePlateConnectorData.StiffenerPlateDXFDraw(m_dxf, ViewType.Top);

            if (m_basePlateConnectorData.OppositeStiffenerAssigned)
            {
                // The top view passes no column offset to the opposite stiffener.
                m_basePlateConnectorData.OppositeStiffenerDXFDraw(m_dxf, ViewType.Top, OnDxfVariable, 0, 0.0);
            }
            if (m_basePlateConnectorData.GroutAssigned)
            {
                DrawTopCustomViewGrout();
            }

            m_dxf.PopMatrix();
        }

        protected override void DrawDetailingCustomView()
        {
            DrawTitleDetailingView();

            m_dxf.PushMatrix();

            // Translation comes before rotation and scaling, so the offset is in sheet units; that
            // is why GetDetailingVerticalOffset multiplies by the factor. DrawDetailingDimension
            // repeats the same three steps so the dimensions line up with the drawing.
            m_dxf.Translate(0.0, GetDetailingVerticalOffset());
            m_dxf.Rotate(90);
            m_dxf.Scale(m_detailingFactor, m_detailingFactor);

            // A new detailing drawer is built on each call from the current anchors and dimension
            // size.
            var TmpAnchors = new TAnchorDetailingDXF(m_dxf, m_anchors, OnDxfVariable, GetDetailingDimSize());
            TmpAnchors.DrawDxf();

            m_dxf.PopMatrix();
        }

        protected override void DrawDetailingDimension()
        {
            // Same transform as DrawDetailingCustomView; changing one without the other would
            // shift the dimensions off the anchors.
            m_dxf.PushMatrix();

            m_dxf.Translate(0.0, GetDetailingVerticalOffset());
            m_dxf.Rotate(90);
            m_dxf.Scale(m_detailingFactor, m_detailingFactor);

            var TmpAnchors = new TAnchorDetailingDXF(m_dxf, m_anchors, OnDxfVariable, GetDetailingDimSize());
            TmpAnchors.DrawDimensionsDXF();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The connector and dimension views of the front, lateral, top and detailing views draw
        /// nothing; all the content comes from the custom views and DrawDetailingDimension.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
        }

        protected override void DrawFrontDimension()
        {
        }

        protected override void DrawLateralConnectorView()
        {
        }

        protected override void DrawLateralDimension()
        {
        }

        protected override void DrawTopConnectorView()
        {
        }

        protected override void DrawTopDimension()
        {
        }

        protected override void DrawDetailingConnectorView()
        {
        }
        #endregion implemented abstract members of TViewTemplateDXF

        #region implementation abstract member of TConnectorDXF

        /// <summary>
        /// No per-view connector titles are drawn; the detailing view gets its title from
        /// DrawTitleDetailingView instead.
        /// </summary>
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

        /// <summary>
        /// Zero, so no vertical shift is added for this connector.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }

        #endregion implementation abstract member of TConnectorDXF

        /// <summary>
        /// The part data object is created here from the column flange position. It holds no
        /// geometry until the Add methods are called.
        /// </summary>
        public TBasePlateConnectorDXF(IDxf Dxf,
                                      Section ColumnSection,
                                      JointType ColumnPositionType,
                                      RViewPositionsDXF viewPositions,
                                      double DetailingFactor,
                                      double HorizontaOffsetForTitle,
                                      double VerticalOffsetForTitle,
                                      BuiltUpIFlangePosition columnFlangePosition)
        : base(Dxf)
        {
            m_dxf = Dxf;
            m_detailingFactor = DetailingFactor;
            m_columnSection = ColumnSection;
            m_columnPositionType = ColumnPositionType;
            m_viewPositions = viewPositions;
            m_horizontalOffsetForDetailingTitle = HorizontaOffsetForTitle;
            m_verticalOffsetForDetailingTitle = VerticalOffsetForTitle;
            m_basePlateConnectorData = new TBasePlateConnectorData(columnFlangePosition);
        }

        public void AddAnchorInformation(RAnchorGeometricalInfo Anchors)
        {
            // The anchors are kept here for the detailing view and also passed to the part data.
            m_anchors = Anchors;
            // Add anchors information in base plate connector data, to manage the anchor override
            m_basePlateConnectorData.AddAnchorInformation(Anchors);
        }

        public void AddTaperedColumnInitialDepth(double Depth)
        {
            m_basePlateConnectorData.AddTaperedColumnInitialDepth(Depth);
        }

        public void AddBasePlate(
            RBasePlateData BasePlateData,
            bool ExternalFlangeFaceWeldOnly,
            bool IncludeOpening)
        {
            // The shape picks which data call is made; any shape other than circular is handled as
            // rectangular.
            switch (BasePlateData.PlateShape)
            {
                case BasePlateShape.Rectangular:

                    m_basePlateConnectorData.AddBasePlate(BasePlateData.LongitudinalDim, BasePlateData.TransversalDim, BasePlateData.Thickness, BasePlateData.ConnectionType, ExternalFlangeFaceWeldOnly);

                    break;

                case BasePlateShape.Circular:

                    // A circular plate gets only LongitudinalDim as its size; the transversal
                    // dimension and connection type are not passed, and IncludeOpening is only
                    // used here.
                    m_basePlateConnectorData.AddCircularBasePlate(BasePlateData.LongitudinalDim, BasePlateData.Thickness, ExternalFlangeFaceWeldOnly, IncludeOpening);

                    break;

                default:

                    m_basePlateConnectorData.AddBasePlate(BasePlateData.LongitudinalDim, BasePlateData.TransversalDim, BasePlateData.Thickness, BasePlateData.ConnectionType, ExternalFlangeFaceWeldOnly);

                    break;
            }

            // The offsets are read back from the stored plate, not from BasePlateData, so they
            // match whatever the data object kept for the chosen shape.
            m_offsetX = m_basePlateConnectorData.BasePlateTransvDim / 2;
            m_offsetY = m_basePlateConnectorData.BasePlateLongDim / 2;
            m_offsetZ = m_basePlateConnectorData.BasePlateThickness;
        }

        public void AddPlateEccentricity(double Longitudinal, double Transversal)
        {
            // Replaces any earlier eccentricity; the views read these at draw time.
            m_longitudinalOffsetOnSupport = Longitudinal;
            m_transversalOffsetOnSupport = Transversal;
        }

        public void AddColumnEccentricity(double ColumnLongitudinalOffset, double ColumnTransversalOffset)
        {
            // The front and lateral views later read these back as ColumnLongitudinalOffset and
            // ColumnTransversalOffset when they place the opposite stiffener.
            m_basePlateConnectorData.AddColumnEccentricity(ColumnLongitudinalOffset, ColumnTransversalOffset);
        }

        public void AddGrout(double Thickness)
        {
            m_basePlateConnectorData.AddGrout(Thickness);
        }

        public void AddShearLugStiffener(GeometryShearStiffenerInfo shearStiffener, RWeldInfo weldInfo)
        {
            m_basePlateConnectorData.AssignShearLugStiffener(shearStiffener, weldInfo);
        }

        public void AddShearStubStiffener(GeometryShearStiffenerInfo shearStiffener)
        {
            m_basePlateConnectorData.AssignShearStubStiffener(shearStiffener);
        }

        public void AddWeldInformation(RWeldInfo WeldDefinition)
        {
            // The weld data is paired with the column section given to the constructor.
            m_basePlateConnectorData.AddWeldInformation(m_columnSection, WeldDefinition);
        }

        public void AddStiffenerSection(Section StiffenerSection, double PlateWidth, double ColumnDepth)
        {
            m_basePlateConnectorData.AddStiffenerSection(StiffenerSection, PlateWidth, ColumnDepth);
        }

        public void AddOppositeStiffener(ROppositeStiffenerData OppositeStiffener)
        {
            m_basePlateConnectorData.AddOppositeStiffener(OppositeStiffener);
        }

        public void AddStiffenerPlate(double StiffenerThickness, double StiffenerHeigth, double PlateLength, double PlateWidth, Section ColumnPlateSection)
        {
            m_basePlateConnectorData.AddStiffenerPlate(StiffenerThickness, StiffenerHeigth, PlateLength, PlateWidth, ColumnPlateSection);
        }
    }
}
