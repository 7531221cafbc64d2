/*
 * Draws transverse continuity stiffener plates as DXF geometry in the top, lateral and front views
 * by filling in the view hooks of TConnectorTemplateDXF. The custom, dimension and detailing hooks
 * are empty, and the titles are empty strings. A caller builds it with the plate sizes, then sets
 * positions, separation, lever arm, location, eccentricities and, if wanted, cap plate data
 * through the Assign/Assing setters. The drawing methods read those fields, so any value not
 * assigned stays zero. Each view wraps its translations and flips in PushAll/PopAll or
 * PushMatrix/PopMatrix so they do not carry over into later drawing.
 */
using General.Core.Drawing;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Framework;

namespace SteelFrameConnectionElements.Connector
{
    public class TStiffenerContinuityPlatesConnectorDXF : TConnectorTemplateDXF
    {
        private readonly IDxf m_dxf;
        /// <summary>
        /// Holds the plate length, width, thickness and corner clip data, and draws each single
        /// stiffener for the lateral and top views.
        /// </summary>
        private readonly TStiffenerTransverseConnectorData m_stiffenerTransverseConnectorData;

        /// <summary>
        /// The four positions are returned as view offsets: top view uses left/top, lateral view
        /// uses left/bottom, and front view uses right/bottom.
        /// </summary>
        private double m_positionLeft;
        private double m_positionRight;
        private double m_positionTop;
        private double m_positionBottom;
        /// <summary>
        /// Gap between the two plates across the width. It is added to two plate widths for the cap
        /// width and used to centre each plate in the top and front views.
        /// </summary>
        private double m_transverseSeparation;
        private TransverseStiffenerLocation m_stiffenersLocation;
        /// <summary>
        /// Distance between the top and bottom stiffener levels. Each level is drawn at plus or
        /// minus half of it from the view origin.
        /// </summary>
        private double m_leverArmDistance;
        private double m_longitudinalOffset;
        /// <summary>
        /// Mirrors the lateral and top views horizontally. In the front view it alone decides
        /// whether the pair of stiffener plates is drawn.
        /// </summary>
        private readonly bool m_beamSide;

        /// <summary>
        /// Stays false until AssignCapPlateInformation is called. Once set, nothing in this class
        /// turns it off.
        /// </summary>
        private bool m_isCapPlate;
        private double m_offsetToColumnTop;
        private double m_columnDepth;

        private double m_verticalEccentricity;
        private double m_lateralEccentricity;

        #region Count members private functions

        /// <summary>
        /// Both branches translate without restoring, and the cap branch also calls
        /// StiffenerGeometry, so this PushAll/PopAll pair is what undoes them.
        /// </summary>
        private void DrawLateralTopStiffener()
        {
            m_dxf.PushAll();
            if (m_isCapPlate)
            {
                DrawLateralTopStiffenerCap();
            }
            else
            {
                DrawLateralTopStiffenerCornerClip();
            }
            m_dxf.PopAll();
        }

        private void DrawLateralBottomStiffener()
        {
            m_dxf.PushMatrix();
            // Moves left by the plate length plus the longitudinal offset, and down to the bottom
            // level. For example, lever arm 400 and thickness 20 give y = -200 + 10 = -190.
            m_dxf.Translate(
                -m_stiffenerTransverseConnectorData.PlateLength - m_longitudinalOffset,
                -m_leverArmDistance / 2.0 + m_stiffenerTransverseConnectorData.PlateThickness / 2.0);
            m_stiffenerTransverseConnectorData.DrawDxf(m_dxf, ViewType.Lateral, RLinearDimensionType.StiffenerWT, OnDxfVariable);
            m_dxf.PopMatrix();
        }

        private void DrawLateralBothTopAndBottomStiffeners()
        {
            DrawLateralTopStiffener();
            DrawLateralBottomStiffener();
        }

        /// <summary>
        /// Total width of two plates plus the gap between them. For example, width 100 and
        /// separation 12 give 212.
        /// </summary>
        private double GetCapPlateStiffenerWidth()
        {
            return m_stiffenerTransverseConnectorData.PlateWidth * 2.0 + m_transverseSeparation;
        }

        private void DrawLateralTopStiffenerCap()
        {
            m_dxf.StiffenerGeometry();
            // Centres a plate of column depth on the origin and raises it above the top stiffener
            // level by the offset to the column top. For example, offset 50, lever arm 400 and
            // thickness 20 give y = 50 + 200 + 10 = 260.
            m_dxf.Translate(-m_columnDepth/2.0,
                m_offsetToColumnTop + m_leverArmDistance/2.0 + m_stiffenerTransverseConnectorData.PlateThickness/2.0);
            m_dxf.cdxfGeneralPlate(
                m_columnDepth,
                m_stiffenerTransverseConnectorData.PlateThickness);
        }

