/*
 * Draws a rib tension stiffener as a connector inside the connector template. Only the lateral
 * connector view draws anything; every other view hook and every title is empty.
 * AssingWiewLocations sets the eccentricity reported for each view. AssingRibsLocationData sets
 * where the stiffener is placed in the lateral view. The stiffener's shape and welds are held in a
 * transverse stiffener data object built in the constructor, and AssignWeldInformation forwards
 * weld data to it.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions.Graphics;

namespace SteelFrameConnectionElements.Connector
{
    public class TRibTensionStiffenerConnectorDXF : TConnectorTemplateDXF
    {
		/// <summary>
		/// The same DXF target passed to the base class, kept so the lateral view can draw on it
		/// directly.
		/// </summary>
		private readonly IDxf m_dxf;
        private readonly TStiffenerTransverseConnectorData m_ribStiffenerConnectorData;
        /// <summary>
        /// View offsets stay 0 until AssingWiewLocations is called.
        /// </summary>
        private double m_positionLeft = 0;
        private double m_positionRight = 0;
        private double m_positionTop = 0;
        private double m_positionBottom = 0;

        private double m_transverseSeparation = 0;
        /// <summary>
        /// Lever arm and longitudinal offset position the stiffener in DrawLateralConnectorView.
        /// </summary>
        private double m_leverArmDistance = 0;
        private double m_longitudinalOffset = 0;

        /// <summary>
        /// Each view uses a different pair of positions: top uses left and top, lateral uses left
        /// and bottom, front uses right and bottom.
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
        /// The connector reports no vertical eccentricity.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }

        /// <summary>
        /// No view of this connector gets a title.
        /// </summary>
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
                
        protected override void DrawTopCustomView()
        {
        }
        
        protected override void DrawTopConnectorView()
        {
        }

        protected override void DrawTopDimension()
        {
        }
        
        protected override void DrawLateralCustomView()
        {
        }
        
        /// <summary>
        /// Shifts back by the plate length plus the longitudinal offset and up by the lever arm,
        /// then draws the stiffener. Example: length 150, offset 20, lever arm 300 gives (-170,
        /// 300). The matrix is restored afterwards, and the weld dimensions are tagged with
        /// CmpWeldDims.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_ribStiffenerConnectorData.PlateLength - m_longitudinalOffset, m_leverArmDistance);
            m_ribStiffenerConnectorData.DrawDxf(m_dxf, ViewType.Lateral, (int) TDrawingVariables.CmpWeldDims, OnDxfVariable);
            m_dxf.PopMatrix();
        }
        
        protected override void DrawLateralDimension()
        {
        }
        
        protected override void DrawFrontCustomView()
        {
        }
        
        protected override void DrawFrontConnectorView()
        {
        }
        
        protected override void DrawFrontDimension()
        {
        }
        
		protected override void DrawDetailingCustomView()
        {
        }
        
		protected override void DrawDetailingConnectorView()
        {
        }

        protected override void DrawDetailingDimension()
        {
        }

        //Constructors

        public TRibTensionStiffenerConnectorDXF(IDxf Dxf, double Length, double Width, double Thickness, double CornerClipLength, double CornerClipWidth, bool IsFullDepth) : base(Dxf)
        {
            m_dxf = Dxf;
            // The stiffener data is created once from its size and corner clip. Later weld data is
            // passed to this same object.
            m_ribStiffenerConnectorData = new TStiffenerTransverseConnectorData(Length, Width, Thickness, CornerClipLength, CornerClipWidth, IsFullDepth);
        }

        public void AssignWeldInformation(RWeldInfo WeldDefinition)
        {
            m_ribStiffenerConnectorData.AssignWeldInformation(WeldDefinition);
        }

        /// <summary>
        /// Sets the four offsets used by the view eccentricity overrides. Call it before the
        /// template draws the views.
        /// </summary>
        public void AssingWiewLocations(double PositionLeft, double PositionRight, double PositionTop, double PositionBottom)
        {
            m_positionLeft = PositionLeft;
            m_positionRight = PositionRight;
            m_positionTop = PositionTop;
            m_positionBottom = PositionBottom;
        }

        /// <summary>
        /// Sets the placement used by the lateral view. Call it before the template draws.
        /// </summary>
        public void AssingRibsLocationData(double TransverseSeparation, double LeverArmDistance, double LongitudinalOffset)
        {
            m_transverseSeparation = TransverseSeparation;
            m_leverArmDistance = LeverArmDistance;
            m_longitudinalOffset = LongitudinalOffset;
        }
    }
}
