/*
 * Draws a sloped transverse stiffener as a DXF connector. It draws a pair of plates in the top
 * view, or the same pair in the bottom view when the top view is off, and one rotated plate in the
 * lateral view. The front and detailing views, the custom views and the dimensions draw nothing,
 * and the titles are empty. Every draw call builds a fresh corner-clipped plate through
 * GetStiffenerPlate. For the top view that plate's length and clip length are scaled by the slope
 * cosine, and every plate gets the stored weld info. The cosine is computed once in the
 * constructor from the angle minus 180 degrees and is shared by plate sizing and the top and
 * bottom translations.
 */
using ConnectionDesignFramework.Framework;
using MathExtensions;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Plate;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public class TTransverseStiffenerDrawerDXF : TConnectorTemplateDXF
    {
        private readonly IDxf mDxf;
        private RViewPositionsDXF FViewPositions;
        private RStiffenerGeometry FStiffenerGeometry;
        /// <summary>
        /// Attached to every plate GetStiffenerPlate builds, because plates are recreated on each
        /// draw.
        /// </summary>
        private readonly RWeldInfo FWeldInfo;
        /// <summary>
        /// The first top or bottom copy is moved down by this distance; the flipped copy uses
        /// FTransverseSeparationBack instead.
        /// </summary>
        private readonly double FTransverseSeparation;
        private readonly double FTransverseSeparationBack;
        /// <summary>
        /// Computed once in the constructor and reused for both plate sizing and the centring
        /// translations of the top and bottom views.
        /// </summary>
        private readonly double FCosSlopeAngle;
        private readonly bool FDrawTopView;
        /// <summary>
        /// Passed unchanged to every plate drawer as its last argument.
        /// </summary>
        private readonly int FLocation;
        /// <summary>
        /// Gates the bottom view together with FDrawTopView: the bottom pair draws only when the
        /// top view is off and this flag is set.
        /// </summary>
        private readonly bool m_hasBottomView;
        private void DrawStiffener(ViewType View, int VarName, TOnDxfVariable OnDXFVariable)
        {
            // A new plate and drawer are made on each call, so each view gets a plate sized for
            // that view.
            var dxf = new TRectangularPlateWithCornerDXFDrawer(mDxf, GetStiffenerPlate(View), 0, View, VarName, OnDXFVariable, FLocation);
            dxf.Draw();
        }
        private double GetStiffenerLength(ViewType View)
        {
            double Length = FStiffenerGeometry.Length;
            // In the top view the length is projected by the slope cosine; for length 200 at
            // angle 150 the factor is cos(-30), about 0.866, giving about 173.2.
            if (View == ViewType.Top)
                Length *= FCosSlopeAngle;
            return Length;
        }
        private double GetStiffenerCornerClipLength(ViewType View)
        {
            double length = FStiffenerGeometry.CornerClipLength;
            // Projected the same way as the length, so the clip keeps its proportion to the
            // shortened plate in the top view.
            if (View == ViewType.Top)
                length *= FCosSlopeAngle;
            return length;
        }
        private TRectangularPlateWithCornerClips GetStiffenerPlate(ViewType View)
        {
            var plate = new TRectangularPlateWithCornerClips(GetStiffenerLength(View), FStiffenerGeometry.Width, FStiffenerGeometry.Thickness, GetStiffenerCornerClipLength(View), FStiffenerGeometry.CornerClipWidth, FStiffenerGeometry.ClipType);
            plate.AssignWeldInformation(FWeldInfo);
            return plate;
        }
     
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            // The top and bottom views share TopViewY but take x from the lateral and front
            // columns respectively; the lateral view reuses FrontViewY.
            X = FViewPositions.LateralViewX;
            Y = FViewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = FViewPositions.LateralViewX;
            Y = FViewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = FViewPositions.FrontViewX;
            Y = FViewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityBottomView(out double X, out double Y) {
            X = FViewPositions.FrontViewX;
            Y = FViewPositions.TopViewY;
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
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

        protected override void DrawTopCustomView()
        {

        }

        protected override void DrawTopConnectorView()
        {
            // When the top view is off, DrawBottomConnectorView may draw the pair instead.
            if (!FDrawTopView)
                return;

            mDxf.PushAll();
            mDxf.PushMatrix();
            // This centres the projected length on the insertion x: for length 200 at angle 150, x
            // is insertion.x - 86.6. The y value centres the plate width and then moves it down by
            // FTransverseSeparation more.
            mDxf.Translate(-FStiffenerGeometry.Length * FCosSlopeAngle / 2 + FStiffenerGeometry.InsertionPoint.x, -FStiffenerGeometry.Width / 2 - FTransverseSeparation);
            DrawStiffener(ViewType.Top, 70, OnDxfVariable);
            mDxf.PopMatrix();

            // The second copy gets its own PushMatrix, so FlipVertical and its translation are
            // dropped by PopMatrix before the outer PopAll.
            mDxf.PushMatrix();
            mDxf.FlipVertical();
            mDxf.Translate(-FStiffenerGeometry.Length * FCosSlopeAngle / 2 + FStiffenerGeometry.InsertionPoint.x, -FStiffenerGeometry.Width / 2 + FTransverseSeparationBack);
            DrawStiffener(ViewType.Top, 70, OnDxfVariable);
            mDxf.PopMatrix();

            mDxf.PopAll();
        }

        protected override void DrawTopDimension()
        {

        }

        protected override void DrawBottomConnectorView()
        {
            // This makes the top and bottom views mutually exclusive, so the pair appears in at
            // most one of them.
            if (FDrawTopView || !m_hasBottomView)
                return;

            mDxf.PushAll();
            mDxf.PushMatrix();
            mDxf.Translate(-FStiffenerGeometry.Length * FCosSlopeAngle / 2 + FStiffenerGeometry.InsertionPoint.x, -FStiffenerGeometry.Width / 2 - FTransverseSeparation);
            // The bottom view builds ViewType.Top plates, so its length and clip are projected
            // here as well, matching the centring translation.
            DrawStiffener(ViewType.Top, 70, OnDxfVariable);
            mDxf.PopMatrix();

            mDxf.PushMatrix();
            mDxf.FlipVertical();
            mDxf.Translate(-FStiffenerGeometry.Length * FCosSlopeAngle / 2 + FStiffenerGeometry.InsertionPoint.x, -FStiffenerGeometry.Width / 2 + FTransverseSeparationBack);
            DrawStiffener(ViewType.Top, 70, OnDxfVariable);
            mDxf.PopMatrix();

            mDxf.PopAll();
        }

        protected override void DrawBottomDimension()
        {

        }

        protected override void DrawLateralCustomView()
        {

        }

        protected override void DrawLateralConnectorView()
        {
            mDxf.PushAll();
            mDxf.Translate(FStiffenerGeometry.InsertionPoint.x, FStiffenerGeometry.InsertionPoint.y);
            // The stiffener is rotated by its slope minus 180, then moved back by its full length
            // so its far end sits on the insertion point; the rotated plate is drawn at its full
            // length.
            mDxf.Rotate(FStiffenerGeometry.Angle - 180);
            // Besides the length move, the y part shifts the plate by half its thickness;
            // ViewType.Lateral keeps GetStiffenerPlate from projecting the length.
            mDxf.Translate(-FStiffenerGeometry.Length, FStiffenerGeometry.Thickness / 2);
            DrawStiffener(ViewType.Lateral, 70, OnDxfVariable);
            mDxf.PopAll();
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

        public TTransverseStiffenerDrawerDXF(IDxf Dxf, RViewPositionsDXF viewPositions, RStiffenerGeometry StiffenerGeometry, RWeldInfo WeldInfo, double TransverseSeparation, double TransverseSeparationBack, bool DrawTopView, bool hasBottomView, int Location) : base(Dxf)
        {
            mDxf = Dxf;
            FViewPositions = viewPositions;
            FStiffenerGeometry = StiffenerGeometry;
            FWeldInfo = WeldInfo;
            FTransverseSeparation = TransverseSeparation;
            FTransverseSeparationBack = TransverseSeparationBack;
            FDrawTopView = DrawTopView;
            // With the 180 subtraction, an angle of 180 gives a factor of 1 and the top view shows
            // the full length; for an angle of 150 or 210 the factor is about 0.866.
            FCosSlopeAngle = MathEx.CosDeg(FStiffenerGeometry.Angle - 180);
            FLocation = Location;
            m_hasBottomView = hasBottomView;
        }
    }
}