        private void DrawLateralTopStiffenerCornerClip()
        {
            // Uses the same x shift as the bottom plate but a positive y. With lever arm 400 and
            // thickness 20 this gives y = 210, so the two levels are 400 apart.
            m_dxf.Translate(
                -m_stiffenerTransverseConnectorData.PlateLength - m_longitudinalOffset,
                m_leverArmDistance / 2.0 + m_stiffenerTransverseConnectorData.PlateThickness / 2.0);
            m_stiffenerTransverseConnectorData.DrawDxf(m_dxf, ViewType.Lateral, RLinearDimensionType.StiffenerWT, OnDxfVariable);
        }

        private void DrawTopConnectorViewCornerClip()
        {
            // Applies the lateral eccentricity before the beam-side mirror. The following pushes
            // nest inside both changes, and the caller's PopAll removes them.
            m_dxf.Translate(0.0, m_lateralEccentricity);
            if (m_beamSide)
            {
                m_dxf.FlipHorizontal();
            }

            //bottom stiffener
            m_dxf.PushMatrix();
            // Centres the plate along x and places it on one side of the axis. For example, width
            // 100 and separation 12 give y = -56.
            m_dxf.Translate(-m_stiffenerTransverseConnectorData.PlateLength / 2.0 - m_longitudinalOffset,
                -(m_stiffenerTransverseConnectorData.PlateWidth + m_transverseSeparation) / 2.0);
            m_stiffenerTransverseConnectorData.DrawDxf(m_dxf, ViewType.Top, RLinearDimensionType.StiffenerWT, OnDxfVariable);
            m_dxf.PopMatrix();

            //top stiffener
            m_dxf.PushMatrix();
            // Mirrors the same translation, so the second plate lands at the opposite y (+56 in
            // the example above), leaving the separation between the two plate edges.
            m_dxf.FlipVertical();
            m_dxf.Translate(-m_stiffenerTransverseConnectorData.PlateLength / 2.0 - m_longitudinalOffset,
                -(m_stiffenerTransverseConnectorData.PlateWidth + m_transverseSeparation) / 2.0);
            m_stiffenerTransverseConnectorData.DrawDxf(m_dxf, ViewType.Top, RLinearDimensionType.StiffenerWT, OnDxfVariable);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the cap as one plate, column depth by the combined width. When stiffeners are at
        /// both levels, the corner clip plates are then drawn dashed over it. The dashed style and
        /// the lateral shift are undone by the PopAll in DrawTopConnectorView.
        /// </summary>
        private void DrawTopConnectorViewCap()
        {
            m_dxf.StiffenerGeometry();
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_columnDepth / 2.0, 0.0);
            m_dxf.cdxfGeneralPlate(
                m_columnDepth,
                GetCapPlateStiffenerWidth());
            m_dxf.PopMatrix();

            if (m_stiffenersLocation == TransverseStiffenerLocation.Both)
            {
                m_dxf.LineStyle(LineStyles.Dashed);
                DrawTopConnectorViewCornerClip();
            }
        }

        #endregion // Count members private functions

        #region Public Implementation TConnectorTemplateDXF
        /// <summary>
        /// Each override returns the view position chosen for that view.
        /// </summary>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_positionLeft;
            Y = m_positionTop;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_positionLeft;
            Y = m_positionBottom;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_positionRight;
            Y = m_positionBottom;
        }

        /// <summary>
        /// Returns zero because the vertical eccentricity is applied directly as a translation
        /// inside the lateral and front views.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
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
        #endregion

        #region Top View
        protected override void DrawTopCustomView()
        {
        }

        protected override void DrawTopConnectorView()
        {
            m_dxf.PushAll();
            // The cap appears in the top view only for the Top or Both locations. With Bottom, the
            // corner clip plates are drawn even if cap data was assigned.
            if (m_isCapPlate && m_stiffenersLocation != TransverseStiffenerLocation.Bottom)
            {
                DrawTopConnectorViewCap();
            }
            else
            {
                DrawTopConnectorViewCornerClip();
            }
            m_dxf.PopAll();
        }

        protected override void DrawTopDimension()
        {
        }
        #endregion

