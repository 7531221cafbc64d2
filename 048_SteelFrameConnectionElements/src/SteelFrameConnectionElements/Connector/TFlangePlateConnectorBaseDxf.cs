/*
 * Draws a flange-plate connector, one plate above the beam and one below, into a DXF drawing in
 * front, lateral, top, bottom and detailing views, using plate and geometry data from
 * TFlangePlateConnectorBase. Most view entry points override base-class hooks. Each transform is
 * wrapped in matching push/pop calls on the drawing's matrix or attribute stacks, so later drawing
 * is unaffected. Each plate is checked on its own: bolted plates get bolt patterns and bolt info,
 * and welded plates get weld leaders, setback dimensions and fillet symbols. Skew rotates plan
 * views, and slope tilts lateral views and shortens plan lengths. Labels and dimension values go
 * out through OnDxfVariable, keyed by Location.
 */
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing.Dxf;
using MathExtensions;
using General.Data;
using Bentley.Structural.Units;
using General.Core.Drawing;
using DxfDrawing;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using static System.Math;

namespace SteelFrameConnectionElements.Connector
{
  /// <summary>
  /// Abstract DXF layer over the flange-plate connector; subclasses can replace the virtual view
  /// hooks and the top-plate length hook.
  /// </summary>
  public abstract class TFlangePlateConnectorBaseDxf : TFlangePlateConnectorBase
    {
        /// <summary>
        /// Always reports zero vertical eccentricity for this connector family.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity() => 0;
        /// <summary>
        /// Passes the beam-side and support-side plates straight to the base class.
        /// </summary>
        public TFlangePlateConnectorBaseDxf(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate) { }

        #region Methods Private
        /// <summary>
        /// Thin private readers of the base plate sizes; the protected FP properties below return
        /// these values, except TopFPLength, which goes through a virtual hook.
        /// </summary>
        private double GetTopFPWidth() { return TopFlangePlateWidth; }
        private double GetTopFPThickness() { return TopFlangePlateThickness; }
        private double GetBottomFPLength() { return  BottomFlangePlateLength; }
        private double GetBottomFPThickness() { return BottomFlangePlateThickness; }
        private double GetBottomFPWidth() { return BottomFlangePlateWidth; }
        private int GetCompleteDimensionID(int Id)
        {
            // The location is added to the base id so the same dimension drawn at different
            // locations gets distinct IDs. Two base IDs that differ by exactly a location offset
            // would collide.
            return Id + Location;
        }

