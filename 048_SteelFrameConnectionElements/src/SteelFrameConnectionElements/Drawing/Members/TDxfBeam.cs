using General.Core.Drawing;
using XYZ = MathExtensions.XYZ;
using MathExtensions;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Drawing.Members
{
    /// <summary>
    /// Draws an I-beam in DXF views, applying skew to the top and bottom views and slope to the
    /// lateral view, with coped ends and reduced flange cuts.
    /// </summary>
    public class TDxfBeam : TDxfBeamBasic
    {
        private readonly IDxf m_dxf;
        private RDrawingCoped m_coped;
        private readonly double m_skewAngle;
        private readonly double m_slopeAngle;
        private readonly SectionIInfo m_section;
        private readonly BuiltUpIFlangePosition m_flangePosition;
        /// <summary>
        /// Number of chord segments used to approximate each reduced flange arc, so each arc gets
        /// SEGMENT_COUNT + 1 vertices.
        /// </summary>
        private const int SEGMENT_COUNT = 6; //This is Used for Dogbone
        private double GetTfTop()
        {
            return m_section.tfTop;
        }
        private double GetTfBot()
        {
            return m_section.tfBot;
        }
        private double GetCopedCB()
        {
            return m_coped.cb;
        }
        private double GetCopedCT()
        {
            return m_coped.ct;
        }
        private double GetCopedDC2()
        {
            return m_coped.dc2;
        }
        private double GetCopedDC1()
        {
            return m_coped.dc1;
        }
        private double GetCosSkew()
        {
            return System.Math.Cos(MathEx.DegToRad(m_skewAngle));
        }
        private double GetSinSkew()
        {
            return System.Math.Sin(MathEx.DegToRad(m_skewAngle));
        }
        /// <summary>
        /// A skew of 90 degrees makes the cosine zero, which gives an infinite or huge tangent and
        /// breaks every translation that uses TanSkew.
        /// </summary>
        private double GetTanSkew()
        {
            return SinSkew / CosSkew;
        }
        private double GetCosSlope()
        {
            return System.Math.Cos(MathEx.DegToRad(m_slopeAngle));
        }
        private double GetSinSlope()
        {
            return System.Math.Sin(MathEx.DegToRad(m_slopeAngle));
        }
        private double GetTanSlope()
        {
            return SinSlope / CosSlope;
        }
        /// <summary>
        /// A cope counts only when both its length and depth are above MathEx.ZERO; a zero in
        /// either means there is no top cope.
        /// </summary>
        private bool ExistsCopedTop()
        {
            return CopedCT > MathEx.ZERO && CopedDC1 > MathEx.ZERO;
        }
        private bool ExistsCopedBottom()
        {
            return CopedCB > MathEx.ZERO && CopedDC2 > MathEx.ZERO;
        }
        /// <summary>
        /// Returns how far the two web lines are shifted along the beam so they end inside the
        /// break line's zigzag. With BrokenX 10, BrokenY 4 and tw 8, the half web is 4, which is at
        /// most BrokenX, so the shift is 4/10*4 = 1.6.
        /// </summary>
        private double GetDeltaEndBeam()
        {
            //this slanting ensures that the web of the beam never exceeds the slanting of the broken line
            if (GetDeltaEndBeamTwMiddle() > GetBrokenX() * 2d) return 0d;
            // Once the half web passes one zigzag width, the shift falls back linearly and reaches
            // zero at twice BrokenX.
            if (GetDeltaEndBeamTwMiddle() > GetBrokenX())
                return GetBrokenY() - (GetDeltaEndBeamTwMiddle() - GetBrokenX()) / GetBrokenX() * GetBrokenY();
            return GetDeltaEndBeamTwMiddle() / GetBrokenX() * GetBrokenY();
        }
        /// <summary>
        /// Draws the bevel or cope profile as one filled strip. The top half is drawn directly, and
        /// the bottom half is drawn as its vertical mirror in reverse order so the strip stays one
        /// continuous loop.
        /// </summary>
        private void DrawBeveledPointsForLateralView()
        {
            XYZ.xyz[] points;
            if (m_coped.Enabled)
                DrawUtilities.GetCopedPointsForSectionI(m_coped.dc1, m_coped.ct, tfTop, kTop, out points);
            else
                DrawUtilities.GetBeveledPointsForSectionI(tfTop, out points);
            m_dxf.Begin(DxfDrawing.EElement.Solid);
            DrawBeveledPointsForLateralViewGenerateTopPoints(false, points);
            // The flip is pushed and popped so it only mirrors the second half and does not leak
            // into later drawing.
            m_dxf.PushMatrix();
            m_dxf.FlipVertical();
            DrawBeveledPointsForLateralViewGenerateTopPoints(true, points);
            m_dxf.PopMatrix();
            m_dxf.End();
        }
        private double GetDeltaEndBeamTwMiddle() { return tw / 2d; }
        /// <summary>
        /// The full-flange top view starts after the longer of the two copes, because both flanges
        /// exist only past that point.
        /// </summary>
        private double GetStandardBeamTopViewDistanceOriginToInitialDraw()
        {
            return GetSetback() + System.Math.Max(CopedCT, CopedCB);
        }
        /// <summary>
        /// Length over which only one flange remains, when the top and bottom copes differ.
        /// </summary>
        private double GetBeamTopViewForCopedSizeForDifferentCoped()
        {
            return System.Math.Abs(CopedCT - CopedCB);
        }
        private double GetBeamTopViewForCopedDistanceOriginToInitialDraw()
        {
            return GetSetback() + System.Math.Min(CopedCT, CopedCB);
        }
        private double GetBeamTopViewForCopedSMallBeamForCopedSizeMinCoped()
        {
            return System.Math.Min(CopedCT, CopedCB);
        }
        private bool GetDogBoneTopViewExistsDogBone(RDrawingDogBone DogBone)
        {
            return DogBone.RBSa > MathEx.ZERO && DogBone.RBSb > MathEx.ZERO && DogBone.RBSc > MathEx.ZERO;
        }
        /// <summary>
        /// Inset of the flange edge at segment ISegment on a circular cut of radius RBSRatio. Its
        /// chord spans RBSb and its depth is RBSc, so the middle segment (ISegment = 3) gives an
        /// inset of exactly RBSc and the two end segments give zero.
        /// </summary>
        private double GetDrawDogBoneTopViewCy(int ISegment, RDrawingDogBone DogBone, double RBSRatio)
        {
            var cySquared = System.Math.Pow(ISegment * DogBone.RBSb / SEGMENT_COUNT - DogBone.RBSb / 2, 2);
            var cy = System.Math.Sqrt(RBSRatio * RBSRatio - cySquared);
            cy += DogBone.RBSc - RBSRatio;
            return cy;
        }
        private double GetDogBoneTopViewLengthOfSegment(int ISegment, RDrawingDogBone DogBone)
        {
            return DogBone.RBSa + ISegment * DogBone.RBSb / SEGMENT_COUNT;
        }
        private double GetDogBoneTopViewHeightOfSement(int ISegment, RDrawingDogBone DogBone, double RBSRatio, double FlangeWidth)
        {
            return FlangeWidth - 2d * GetDrawDogBoneTopViewCy(ISegment, DogBone, RBSRatio);
        }
        /// <summary>
        /// Draws the span between the shorter and the longer cope, where only one flange is left.
        /// The web is drawn solid when the cope on the viewed side is the longer one and hidden
        /// otherwise.
        /// </summary>
        private void DrawBeamTopViewForCopedBeamForDifferentTopAndBottomCoped(bool BottomView = false)
        {
            // Abs never returns a negative value, so this guard never returns early. Equal copes
            // still draw a zero-length piece.
            if (GetBeamTopViewForCopedSizeForDifferentCoped() < MathEx.ZERO)
                return;
            m_dxf.PushMatrix();
            m_dxf.Translate(x: GetBeamTopViewForCopedDistanceOriginToInitialDraw(),
                y: GetBeamTopViewForCopedDistanceOriginToInitialDraw() * TanSkew);
            var dxfSlantedCutBeam = new TDxfDrawSlantedCutBeam(m_dxf, XSide: GetBeamTopViewForCopedSizeForDifferentCoped(),
                YSide: bfTop, Angle: m_skewAngle);
            dxfSlantedCutBeam.DrawOutLine();
            dxfSlantedCutBeam.DrawLeftLine(LineStyles.Continuous);
            if (BottomView ? CopedCB > CopedCT - MathEx.ZERO : CopedCT > CopedCB - MathEx.ZERO)
                dxfSlantedCutBeam.DrawWebLine(tw, 0d, LineStyles.Continuous);
            else
                dxfSlantedCutBeam.DrawWebLine(tw, 0d, LineStyles.Dashed);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Draws the web-only stub between the setback and the shorter cope. It is drawn tw wide
        /// because both flanges are cut away there.
        /// </summary>
        private void DrawBeamTopViewForCopedSMallBeamForCoped()
        {
            if (GetBeamTopViewForCopedSMallBeamForCopedSizeMinCoped() < MathEx.ZERO)
                return;
            m_dxf.PushMatrix();
            m_dxf.Translate(x: GetSetback(), y: GetSetback() * TanSkew);
            var dxfSlantedCutBeam = new TDxfDrawSlantedCutBeam(m_dxf,
                XSide: GetBeamTopViewForCopedSMallBeamForCopedSizeMinCoped(), YSide: tw, Angle: m_skewAngle);
            dxfSlantedCutBeam.DrawOutLine();
            dxfSlantedCutBeam.DrawLeftLine(LineStyles.Continuous);
            m_dxf.PopMatrix();
        }
        private void DrawBeveledPointsForLateralViewGenerateTopPoint(TDxfDrawSlantedCutBeam DxfSlantedCutBeam, int Index, bool Invert,
    XYZ.xyz[] points)
        {
            // Resizes the cut shape so its bottom-right corner lands on the profile point: x is
            // the distance along the beam, and the height is mirrored about mid-depth.
            DxfSlantedCutBeam.AssignNewSize(points[Index].x, (-d / 2 + points[Index].y) * 2);
            var point = DxfSlantedCutBeam.GetBottomRightPoint();
            m_dxf.Vertex(point.x, point.y);
        }
        private void DrawBeveledPointsForLateralViewGenerateTopPoints(bool Invert, XYZ.xyz[] points)
        {
            var dxfSlantedCutBeam = new TDxfDrawSlantedCutBeam(m_dxf, MemberLength, d, Invert ? -m_slopeAngle : m_slopeAngle);
            for (var i = 0; i <= points.GetUpperBound(0); ++i)
            {
                if (Invert)
                    DrawBeveledPointsForLateralViewGenerateTopPoint(dxfSlantedCutBeam, points.GetUpperBound(0) - i, Invert, points);
                else
                    DrawBeveledPointsForLateralViewGenerateTopPoint(dxfSlantedCutBeam, i, Invert, points);
            }
        }
        private void DrawLateralViewGenerateTopPoints(TDxfDrawSlantedBeam DxfSlantedBeam)
        {
            var point = DxfSlantedBeam.GetTopRightPoint();
            m_dxf.Vertex(point.x, point.y);
            var point2 = DxfSlantedBeam.GetTopLeftPoint();
            // The top edge stops CopedCT short of the left end, raised by the slope so it stays on
            // the sloped flange.
            m_dxf.Vertex(point2.x + CopedCT, point2.y + CopedCT * TanSlope);
        }
        private void DrawLateralViewGenerateBottomPoints(TDxfDrawSlantedBeam DxfSlantedBeam)
        {
            var point = DxfSlantedBeam.GetBottomLeftPoint();
            m_dxf.Vertex(point.x + CopedCB, point.y + CopedCB * TanSlope);
            var point2 = DxfSlantedBeam.GetBottomRightPoint();
            m_dxf.Vertex(point2.x, point2.y);
        }
        private void DrawLateralViewTopFlangeLines(TDxfDrawSlantedBeam DxfSlantedBeam)
        {
            m_dxf.Begin(DxfDrawing.EElement.LineStrip);
            var point = DxfSlantedBeam.GetTopLeftPoint();
            // When the cope is shallower than the flange, the flange line runs to the beam end.
            // Otherwise it starts where the cope ends.
            if (CopedDC1 < GetTfTop())
            {
                m_dxf.Vertex(point.x, point.y - GetTfTop());
            }
            else
            {
                m_dxf.Vertex(point.x + CopedCT, point.y - GetTfTop() + CopedCT * TanSlope);
            }
            var point2 = DxfSlantedBeam.GetTopRightPoint();
            m_dxf.Vertex(point2.x, point2.y - GetTfTop());
            m_dxf.End();
        }
        private void DrawLateralViewBottomFlangeLines(TDxfDrawSlantedBeam DxfSlantedBeam)
        {
            m_dxf.Begin(DxfDrawing.EElement.LineStrip);
            var point = DxfSlantedBeam.GetBottomLeftPoint();
            if (CopedDC2 < GetTfBot())
            {
                m_dxf.Vertex(point.x, point.y + GetTfBot());
            }
            else
            {
                m_dxf.Vertex(point.x + CopedCB, point.y + GetTfBot() + CopedCB * TanSlope);
            }
            var point2 = DxfSlantedBeam.GetBottomRightPoint();
            m_dxf.Vertex(point2.x, point2.y + GetTfBot());
            m_dxf.End();
        }
        /// <summary>
        /// Emits the right end first and then walks the arc from far to near, so that together with
        /// the bottom pass the vertices form one closed outline.
        /// </summary>
        private void DrawDogBoneTopViewGeneratePointTop(TDxfDrawSlantedBeam dxfDrawBeam, RDrawingDogBone DogBone, double RBSRatio, double FlangeWidth)
        {
            var point = dxfDrawBeam.GetTopRightPoint();
            m_dxf.Vertex(point.x, point.y);
            if (GetDogBoneTopViewExistsDogBone(DogBone))
                for (var i = SEGMENT_COUNT; i >= 0; --i)
                {
                    dxfDrawBeam.AssignNewSize(XSide: GetDogBoneTopViewLengthOfSegment(i, DogBone),
                        YSide: GetDogBoneTopViewHeightOfSement(i, DogBone, RBSRatio, FlangeWidth));
                    point = dxfDrawBeam.GetTopRightPoint();
                    m_dxf.Vertex(point.x, point.y);
                }
            var point2 = dxfDrawBeam.GetTopLeftPoint();
            m_dxf.Vertex(point2.x, point2.y);
        }
        private void DrawDogBoneTopViewGeneratePointBottom(TDxfDrawSlantedBeam dxfDrawBeam, RDrawingDogBone DogBone, double RBSRatio, double FlangeWidth)
        {
            var point = dxfDrawBeam.GetBottomLeftPoint();
            m_dxf.Vertex(point.x, point.y);
            if (GetDogBoneTopViewExistsDogBone(DogBone))
                for (var i = 0; i <= SEGMENT_COUNT; i++)
                {
                    dxfDrawBeam.AssignNewSize(
                        XSide: GetDogBoneTopViewLengthOfSegment(i, DogBone),
                        YSide: GetDogBoneTopViewHeightOfSement(i, DogBone, RBSRatio, FlangeWidth));

                    var point2 = dxfDrawBeam.GetBottomRightPoint();
                    m_dxf.Vertex(point2.x, point2.y);
                }
            // Restores the full size after the arc loop so the last vertex is the real far corner.
            // Without this it would be the last segment corner.
            dxfDrawBeam.AssignNewSize(XSide: MemberLength * CosSlope, YSide: FlangeWidth);
            var point3 = dxfDrawBeam.GetBottomRightPoint();
            m_dxf.Vertex(point3.x, point3.y);
        }
        protected void DrawStandardBeamTopView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(
                x: GetStandardBeamTopViewDistanceOriginToInitialDraw(),
                y: GetStandardBeamTopViewDistanceOriginToInitialDraw() * TanSkew);
            // The length is shortened by the longer cope, to match the translation applied just
            // above, and is then projected by the slope cosine.
            var dxfDrawBeam = new TDxfDrawSlantedBeam(m_dxf,
                XSide: (MemberLength - System.Math.Max(CopedCT, CopedCB)) * CosSlope, YSide: bfTop, Angle: m_skewAngle);
            // The left end is drawn broken, as a hidden edge, when the bottom cope is longer,
            // because the top flange then extends past it.
            if (CopedCT > CopedCB - MathEx.ZERO)
                dxfDrawBeam.Draw(BrokenX: GetBrokenX(), BrokenY: GetBrokenY());
            else
            {
                dxfDrawBeam.DrawOutLine();
                dxfDrawBeam.DrawLeftLine(LineStyles.Dashed);
                dxfDrawBeam.DrawRightLine(BrokenX: GetBrokenX(), BrokenY: GetBrokenY());
            }
            dxfDrawBeam.DrawWebLine(tw, DeltaEnd: GetDeltaEndBeam(), LineStyle: LineStyles.Dashed);
            m_dxf.PopMatrix();
        }
        protected void DrawBeamTopViewForCoped()
        {
            DrawBeamTopViewForCopedBeamForDifferentTopAndBottomCoped();
            DrawBeamTopViewForCopedSMallBeamForCoped();
        }
        protected void DrawStandardBeamBottomView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(
                x: GetStandardBeamTopViewDistanceOriginToInitialDraw(),
                y: GetStandardBeamTopViewDistanceOriginToInitialDraw() * TanSkew);
            var dxfDrawBeam = new TDxfDrawSlantedBeam(m_dxf,
                XSide: (MemberLength - System.Math.Max(CopedCT, CopedCB)) * CosSlope,
                YSide: BuiltupIFlangePosition == BuiltUpIFlangePosition.TopFlange ? bfBot : bfTop,
                Angle: m_skewAngle);
            if (CopedCB > CopedCT - MathEx.ZERO)
                dxfDrawBeam.Draw(BrokenX: GetBrokenX(), BrokenY: GetBrokenY());
            else
            {
                dxfDrawBeam.DrawOutLine();
                dxfDrawBeam.DrawLeftLine(LineStyles.Dashed);
                dxfDrawBeam.DrawRightLine(BrokenX: GetBrokenX(), BrokenY: GetBrokenY());
            }
            dxfDrawBeam.DrawWebLine(tw, DeltaEnd: GetDeltaEndBeam(), LineStyle: LineStyles.Dashed);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Uses the same coped drawing as the top view, with the web seen from below; the coped part
        /// of the bottom view always uses bfTop widths.
        /// </summary>
        protected void DrawBeamBottomViewForCoped()
        {
            DrawBeamTopViewForCopedBeamForDifferentTopAndBottomCoped(BottomView: true);
            DrawBeamTopViewForCopedSMallBeamForCoped();
        }
        /// <summary>
        /// Emits the cope notch vertices between the top and bottom outline points. It must be
        /// called inside an open strip.
        /// </summary>
        protected void GenerateCopedPointsForLateralView()
        {
            var dxfSlantedCutBeam = new TDxfDrawSlantedCutBeam(m_dxf, MemberLength, d, m_slopeAngle);
            dxfSlantedCutBeam.AssignNewSize(CopedCT, (d / 2 - CopedDC1) * 2);
            var point = dxfSlantedCutBeam.GetTopRightPoint();
            m_dxf.Vertex(point.x, point.y);
            var point2 = dxfSlantedCutBeam.GetTopLeftPoint();
            m_dxf.Vertex(point2.x, point2.y);
            dxfSlantedCutBeam.AssignNewSize(CopedCB, (d / 2 - CopedDC2) * 2);
            var point3 = dxfSlantedCutBeam.GetBottomLeftPoint();
            m_dxf.Vertex(point3.x, point3.y);
            var point4 = dxfSlantedCutBeam.GetBottomRightPoint();
            m_dxf.Vertex(point4.x, point4.y);
        }
        protected double SinSkew => GetSinSkew();

        protected double CosSkew => GetCosSkew();

        protected double TanSkew => GetTanSkew();

        protected double CosSlope => GetCosSlope();

        protected double SinSlope => GetSinSlope();

        protected double TanSlope => GetTanSlope();

        protected double CopedCT => GetCopedCT();

        protected double CopedDC1 => GetCopedDC1();

        protected double CopedCB => GetCopedCB();

        protected double CopedDC2 => GetCopedDC2();

        public TDxfBeam(IDxf Dxf, SectionIInfo SectionI, double Length, RDrawingCoped Coped, double SetBack,
    double SkewAngle, double SlopeAngle, BuiltUpIFlangePosition FlangePosition) : base(Dxf, SectionI, Length, SetBack, FlangePosition)
        {
            m_dxf = Dxf;
            m_coped = Coped;
            m_skewAngle = SkewAngle;
            m_slopeAngle = SlopeAngle;
            m_section = SectionI;
            m_flangePosition = FlangePosition;
        }
        public override void DrawTopView()
        {
            DrawStandardBeamTopView();
            DrawBeamTopViewForCoped();
        }
        public override void DrawBottomView()
        {
            DrawStandardBeamBottomView();
            DrawBeamBottomViewForCoped();
        }
        public void DrawDogBoneTopView(RDrawingDogBone DogBone)
        {
            // Radius of the circle through a chord of length RBSb with depth RBSc, r = (4c² +
            // b²)/(8c). With b 200 and c 50, r = 125. An RBSc of zero divides by zero.
            var RBSRatio = (4 * DogBone.RBSc * DogBone.RBSc + DogBone.RBSb * DogBone.RBSb) / (8 * DogBone.RBSc);
            var dxfDrawBeam = new TDxfDrawSlantedBeam(m_dxf, XSide: MemberLength * CosSlope, YSide: bfTop, Angle: m_skewAngle);
            m_dxf.PushMatrix();
            m_dxf.Translate(x: Setback, y: Setback * TanSkew);
            m_dxf.Begin(DxfDrawing.EElement.Solid);
            DrawDogBoneTopViewGeneratePointTop(dxfDrawBeam, DogBone, RBSRatio, bfTop);
            DrawDogBoneTopViewGeneratePointBottom(dxfDrawBeam, DogBone, RBSRatio, bfTop);
            m_dxf.End();
            dxfDrawBeam.DrawWebLine(tw, DeltaEnd: GetDeltaEndBeam(), LineStyle: LineStyles.Dashed);
            dxfDrawBeam.DrawRightLine(BrokenX: GetBrokenX(), BrokenY: GetBrokenY());
            m_dxf.PopMatrix();
        }
        public void DrawDogBoneBottomView(RDrawingDogBone DogBone)
        {
            var RBSRatio = (4 * DogBone.RBSc * DogBone.RBSc + DogBone.RBSb * DogBone.RBSb) / (8 * DogBone.RBSc);
            var dxfDrawBeam = new TDxfDrawSlantedBeam(m_dxf, XSide: MemberLength * CosSlope, YSide: bfBot, Angle: m_skewAngle);
            m_dxf.PushMatrix();
            m_dxf.Translate(x: Setback, y: Setback * TanSkew);
            m_dxf.Begin(DxfDrawing.EElement.Solid);
            DrawDogBoneTopViewGeneratePointTop(dxfDrawBeam, DogBone, RBSRatio, bfBot);
            DrawDogBoneTopViewGeneratePointBottom(dxfDrawBeam, DogBone, RBSRatio, bfBot);
            m_dxf.End();
            dxfDrawBeam.DrawWebLine(tw, DeltaEnd: GetDeltaEndBeam(), LineStyle: LineStyles.Dashed);
            dxfDrawBeam.DrawRightLine(BrokenX: GetBrokenX(), BrokenY: GetBrokenY());
            m_dxf.PopMatrix();
        }
        public override void DrawLateralView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(x: GetSetback(), y: GetSetback() * TanSlope);
            // In the side view the length is foreshortened by the skew cosine, and the section
            // depth is sloped.
            var dxfDrawBeam = new TDxfDrawSlantedBeam(m_dxf, XSide: MemberLength * CosSkew, YSide: d, Angle: m_slopeAngle);
            dxfDrawBeam.DrawRightLine(BrokenX: GetBrokenX(), BrokenY: GetBrokenY());
            m_dxf.Begin(DxfDrawing.EElement.Solid);
            DrawLateralViewGenerateTopPoints(dxfDrawBeam);
            GenerateCopedPointsForLateralView();
            DrawLateralViewGenerateBottomPoints(dxfDrawBeam);
            m_dxf.End();
            // The size is reset before each flange pass because the coped vertex calls resize the
            // shared shape.
            dxfDrawBeam.AssignNewSize(MemberLength * CosSkew, d);
            DrawLateralViewTopFlangeLines(dxfDrawBeam);
            dxfDrawBeam.AssignNewSize(MemberLength * CosSkew, d);
            DrawLateralViewBottomFlangeLines(dxfDrawBeam);
            m_dxf.PopMatrix();
        }

        public void DrawCopedLateralView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(x: Setback, y: Setback * TanSlope);
            var dxfDrawBeam = new TDxfDrawSlantedBeam(m_dxf, XSide: MemberLength * CosSkew, YSide: d, Angle: m_slopeAngle);
            dxfDrawBeam.DrawOutLineWithFlangeLine(tfTop);
            dxfDrawBeam.DrawRightLine(BrokenX: GetBrokenX(), BrokenY: GetBrokenY());
            DrawBeveledPointsForLateralView();
            m_dxf.PopMatrix();
        }

        public void DrawDogBoneLateralView(RDrawingDogBone DogBone)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(x: Setback, y: Setback * TanSlope);
            var dxfDrawBeam = new TDxfDrawSlantedBeam(m_dxf, XSide: MemberLength * CosSkew, YSide: d, Angle: m_slopeAngle);
            dxfDrawBeam.DrawOutLineWithFlangeLine(tfTop);
            dxfDrawBeam.DrawRightLine(BrokenX: GetBrokenX(), BrokenY: GetBrokenY());
            DrawBeveledPointsForLateralView();
            m_dxf.PopMatrix();
        }

    }
}