        #region Lateral View
        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, m_verticalEccentricity);

            if (m_beamSide)
            {
                m_dxf.FlipHorizontal();
            }

            // A location value other than the three listed draws no stiffener, but the translation
            // and any flip are still popped.
            switch (m_stiffenersLocation)
            {
                case TransverseStiffenerLocation.Top:
                    DrawLateralTopStiffener();
                    break;
                case TransverseStiffenerLocation.Bottom:
                    DrawLateralBottomStiffener();
                    break;
                case TransverseStiffenerLocation.Both:
                    DrawLateralBothTopAndBottomStiffeners();
                    break;
            }

            m_dxf.PopMatrix();
        }
        
        protected override void DrawLateralDimension()
        {
        }
        #endregion

        #region Front View
        protected override void DrawFrontCustomView()
        {
        }

        /// <summary>
        /// Draws the stiffeners in cross-section as flat rectangles, with the cap above them when
        /// one is assigned.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            m_dxf.PushAll();
            m_dxf.StiffenerGeometry();
            // The cap translation is pushed, so the plates drawn below start from the view origin
            // rather than the cap's height.
            if (m_isCapPlate)
            {
                m_dxf.PushMatrix();
                m_dxf.Translate(0.0, m_verticalEccentricity + m_offsetToColumnTop + m_leverArmDistance/2.0 +
                                     m_stiffenerTransverseConnectorData.PlateThickness/2.0);
                m_dxf.cdxfGeneralPlate(
                    GetCapPlateStiffenerWidth(),
                    m_stiffenerTransverseConnectorData.PlateThickness);
                m_dxf.PopMatrix();
            }
           
            // The side plates appear only on the beam side. Top or Bottom shifts them to half the
            // lever arm, while Both keeps them at the origin level. This translation stays until
            // the closing PopAll.
            if (m_beamSide)
            {
                if (m_stiffenersLocation == TransverseStiffenerLocation.Top)
                {
                    m_dxf.Translate(0.0, m_leverArmDistance / 2.0);  
                }
                
                if (m_stiffenersLocation == TransverseStiffenerLocation.Bottom)
                {
                    m_dxf.Translate(0.0, -m_leverArmDistance / 2.0);
                }
                m_dxf.PushMatrix();
                // Places one plate centred at +(w+s)/2, then steps back by w+s to centre the other
                // at -(w+s)/2. With width 100 and separation 12, the plates are centred at +56 and
                // -56.
                m_dxf.Translate((m_stiffenerTransverseConnectorData.PlateWidth + m_transverseSeparation) / 2.0, 0.0);
                m_dxf.cdxfGeneralPlate(
                    m_stiffenerTransverseConnectorData.PlateWidth,
                    m_stiffenerTransverseConnectorData.PlateThickness);
                m_dxf.Translate(-(m_stiffenerTransverseConnectorData.PlateWidth + m_transverseSeparation), 0.0);
                m_dxf.cdxfGeneralPlate(
                    m_stiffenerTransverseConnectorData.PlateWidth,
                    m_stiffenerTransverseConnectorData.PlateThickness);
                m_dxf.PopMatrix();
            }

            m_dxf.PopAll();
        }

        protected override void DrawFrontDimension()
        {
        }
        #endregion

        #region Detailing View
        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingConnectorView()
        {
        }

        protected override void DrawDetailingDimension()
        {
        }
        #endregion

        /// <summary>
        /// The base class gets the same IDxf, and a copy is kept for the drawing calls here. Cap
        /// mode starts off.
        /// </summary>
        public TStiffenerContinuityPlatesConnectorDXF(
            IDxf Dxf,
            double Length, double Width, double Thickness,
            double CornerClipLength, double CornerClipWidth, bool IsFullDepth, bool IsSloped,
            bool BeamSide)
            : base(Dxf)
        {
            m_dxf = Dxf;
            m_stiffenerTransverseConnectorData = new TStiffenerTransverseConnectorData(
                Length, Width, Thickness, CornerClipLength, CornerClipWidth, IsFullDepth);

            m_beamSide = BeamSide;

            m_isCapPlate = false;
        }

        /// <summary>
        /// Switches the top, lateral and front views to cap plate drawing from now on.
        /// </summary>
        public void AssignCapPlateInformation(double OffsetToColumnTop, double ColumnDepth)
        {
            m_isCapPlate = true;
            m_offsetToColumnTop = OffsetToColumnTop;
            m_columnDepth = ColumnDepth;
        }

        public void AssignWeldInformation(RWeldInfo WeldDefinition)
        {
            m_stiffenerTransverseConnectorData.AssignWeldInformation(WeldDefinition);
        }

        public void AssingWiewLocations(
            double PositionLeft, double PositionRight,
            double PositionTop, double PositionBottom)
        {
            m_positionLeft = PositionLeft;
            m_positionRight = PositionRight;
            m_positionTop = PositionTop;
            m_positionBottom = PositionBottom;            
        }

        /// <summary>
        /// The separation is also passed to the plate data object so its own drawing can use it.
        /// </summary>
        public void AssingStiffenersSeparationData(
            double TransverseSeparation, double LeverArmDistance, double LongitudinalOffset, TransverseStiffenerLocation StiffenersLocation)
        {
            m_transverseSeparation = TransverseSeparation;
            m_leverArmDistance = LeverArmDistance;
            m_longitudinalOffset = LongitudinalOffset;
            m_stiffenersLocation = StiffenersLocation;
            m_stiffenerTransverseConnectorData.AssingTransverseSeparation(TransverseSeparation);
        }

        /// <summary>
        /// Used as a vertical shift in the lateral and front views. The top view ignores it.
        /// </summary>
        public void AssignVerticalEccentricity(double Eccentricity)
        {
            m_verticalEccentricity = Eccentricity;
        }

        /// <summary>
        /// Used only as the y shift for the corner clip plates in the top view.
        /// </summary>
        public void AssignLateralEccentricity(double Eccentricity)
        {
            m_lateralEccentricity = Eccentricity;
        }
    }
}