        /// <summary>
        /// Front view of the top plate, shifted up by half the beam depth plus half the plate
        /// thickness; for a 12 in deep beam and a 0.5 in plate that is 6.25 in.
        /// </summary>
        private void DrawFrontPlateTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0,BeamSectionD / 2 + TopFPThickness / 2);
            Dxf.cdxfGeneralPlate(TopFPWidth, TopFPThickness, 0, false);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Mirrors the top plate below the beam, taking the depth from BeamPlate.Section.d.
        /// </summary>
        private void DrawFrontPlateBottomPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0,-(BeamPlate.Section.d /2 + BottomFPThickness / 2));
            Dxf.cdxfGeneralPlate(BottomFPWidth, BottomFPThickness, 0, false);
            Dxf.PopMatrix();    
        }

        /// <summary>
        /// Runs inside the translated, slope-rotated frame set up by DrawDxfLateralDimension, so
        /// coordinates are plate-local: the dimension stands at the plate's far end and spans its
        /// full thickness, offset 3 in.
        /// </summary>
        private void DrawLateralDimensionTopTickness(IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(179), Location, 517, new xyz(TopFPLength, -TopFPThickness / 2), new xyz(0, TopFPThickness),  3 * GlobalUnitSystem.Length.In);
        }

        private void DrawLateralDimensionBottomTickness(IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(180), Location, 546, new xyz(BottomFPLength, -BottomFPThickness / 2), new xyz(0, BottomFPThickness), 3 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Measures along the plate from the beam setback over TopFlangePlateDistToBeamEdge, placed
        /// on the plate's upper face with a negative offset.
        /// </summary>
        private void DrawLateralDimensionTopBoltToBeamEdge(IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(181), Location, 518, new xyz(BeamPlate.Setback,TopFPThickness / 2), new xyz(TopFlangePlateDistToBeamEdge,0), -3 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Bottom counterpart, measured on the plate's lower face with a positive offset, so it
        /// sits on the other side from the top one.
        /// </summary>
        private void DrawLateralDimensionBottomBoltToBeamEdge(IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(182), Location, 547, new xyz(BeamPlate.Setback ,-BottomFPThickness / 2), new xyz(BottomFlangePlateDistToBeamEdge, 0), 3 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Shows nothing when welds are arranged laterally or when the setback is effectively zero.
        /// The value is prefixed with the weld-setback label and "=", and it is drawn backwards
        /// along x from the setback point.
        /// </summary>
        private void DrawLateralDimensionTopSetBackForWelded(IDxf Dxf)
        {
            if (WeldsBeamArrangeF == FilletArrangeType.Lateral) { return; }
            if (Abs(TopFlangePlateWeldSetback) < MathEx.ZERO) { return; }
            RDimensionValues Dim = new RDimensionValues(Dxf, GetCompleteDimensionID(55), TopFlangePlateWeldSetback, TopFPThickness / 2);
            Dim.PreText = GetWeldSetbackLabel() + "=";
            Dim.DrawInX(-TopFlangePlateWeldSetback, -5 * GlobalUnitSystem.Length.In, this.OnDxfVariable, Location, 513);
        }

        /// <summary>
        /// Unlike the top version, only a zero setback suppresses this dimension; the offset is
        /// positive so it lands below the bottom plate.
        /// </summary>
        private void DrawLateralDimensionBottomSetbackForWelded(IDxf Dxf)
        {
            if(Abs(BottomFlangePlateWeldSetback) < MathEx.ZERO) { return; }
            RDimensionValues Dim = new RDimensionValues(Dxf,  GetCompleteDimensionID(56), BottomFlangePlateWeldSetback, -BottomFPThickness / 2);
            Dim.PreText = GetWeldSetbackLabel() + "=";
            Dim.DrawInX(-BottomFlangePlateWeldSetback, 5 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 542);
        }

        /// <summary>
        /// Leader from the point mirrored below the axis to the common point. For a 10 in plate and
        /// an 8 in flange width, it runs from (9, -4) to (12, 7).
        /// </summary>
        private void DrawBottomDimensionBeamSideWeldedLeaderBottom(IDxf Dxf)
        {
            xyz[] V = new xyz[] { new xyz(GetBottomDimensionBeamSideWeldedCommonPointX(),-GetBottomDimensionBeamSideWeldedCommonPointY()), GetBottomDimensionBeamSideWeldedCommonPoint()};
            Dxf.cdxfLeader(V);
        }

        /// <summary>
        /// Rotates by the negated skew to match how the bottom plate is drawn. It draws the leader,
        /// then a fillet symbol from (x, +y) to the same common point, so both lines meet at one
        /// label.
        /// </summary>
        private void DrawBottomDimensionBeamSideWelded(IDxf Dxf)
        {
            Dxf.PushMatrix();
            SetWeldedProperties(Dxf);
            Dxf.Rotate(-SkewAngle);
            DrawBottomDimensionBeamSideWeldedLeaderBottom(Dxf);
            DrawCompoundDXF DrawDXF = new DrawCompoundDXF(Dxf, OnDxfVariable);
            DrawDXF.dxfWeldFilletBasic(new xyz [] { new xyz(GetBottomDimensionBeamSideWeldedCommonPointX(), GetBottomDimensionBeamSideWeldedCommonPointY()), GetBottomDimensionBeamSideWeldedCommonPoint() },Location,543, 2);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Top-view title, left/bottom justified and unstacked, placed at mid plate length at the
        /// height chosen for bolted or welded plates.
        /// </summary>
        private void DrawDetailingTitleTopViewTitle(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
            Dxf.TextDirection(EStackedTextDirection.Unstacked);
            DrawTopDetailingTitle(Dxf, new xyz(TopFPLength / 2, GetDetailingTitleTopViewTitleSeparateY()), GetTopConnectorTitle());
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Places the separated top detail 10 in plus half the plate width above the origin. A
        /// bolted plate with negative skew moves 0.2 in further per degree; an 8 in plate at -15
        /// degrees gives 10 + 4 + 3 = 17 in.
        /// </summary>
        private double GetDetailingTopYForSeparted()
        {
            double Y = 10 * GlobalUnitSystem.Length.In;
            Y += TopFlangePlateWidth / 2;
            if(GetTopFlangePlateBeam().PlateType == ConnectionTypes.Bolted && SkewAngle < MathEx.ZERO) { Y -= SkewAngle * 0.2 * GlobalUnitSystem.Length.In; }
            return Y;
        }

        /// <summary>
        /// Mirror of the top offset: an 8 in plate at -15 degrees, bolted, gives -10 - 4 - 3 = -17
        /// in.
        /// </summary>
        private double GetDetailingBottomYForSeparated()
        {
            double Y = -10 * GlobalUnitSystem.Length.In;
            Y -= BottomFlangePlateWidth / 2;
            if (SkewAngle < MathEx.ZERO && GetBottomFlangePlateBeam().PlateType == ConnectionTypes.Bolted) { Y += SkewAngle*0.2 * GlobalUnitSystem.Length.In; }
            return Y;
        }

        /// <summary>
        /// With skew, the length dimension starts at the plate origin; without skew, it starts on
        /// the lower edge at half the width down.
        /// </summary>
        private xyz GetTopDimensionLengthForConnectorTopStartPoint()
        {
            if (Abs(SkewAngle) > MathEx.ZERO) { return new xyz(0, 0); }
            return new xyz(0, -TopFPWidth / 2);
        }

        /// <summary>
        /// Skewed plates get a wider 7 in offset instead of 5 in.
        /// </summary>
        private double GetTopDimensionLengthForConnectorTopDimSize()
        {
            double Size = 5 * GlobalUnitSystem.Length.In;
            if (Abs(SkewAngle) > MathEx.ZERO) { Size = 7 * GlobalUnitSystem.Length.In; }
            return Size;
        }

        /// <summary>
        /// Width dimension starts at the plate's upper far corner and spans the full width
        /// downwards.
        /// </summary>
        private xyz GetTopDimensionWidthForConnectorTopStartPoint() { return new xyz(TopFPLength, TopFPWidth / 2); }

        /// <summary>
        /// Same choice as the top start point; negating the angle does not change the test.
        /// </summary>
        private xyz GetBottomDimensionLengthForConnectorBottomStartPoint()
        {
            if (Abs(-SkewAngle) > MathEx.ZERO) { return new xyz(0, 0); }
            return new xyz(0, -BottomFPWidth / 2);
        }
        private double GetBottomDimensionLengthForConnectorBottomDimSize()
        {
            double Size = 5 * GlobalUnitSystem.Length.In;
            if (Abs(SkewAngle) > MathEx.ZERO) { Size = 7 * GlobalUnitSystem.Length.In; }
            return Size;
        }

        private xyz GetBottomDimensionWidthForConnectorBottomStartPoint() { return new xyz(BottomFPLength, BottomFPWidth / 2); }

        /// <summary>
        /// Common weld point sits at 90% of the bottom plate length; a 10 in plate gives 9 in.
        /// </summary>
        private double GetBottomDimensionBeamSideWeldedCommonPointX() { return BottomFPLength - 0.1 *BottomFPLength; }

        /// <summary>
        /// Half the beam flange width sets the leader's vertical reach.
        /// </summary>
        private double GetBottomDimensionBeamSideWeldedCommonPointY() { return BeamPlate.Section.bf / 2; }

        /// <summary>
        /// Label point is 3 in right of and 3 in above the weld point.
        /// </summary>
        private xyz GetBottomDimensionBeamSideWeldedCommonPoint()
        {
            return new xyz(GetBottomDimensionBeamSideWeldedCommonPointX() + 3 * GlobalUnitSystem.Length.In, GetBottomDimensionBeamSideWeldedCommonPointY() + 3 * GlobalUnitSystem.Length.In, 0);
        }

        /// <summary>
        /// End point for weld leaders: 3 in past the plate end, at the height of the top-right
        /// corner passed in.
        /// </summary>
        private xyz GetWeldBeamSideForDetailingTopBeamStartPoint(xyz PointTopRight)
        {
            return new xyz(TopFPLength + 3 * GlobalUnitSystem.Length.In, PointTopRight.y);
        }

        /// <summary>
        /// Half the weld setback is added to half the plate length when the weld-leader corner
        /// points are located.
        /// </summary>
        private double GetWeldBeamSideForDetailingTopOffsetX()
        {
            return TopFlangePlateWeldSetback / 2;
        }

        /// <summary>
        /// For beam or column splices, the description is built from twice the top plate length
        /// with its width and thickness; otherwise the beam-side plate's own description is used.
        /// </summary>
        private string GetTopDetailingTitleTopPlateBeamDescription()
        {
            if (SupportPositionType == JointType.BeamSplice ||
                SupportPositionType == JointType.ColumnSplice)
            {
                return PlateTools.BuildPlateDescription(TopFlangePlateLength * 2, TopFlangePlateWidth, TopFlangePlateThickness);
            }
            else
            {
                return TopFlangePlateBeam.Description;
            }
        }

        /// <summary>
        /// Title sits 7 in beyond the plate edge, or 10 in when the plate is bolted, leaving room
        /// for the bolt info.
        /// </summary>
        private double GetDetailingTitleTopViewTitleSeparateY()
        {
            double Y = TopFPWidth / 2 + 7 * GlobalUnitSystem.Length.In;
            if (IsTopFlangePlateBolted()) { Y = TopFPWidth / 2 + 10 * GlobalUnitSystem.Length.In; }
            return Y;
        }

        /// <summary>
        /// Support-side weld end point: 3 in behind the support face, at half the width divided by
        /// cos(skew). An 8 in plate at 30 degrees gives 4 / 0.866 ≈ 4.62 in.
        /// </summary>
        private xyz GetDetailingSupportSideTopViewSupportStartPoint()
        {
            return new xyz(-3 * GlobalUnitSystem.Length.In, TopFPWidth / 2 / CosSkewAngle());
        }

        private xyz GetWeldBeamSideForDetailingBottomBeamStartPoint(xyz PointTopRight) { return new xyz(BottomFPLength + 3 * GlobalUnitSystem.Length.In, PointTopRight.y); }

        private double GetWeldBeamSideForDetailingBottomOffsetX() { return BottomFlangePlateWeldSetback / 2; }

        /// <summary>
        /// Anchor for the bolt info text, built from Bolts.L less Bolts.LeV and from half of
        /// Bolts.b less LeH plus SpaHTotal.
        /// </summary>
        private xyz GetBoltedBeamInfoStartP(TGenericPlate Bolts)
        {
            return new xyz(Bolts.L - Bolts.LeV, Bolts.b / 2 - (Bolts.LeH + Bolts.SpaHTotal), 0);
        }

        /// <summary>
        /// Same splice rule as the top description, applied to the bottom plate sizes.
        /// </summary>
        private string GetBottomDetailingTitleBottomPlateBeamDescription()
        {
            if (SupportPositionType == JointType.BeamSplice ||
                SupportPositionType == JointType.ColumnSplice)
            {
                return PlateTools.BuildPlateDescription(BottomFlangePlateLength * 2, BottomFlangePlateWidth, BottomFlangePlateThickness);
            }
            else
            {
                return BottomFlangePlateBeam.Description;
            }
        }

        /// <summary>
        /// Bottom title height, 10 in past the edge when bolted and 7 in when welded.
        /// </summary>
        private double GetDetailingTitleBottomViewSeparateY()
        {
            if (IsBottomFlangePlateBolted())
            {
                return 10 * GlobalUnitSystem.Length.In + BottomFPWidth / 2;
            }
            else
            {
                return 7 * GlobalUnitSystem.Length.In + BottomFPWidth / 2;
            }
        }

        /// <summary>
        /// Bottom counterpart of the support-side weld point, using the bottom plate width and the
        /// current SkewAngle.
        /// </summary>
        private xyz GetDetailingSupportSideBottomViewStartPoint()
        {
            return new xyz(-3 * GlobalUnitSystem.Length.In, BottomFPWidth / 2 / CosSkewAngle()); 
        }
        /// <summary>
        /// SkewAngle and SlopeAngle are held in degrees and converted here before the trig calls.
        /// </summary>
        private double SinSkewAngle() { return Sin(MathEx.DegToRad(SkewAngle)); }

        private double CosSkewAngle() { return Cos(MathEx.DegToRad(SkewAngle)); }

        private double CosSlopeAngle() { return Cos(MathEx.DegToRad(SlopeAngle)); }

        #endregion
        
        #region Methods Protected
        /// <summary>
        /// Fixed half-inch bar thickness, in the global length unit.
        /// </summary>
        protected double GetBarThickness()
        {
            return 0.5 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Reports five labels for this Location through the variable handler: the bolt count with
        /// the bolt label, the beam and connector hole types, and the slot direction twice.
        /// </summary>
        protected override void PonDxfVariablesForInfoBoltBeam(object Sender, int BoltsCount)
        {
            DoDxfVariable(Location, 6, BoltsCount.ToString() + GetBoltLabel(), string.Empty);
            DoDxfVariable(Location, 7, GetBeamBoltHoleTypeLabel(), string.Empty);
            DoDxfVariable(Location, 8, GetBoltDirectionSlotLabel(), string.Empty);
            DoDxfVariable(Location, 511, GetConnectorBoltHoleTypeLabel(), string.Empty);
            DoDxfVariable(Location, 512, GetBoltDirectionSlotLabel(), string.Empty);
        }

        /// <summary>
        /// Virtual source of the drawn top length. Subclasses can override it; the top-detailing
        /// translation and the splice description read TopFlangePlateLength directly.
        /// </summary>
        protected virtual double GeToptFPLength()
        {
            return TopFlangePlateLength;
        }
        
        protected double TopFPLength
        {
            get { return GeToptFPLength(); }
        }
        
        protected double TopFPWidth
        {
            get { return GetTopFPWidth(); }
        }
        
        protected double TopFPThickness
        {
            get { return GetTopFPThickness(); }
        }
        
        protected double BottomFPLength
        {
            get { return GetBottomFPLength(); }
        }
        
        protected double BottomFPWidth
        {
            get { return GetBottomFPWidth(); }
        }
        
        protected double BottomFPThickness
        {
            get { return GetBottomFPThickness(); }
        }

        /// <summary>
        /// Distance from the beam axis to its flange face, measured square to the horizontal for a
        /// sloped beam: a 12 in beam at 10 degrees gives 6 / 0.985 ≈ 6.09 in.
        /// </summary>
        protected double GetLateralDistanceToBeamEdge()
        {
            return BeamSectionD / 2 / CosSlopeAngle();
        }

        protected bool IsTopFlangePlateBolted()
        {
            return TopFlangePlateBeam.PlateType == ConnectionTypes.Bolted;
        }

        protected bool IsBottomFlangePlateBolted()
        {
            return BottomFlangePlateBeam.PlateType == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Draws bolt info with dimension attributes, counting bolts as rows times columns; 2 by 3
        /// gives 6 bolts.
        /// </summary>
        protected void cdxfBoltedBeamInfo(IDxf Dxf, TGenericPlate Bolts)
        {
            Dxf.PushAttrib();
            SetDimesionsProperties(Dxf);
            dxfBoltedBeamInfo(Dxf, GetBoltedBeamInfoStartP(Bolts), 2 * GlobalUnitSystem.Length.In, -5 * GlobalUnitSystem.Length.In, Bolts.nrow * Bolts.ncol);
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Bolted top plate only; bolts are drawn in the same translated frame as the front-view
        /// plate.
        /// </summary>
        protected void DrawBeamSideFrontViewForConnectorTop(IDxf Dxf)
        {
            if (!IsTopFlangePlateBolted()) { return; }
            Dxf.PushMatrix();
            Dxf.Translate(0, BeamSectionD / 2 + TopFPThickness / 2);
            dxfBoltsForBeamFlange(Dxf, TopFlangePlateBeam, ViewType.Front, false);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The final true flag marks the bottom plate to the bolt drawer; the frame is shifted
        /// below the beam.
        /// </summary>
        protected void DrawBeamSideFrontViewForConnectorBottom(IDxf Dxf)
        {
            if (!IsBottomFlangePlateBolted()) { return; }
            Dxf.PushMatrix();
            Dxf.Translate(0, -(BeamSectionD / 2 + BottomFPThickness / 2));
            dxfBoltsForBeamFlange(Dxf, BottomFlangePlateBeam, ViewType.Front, true);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Translate, then rotate by slope, so the bolts follow the tilted plate; the thickness
        /// offset is also divided by cos(slope).
        /// </summary>
        protected void DrawLateralBeamSideForConnectorTop(IDxf Dxf)
        {
            if(!IsTopFlangePlateBolted()) { return; }
            Dxf.PushMatrix();
            Dxf.Translate(0, GetLateralDistanceToBeamEdge() + TopFPThickness / 2 / CosSlopeAngle());
            Dxf.Rotate(SlopeAngle);
            dxfBoltsForBeamFlange(Dxf, TopFlangePlateBeam, ViewType.Lateral, false);
            Dxf.PopMatrix();
        }

        protected void DrawLateralBeamSideForConnectorBottom(IDxf Dxf)
        {
            if (!IsBottomFlangePlateBolted()) { return; }
            Dxf.PushMatrix();
            Dxf.Translate(0, -(GetLateralDistanceToBeamEdge() + BottomFPThickness / 2 / CosSlopeAngle()));
            Dxf.Rotate(SlopeAngle);
            dxfBoltsForBeamFlange(Dxf, BottomFlangePlateBeam, ViewType.Lateral, true);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Same offset as the lateral bolts; the box itself is slanted by the slope angle.
        /// </summary>
        protected void DrawLateralPlateForConnectorTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0,GetLateralDistanceToBeamEdge() + TopFPThickness / 2 / CosSlopeAngle());
            Dxf.cdxfSlantedBox(TopFPLength, TopFPThickness, SlopeAngle, 0, false);
            Dxf.PopMatrix();
        }

        protected void DrawLateralPlateForConnectorBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, -(GetLateralDistanceToBeamEdge() + BottomFPThickness / 2 / CosSlopeAngle()));
            Dxf.cdxfSlantedBox(BottomFPLength, BottomFPThickness, SlopeAngle, 0, false);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Two text lines, the given title and the plate description, sit inside one Begin/End text
        /// element. The handler is notified under 54 before the vertex fixes the text position;
        /// PushAll/PopAll undo all state changes.
        /// </summary>
        protected void DrawTopDetailingTitle(IDxf Dxf,xyz Position, string Title)
        {
            Dxf.PushAll();
            Dxf.Begin(EElement.Text);
            Dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            Dxf.TextDirection(EStackedTextDirection.Unstacked);
            Dxf.Text(Title);
            Dxf.Text(GetTopDetailingTitleTopPlateBeamDescription());
            OnDxfVariable?.Invoke(Location, 54, string.Empty, string.Empty);
            Dxf.Vertex(Position.x, Position.y);
            Dxf.End();
            Dxf.PopAll();
        }

        /// <summary>
        /// Length dimension drawn in the skew-rotated frame so it lines up with the skewed top
        /// plate.
        /// </summary>
        protected void DrawTopDimensionLengthForConnectorTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Rotate(SkewAngle);
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(183), Location, 515, GetTopDimensionLengthForConnectorTopStartPoint(),new xyz(TopFPLength, 0),  GetTopDimensionLengthForConnectorTopDimSize());
            Dxf.PopMatrix();
        }

        protected void DrawTopDimensionWidthForConnectorTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Rotate(SkewAngle);
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(184), Location, 516, GetTopDimensionWidthForConnectorTopStartPoint(), new xyz(0, -TopFPWidth), -5 * GlobalUnitSystem.Length.In);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Same layout as the top title, but with the bottom connector title and the bottom plate
        /// description.
        /// </summary>
        protected void DrawBottomDetailingTitle(IDxf Dxf, xyz Position)
        {
            Dxf.PushAll();
            Dxf.Begin(EElement.Text);
            Dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            Dxf.TextDirection(EStackedTextDirection.Unstacked);
            Dxf.Text(GetBottomConnectorTitle());
            Dxf.Text(GetBottomDetailingTitleBottomPlateBeamDescription());
            OnDxfVariable?.Invoke(Location, 54, string.Empty, string.Empty);
            Dxf.Vertex(Position.x, Position.y);
            Dxf.End();
            Dxf.PopAll();
        }

        /// <summary>
        /// Rotates by the negated skew because the bottom plate is drawn with the opposite skew.
        /// </summary>
        protected void DrawBottomDimensionLengthForConnectorBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Rotate(-SkewAngle);
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(185), Location, 544, GetBottomDimensionLengthForConnectorBottomStartPoint(), new xyz(BottomFPLength, 0), GetBottomDimensionLengthForConnectorBottomDimSize());
            Dxf.PopMatrix();
        }

        protected void DrawBottomDimensionWidthForConnectorBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Rotate(-SkewAngle);
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(186), Location, 545, GetBottomDimensionWidthForConnectorBottomStartPoint(), new xyz(0, -BottomFPWidth), -5 * GlobalUnitSystem.Length.In);
            Dxf.PopMatrix();
        }

        #endregion

        #region Methods Protecteds Galloping Virtual
        /// <summary>
        /// Only bolted plates add anything on the beam side in the front view.
        /// </summary>
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            if (IsTopFlangePlateBolted()) { DrawBeamSideFrontViewForConnectorTop(Dxf); }
            if (IsBottomFlangePlateBolted()) { DrawBeamSideFrontViewForConnectorBottom(Dxf); }
        }

        /// <summary>
        /// The front view draws no dimensions and no support-side content for this connector.
        /// </summary>
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
        }

        /// <summary>
        /// Front view shows only the two plate sections, above and below the beam.
        /// </summary>
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            DrawFrontPlateTopPlate(Dxf);
            DrawFrontPlateBottomPlate(Dxf);
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            DrawLateralBeamSideForConnectorTop(Dxf);
            DrawLateralBeamSideForConnectorBottom(Dxf);
        }

        /// <summary>
        /// Two independent frames, one at the top plate and one at the bottom plate, each
        /// translated by the sloped edge distance and rotated by slope. Thickness is always
        /// dimensioned; bolted plates then show the bolt-to-edge distance, and welded plates show
        /// the weld setback.
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, GetLateralDistanceToBeamEdge() + TopFPThickness / 2 / CosSlopeAngle());
            Dxf.Rotate(SlopeAngle);
            DrawLateralDimensionTopTickness(Dxf);
            if (IsTopFlangePlateBolted()) { DrawLateralDimensionTopBoltToBeamEdge(Dxf); }
            else { DrawLateralDimensionTopSetBackForWelded(Dxf); }
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            Dxf.Translate(0, -(GetLateralDistanceToBeamEdge() + BottomFPThickness / 2 / CosSlopeAngle()));
            Dxf.Rotate(SlopeAngle);
            DrawLateralDimensionBottomTickness(Dxf);
            if (IsBottomFlangePlateBolted()) { DrawLateralDimensionBottomBoltToBeamEdge(Dxf); }
            else { DrawLateralDimensionBottomSetbackForWelded(Dxf); }
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Lateral view draws both plates as slope-tilted boxes.
        /// </summary>
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            DrawLateralPlateForConnectorTop(Dxf);
            DrawLateralPlateForConnectorBottom(Dxf);
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
        }

        /// <summary>
        /// Plan bolts for the top plate: rotated by skew, with x scaled by cos(slope) so a sloped
        /// plate's length appears shortened; text is disabled so bolt labels are not drawn here.
        /// </summary>
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            if (!IsTopFlangePlateBolted()) { return; }
            Dxf.PushMatrix();
            Dxf.Rotate(SkewAngle);
            Dxf.Scale(CosSlopeAngle(), 1);
            Dxf.PushAttrib();
            Dxf.Disable(EElement.Text);
            dxfBoltsForBeamFlange(Dxf, TopFlangePlateBeam, ViewType.Top, false);
            Dxf.PopAttrib();
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Plan dimensions appear only for a welded top plate.
        /// </summary>
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            if (IsTopFlangePlateBolted()) { return; }
            DrawTopDimensionLengthForConnectorTop(Dxf);
            DrawTopDimensionWidthForConnectorTop(Dxf);        
        }

        /// <summary>
        /// Plan length is shortened by cos(slope): a 10 in plate at 20 degrees draws 9.40 in long.
        /// </summary>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.cdxfSlantedBox(TopFPLength * CosSlopeAngle(), TopFPWidth, SkewAngle, 0, false);
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
        }

        /// <summary>
        /// Corners come from a slanted box of half the length plus half the setback. The leader
        /// runs from the lower corner through a point 1 in lower to 3 in past the plate end; the
        /// fillet symbol runs from the upper corner through a point 1 in higher to the same end.
        /// </summary>
        protected virtual void DrawWeldBeamSideForDetailingBottom(IDxf Dxf)
        {
            xyz PointTopRight = Dxf.cdxfGetTopRightPointForSlantedBox(BottomFPLength / 2 + GetWeldBeamSideForDetailingBottomOffsetX() ,BottomFPWidth, SkewAngle);
            xyz PointBottomRight = Dxf.cdxfGetBottomRightPointForSlantedBox(BottomFPLength / 2 + GetWeldBeamSideForDetailingBottomOffsetX() , BottomFPWidth, SkewAngle);
            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);
            Dxf.cdxfLeader(new xyz[] { PointBottomRight, new xyz (BottomFPLength, PointBottomRight.y - GlobalUnitSystem.Length.In), GetWeldBeamSideForDetailingBottomBeamStartPoint(PointTopRight)});
            dxfWeldFilletBasic(Dxf, new xyz[] { PointTopRight, new xyz(BottomFPLength, PointTopRight.y + GlobalUnitSystem.Length.In), GetWeldBeamSideForDetailingBottomBeamStartPoint(PointTopRight) }, Location, 543, 2);
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Full fillet arrangements add leaders from both corners. The fillet symbol is always
        /// drawn from the skewed plate end (L·cos, L·sin) to the end point 3 in past the plate.
        /// </summary>
        protected virtual void DrawWeldBeamSideForDetailingTop(IDxf Dxf)
        {
            xyz PointTopRight = Dxf.cdxfGetTopRightPointForSlantedBox(TopFPLength / 2 + GetWeldBeamSideForDetailingTopOffsetX(), TopFPWidth, SkewAngle);
            xyz PointBottomRight = Dxf.cdxfGetBottomRightPointForSlantedBox(TopFPLength / 2 + GetWeldBeamSideForDetailingTopOffsetX(), TopFPWidth, SkewAngle);
            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);
            if (WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                Dxf.cdxfLeader(new xyz[] { PointTopRight, new xyz(TopFPLength, PointTopRight.y + GlobalUnitSystem.Length.In), GetWeldBeamSideForDetailingTopBeamStartPoint(PointTopRight) });
                Dxf.cdxfLeader(new xyz[] { PointBottomRight, new xyz(TopFPLength, PointBottomRight.y - GlobalUnitSystem.Length.In), GetWeldBeamSideForDetailingTopBeamStartPoint(PointTopRight) });
            }
            dxfWeldFilletBasic(Dxf, new xyz[] { new xyz( TopFPLength * CosSkewAngle(), TopFPLength * SinSkewAngle()) , GetWeldBeamSideForDetailingTopBeamStartPoint(PointTopRight) }, Location, 514, 2);
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Bottom plan bolts, mirrored by the negated skew and shortened by cos(slope).
        /// </summary>
        protected virtual void DrawDxfBottomBeamSide(IDxf Dxf)
        {
            if (!IsBottomFlangePlateBolted()) { return; }
            Dxf.PushMatrix();
            Dxf.Rotate(-SkewAngle);
            Dxf.Scale(CosSlopeAngle(), 1);
            Dxf.PushAttrib();
            Dxf.Disable(EElement.Text);
            dxfBoltsForBeamFlange(Dxf, BottomFlangePlateBeam, ViewType.Top, true);
            Dxf.PopAttrib();
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Welded bottom plates get length, width and the beam-side weld symbol; bolted ones get
        /// nothing here.
        /// </summary>
        protected virtual void DrawDxfBottomDimension(IDxf Dxf)
        {
            if (IsBottomFlangePlateBolted()) { return; }
            DrawBottomDimensionLengthForConnectorBottom(Dxf);
            DrawBottomDimensionWidthForConnectorBottom(Dxf);
            DrawBottomDimensionBeamSideWelded(Dxf);
        }

        /// <summary>
        /// Negated skew mirrors the bottom plate against the top one; length is shortened by
        /// cos(slope).
        /// </summary>
        protected virtual void DrawDxfBottomPlate(IDxf Dxf)
        {
            Dxf.cdxfSlantedBox(BottomFPLength * CosSlopeAngle(), BottomFPWidth, -SkewAngle, 0, false);
        }

        protected virtual void DrawDxfBottomSupportSide(IDxf Dxf)
        {
        }

        /// <summary>
        /// When the beam is slanted, the detail moves left by half the top length and up by the
        /// separation height. The plate outline and the dimensions each get their own attribute
        /// scope, so the Normal line width and dimension settings do not reach the beam-side or
        /// support-side drawing.
        /// </summary>
        protected virtual void DrawDxfDetailingTop(IDxf Dxf, bool IncludeTitle)
        {
            Dxf.PushMatrix();
            if(ExistSlantedBeam()) { Dxf.Translate(-TopFlangePlateLength / 2, GetDetailingTopYForSeparted()); }
            Dxf.PushAttrib();
            Dxf.LineWidth(LineWidth.Normal);
            DrawDxfDetailingPlateTopView(Dxf);
            Dxf.PopAttrib();   
            DrawDxfDetailingBeamSideTopView(Dxf);
            DrawDxfDetailingSupportSideTopView(Dxf);
            Dxf.PushAttrib();
            SetDimesionsProperties(Dxf);
            DrawDxfDetailingDimensionTopView(Dxf);
            Dxf.PopAttrib();
            if (IncludeTitle) { DrawDxfDetailingTitleTopView(Dxf); }
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Placed either at the separated height or 40 in below the top detail. The offset is read
        /// before SkewAngle is negated.
        /// </summary>
        protected virtual void DrawDxfDetailingBottom(IDxf Dxf, bool IncludeTitle)
        {
            Dxf.PushMatrix();
            if (ExistSlantedBeam())
            {
                Dxf.Translate(-TopFlangePlateLength / 2, GetDetailingBottomYForSeparated());
            }
            else
            {
                Dxf.Translate(0, -40 * GlobalUnitSystem.Length.In);
            }
            // Every bottom-view helper below reads SkewAngle, so negating it here makes them all
            // draw the mirrored skew without parameters of their own.
            this.SkewAngle = -SkewAngle;
            try
            {
                Dxf.PushAttrib();
                Dxf.LineWidth(LineWidth.Normal);
                DrawDxfDetailingPlateBottomView(Dxf);
                Dxf.PopAttrib();
                DrawDxfDetailingBeamSideBottomView(Dxf);
                DrawDxfDetailingSupportSideBottomView(Dxf);
                Dxf.PushAttrib();
                SetDimesionsProperties(Dxf);
                DrawDxfDetailingDimensionBottomView(Dxf);
                Dxf.PopAttrib();
                if (IncludeTitle) { DrawDxfDetailingTitleBottomView(Dxf); }
            }
            finally
            {
                // Negating again restores the original angle, and the finally block runs even if
                // drawing throws.
                this.SkewAngle = -SkewAngle;
            }
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Rotation is applied only when the skew is not effectively zero.
        /// </summary>
        protected virtual void DrawDxfDetailingTitleTopView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            if (Abs(SkewAngle) > MathEx.ZERO) { Dxf.Rotate(SkewAngle); }
            DrawDetailingTitleTopViewTitle(Dxf);
            Dxf.PopMatrix();
        }

        protected virtual void DrawDxfDetailingPlateTopView(IDxf Dxf)
        {
            Dxf.cdxfSlantedBox(TopFPLength, TopFPWidth, SkewAngle, 0, false);
        }

        /// <summary>
        /// Bolted plates show rotated bolts; welded ones show weld leaders and the fillet symbol.
        /// </summary>
        protected virtual void DrawDxfDetailingBeamSideTopView(IDxf Dxf)
        {
            if (IsTopFlangePlateBolted())
            {
                Dxf.PushMatrix();
                Dxf.Rotate(SkewAngle);
                dxfBoltsForBeamFlange(Dxf, TopFlangePlateBeam, ViewType.Top, false);
                Dxf.PopMatrix();
            }
            else
            {
                DrawWeldBeamSideForDetailingTop(Dxf);
            }
        }

        /// <summary>
        /// Support-side fillet symbol from the plate origin to the point behind the support face.
        /// </summary>
        protected virtual void DrawDxfDetailingSupportSideTopView(IDxf Dxf)
        {
            dxfWeldFilletBasic(Dxf, new xyz[] { new xyz(0,0), GetDetailingSupportSideTopViewSupportStartPoint() }, Location, 560, 3);
        }

        /// <summary>
        /// Bolt info is added only for bolted plates, in the skew-rotated frame.
        /// </summary>
        protected virtual void DrawDxfDetailingDimensionTopView(IDxf Dxf)
        {
            if (IsTopFlangePlateBolted()) 
            {
                Dxf.PushMatrix();
                Dxf.Rotate(SkewAngle);
                cdxfBoltedBeamInfo(Dxf, TopFlangePlateBeam);
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Called while SkewAngle is negated, so this rotation uses the mirrored angle.
        /// </summary>
        protected virtual void DrawDxfDetailingTitleBottomView(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.Rotate(SkewAngle);
            Dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
            Dxf.TextDirection(EStackedTextDirection.Unstacked);
            DrawBottomDetailingTitle(Dxf, new xyz(BottomFPLength / 2, GetDetailingTitleBottomViewSeparateY()));
            Dxf.PopAll();
        }

        /// <summary>
        /// Uses SkewAngle as it stands, which during bottom detailing is already the negated value.
        /// </summary>
        protected virtual void DrawDxfDetailingPlateBottomView(IDxf Dxf)
        {
            Dxf.cdxfSlantedBox(BottomFPLength , BottomFPWidth, SkewAngle, 0, false);
        }

        protected virtual void DrawDxfDetailingBeamSideBottomView(IDxf Dxf)
        {
            if (IsBottomFlangePlateBolted())
            {
                Dxf.PushMatrix();
                Dxf.Rotate(SkewAngle);
                dxfBoltsForBeamFlange(Dxf, BottomFlangePlateBeam, ViewType.Top, true);
                Dxf.PopMatrix();
            }
            else
            {
                DrawWeldBeamSideForDetailingBottom(Dxf);
            }
        }

        /// <summary>
        /// Same support-side weld as the top view, under a different variable key.
        /// </summary>
        protected virtual void DrawDxfDetailingSupportSideBottomView(IDxf Dxf)
        {
            
            dxfWeldFilletBasic(Dxf, new xyz[] { new xyz(0,0), GetDetailingSupportSideBottomViewStartPoint() }, Location, 570, 3);
        }

        /// <summary>
        /// During bottom detailing SkewAngle is negated, so this rotation matches the mirrored
        /// plate.
        /// </summary>
        protected virtual void DrawDxfDetailingDimensionBottomView(IDxf Dxf)
        {
            if (IsBottomFlangePlateBolted())
            {
                Dxf.PushMatrix();
                Dxf.Rotate(SkewAngle);
                cdxfBoltedBeamInfo(Dxf, BottomFlangePlateBeam);
                Dxf.PopMatrix();
            }
        }
        #endregion

        #region Methods Public
        /// <summary>
        /// Draws nothing when the joint type is Empty. It shifts down by the horizontal
        /// eccentricity; geometry attributes are set, then switched to dimension attributes for the
        /// dimensions, and one outer PopAttrib restores both.
        /// </summary>
        public void DrawDxfBottomView(IDxf Dxf)
        {
            if (SupportPositionType == JointType.Empty) { return; }
            Dxf.PushMatrix();
            Dxf.Translate(0, -HorizontalEccentricity);
            Dxf.PushAttrib();
            SetGeometroProperties(Dxf);
            Dxf.PushAttrib();
            Dxf.LineWidth(LineWidth.Normal);
            DrawDxfBottomPlate(Dxf);
            Dxf.PopAttrib();
            DrawDxfBottomBeamSide(Dxf);
            DrawDxfBottomSupportSide(Dxf);
            SetDimesionsProperties(Dxf);
            DrawDxfBottomDimension(Dxf);
            Dxf.PopAttrib();
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top detail, then the bottom detail, inside one geometry attribute scope; the
        /// bottom detail relies on SkewAngle being restored after it runs.
        /// </summary>
        public override void DrawDxfDetailing(IDxf Dxf, bool IncludeTitle)
        {
            Dxf.PushAttrib();
            SetGeometroProperties(Dxf);
            DrawDxfDetailingTop(Dxf, IncludeTitle);
            DrawDxfDetailingBottom(Dxf, IncludeTitle);
            Dxf.PopAttrib();
        }
        #endregion
    }
}
