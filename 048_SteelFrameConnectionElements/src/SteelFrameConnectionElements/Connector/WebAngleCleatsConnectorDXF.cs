/*
 * Draws web angle cleats with a division plate and top, bottom and connection bolt groups into a
 * DXF drawing, in top, lateral and front views. The constructor only stores the geometry. Each
 * connector-view override saves the transform, builds a fresh WebAngleCleatsDXF from the stored
 * data and the current OnDxfVariable, draws the requested view, and restores the transform in a
 * finally block. Dimension, custom and detailing views draw nothing here, titles are empty, and
 * view origins come from the given positions.
 */
using ConnectionDesignFramework.Framework;
using General.Core.Drawing;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using MathExtensions.XYZ;


namespace SteelFrameConnectionElements.Connector
{
    public class WebAngleCleatsConnectorDXF : TConnectorTemplateDXF
    {
       
        /// <summary>
        /// Drawing target, shared with the WebAngleCleatsDXF instances built for each view.
        /// </summary>
        private readonly IDxf mDxf;
        private readonly AngleCleatDrawingInfo mTopAngleCleatInfo;
        private readonly AngleCleatDrawingInfo mBottomAngleCleatInfo;
        private readonly DivisionPlateDrawingInfo mDivisionPlateInfo;
        private readonly RBoltsGroup[] mTopBoltGroup;
        private readonly RBoltsGroup[] mBottomBoltGroup;
        private readonly RBoltsGroup[] mConnectionBoltGroup;
        private double mVerticalEccentricity;
        private double mHorizontalEccentricity;
        private readonly double mTopFillerThickness;
        private readonly double mBottomFillerThickness;
        private readonly bool mSymmetricalAngles;
        private RViewPositionsDXF mViewPositions;

        public WebAngleCleatsConnectorDXF(IDxf Dxf, AngleCleatDrawingInfo TopAngleCleatInfo, AngleCleatDrawingInfo BottomAngleCleatInfo,
            DivisionPlateDrawingInfo DivisionPlateInfo, RBoltsGroup[] TopBoltGroup, RBoltsGroup[] BottomBoltGroup, RBoltsGroup[] ConnectionBoltGroup,
            double HorizontalEccentricity, double VerticalEccentricity, RViewPositionsDXF viewPositions, double TopFillerThickness,
            double BottomFillerThickness, bool SymmetricalAngles) : base(Dxf)
        {
            mDxf = Dxf;
            mTopAngleCleatInfo = TopAngleCleatInfo;
            mBottomAngleCleatInfo = BottomAngleCleatInfo;
            mDivisionPlateInfo = DivisionPlateInfo;
            mTopBoltGroup = TopBoltGroup;
            mBottomBoltGroup = BottomBoltGroup;
            mConnectionBoltGroup = ConnectionBoltGroup;
            mHorizontalEccentricity = HorizontalEccentricity;
            mVerticalEccentricity = VerticalEccentricity;
            mViewPositions = viewPositions;
            mTopFillerThickness = TopFillerThickness;
            mBottomFillerThickness = BottomFillerThickness;
            mSymmetricalAngles = SymmetricalAngles;
        }

        /// <summary>
        /// A new WebAngleCleatsDXF is built on every call, so it receives the OnDxfVariable handler
        /// current at drawing time; the filler thicknesses and the symmetry flag are passed through
        /// unchanged.
        /// </summary>
        private void DrawWebAngleCleats(ViewType View, ConnectionDesignFramework.Framework.TOnDxfVariable OnDXFVariable)
            => new WebAngleCleatsDXF(mDxf, mTopAngleCleatInfo, mBottomAngleCleatInfo, mDivisionPlateInfo, mTopBoltGroup, mBottomBoltGroup, 
                mConnectionBoltGroup, OnDXFVariable, mTopFillerThickness, mBottomFillerThickness, mSymmetricalAngles).DrawDXF(View);

        /// <summary>
        /// Adds no connector-level vertical offset.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
            => 0;

       
        /// <summary>
        /// Each view origin is read from the positions object given to the constructor.
        /// </summary>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = mViewPositions.TopViewX;
            Y = mViewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = mViewPositions.FrontViewX;
            Y = mViewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = mViewPositions.LateralViewX;
            Y = mViewPositions.LateralViewY;
        }

        protected override string GetBottomConnectorTitle()
            => string.Empty;

        protected override string GetFrontConnectorTitle()
            => string.Empty;

        protected override string GetLateralConnectorTitle()
            => string.Empty;

        protected override string GetTopConnectorTitle()
            => string.Empty;

        /// <summary>
        /// The finally block pops the matrix even if drawing throws, so the next view starts from
        /// the saved transform.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            mDxf.PushMatrix();
            try
            {
                DrawWebAngleCleats(ViewType.Top, OnDxfVariable);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Custom, dimension and detailing overrides are empty; WebAngleCleatsDXF produces all the
        /// geometry and labels for this connector.
        /// </summary>
        protected override void DrawTopCustomView()
        {
            
        }

        protected override void DrawTopDimension()
        {
        }

        protected override void DrawLateralConnectorView()
        {
            mDxf.PushMatrix();
            try
            {
                DrawWebAngleCleats(ViewType.Lateral, OnDxfVariable);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        protected override void DrawLateralCustomView()
        {
            
        }

    

        protected override void DrawLateralDimension()
        {
            
        }

        protected override void DrawFrontConnectorView()
        {
            mDxf.PushMatrix();
            try
            {
                DrawWebAngleCleats(ViewType.Front, OnDxfVariable);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        protected override void DrawFrontCustomView()
        {
            
        }

        protected override void DrawFrontDimension()
        {
           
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
    }
}
