/*
 * Draws the DXF views of a flange plate connection: the top, bottom, lateral and front plate
 * outlines, their dimensions, the weld leaders and the detailing views. Most positions come from
 * GetBaseY, the support section size chosen by joint type, widened by FlangePlateExtraWidth on
 * each side and reaching back to x = -FlangePlateExtraLength. The protected overrides replace
 * drawing steps of TFlangePlateConnectorHSS. Some shift the base drawing right by
 * FlangePlateExtraWidth inside a PushMatrix/PopMatrix pair, and others add the private dimension
 * and weld helpers. Bolted and welded plates take different branches: welded ones also pass
 * OnDxfVariable, Location and a variable number to the dimension.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing.Dxf;
using UnitSystem = Bentley.Structural.Units.GlobalUnitSystem;


namespace SteelFrameConnectionElements.Connector {
    /// <summary>
    /// Class responsible for connection drawing
    /// </summary>
    public class TFlangePlateConnectorHSSDXF : TFlangePlateConnectorHSS {
        /// <summary>
        /// Half of this value is the y of the support edge in every top and bottom view, and the
        /// outer plate edge sits FlangePlateExtraWidth beyond it. A BeamToColumnWeb joint uses
        /// Section.a; every other joint type uses Section.b.
        /// </summary>
        private double GetBaseY () {
            return (SupportPositionType == JointType.BeamToColumnWeb) ? SupportPlate.Section.a : SupportPlate.Section.b;
        }

        /// <summary>
        /// Offsets each local dimension id by Location, so the same helper gives different ids at
        /// different locations; for example, id 57 with Location 100 becomes 157.
        /// </summary>
        private int GetCompleteDimensionID (int Id) {
            return Id + this.Location;
        }

        /// <summary>
        /// Draws a leader from each support edge to a common point left of the plate, then a fillet
        /// weld symbol from the origin to that point. The attributes are pushed before
        /// SetWeldedProperties and popped at the end, so the weld styling does not leak into later
        /// drawing.
        /// </summary>
        private void DrawDxfWeldSupport (IDxf Dxf, int VarName) {
            Dxf.PushAttrib();
            this.SetWeldedProperties(Dxf);
            this.DrawWeldSupportLeaderSideTop(Dxf);
            this.DrawWeldSupportLeaderSideBottom(Dxf);
            xyz[] Points = new xyz[2];
            Points[0] = new xyz(0, 0);
            Points[1] = GetWeldSupportSupportStartPoint();
            new DrawCompoundDXF(Dxf, OnDxfVariable).dxfWeldFilletBasic(Points, this.Location, VarName, 3);
            Dxf.PopAttrib();
        }

        /// <summary>
        /// The translate and rotate happen after PushAll and are undone by PopAll. The dimension
        /// therefore runs from the plate's back corner at (-FlangePlateExtraLength, -GetBaseY()/2)
        /// down by FlangePlateExtraWidth in the rotated frame. The TextNormal style is set only
        /// when the rotation is about zero; for the 90 degree call, the current style is kept.
        /// </summary>
        private void DrawDimExtraWidthForDetailing (IDxf Dxf, double Rotate) {
            Dxf.PushAll();

            Dxf.Translate(-FlangePlateExtraLength, -GetBaseY() / 2);
            Dxf.Rotate(Rotate);

            if (Math.Abs(Rotate) < MathEx.ZERO)
                Dxf.DimStyle(DxfDrawing.EDimStyles.TextNormal);

            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(193), Location, 80, new xyz(0, 0), new xyz(0, -FlangePlateExtraWidth), 3 * UnitSystem.Length.In);
            Dxf.PopAll();
        }
        /// <summary>
        /// No matrix is pushed, so this works in the caller's frame. It dimensions the extra length
        /// along the outer bottom edge, y = -(GetBaseY()/2 + FlangePlateExtraWidth), from x = 0
        /// back to -FlangePlateExtraLength, offset 5 in.
        /// </summary>
        private void DrawDimExtraLengthForDetailing (IDxf Dxf) {
            xyz StartPointC = new xyz(0, -(GetBaseY() / 2 + FlangePlateExtraWidth));
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(194), Location, 81, StartPointC, new xyz(-FlangePlateExtraLength, 0), -5 * UnitSystem.Length.In);
        }
        private void DrawTopDimensionLength (IDxf Dxf) {
            // The origin moves to the start of the plate length on the outer top edge, so the
            // length dimension runs from x = FlangePlateExtraWidth to FlangePlateExtraWidth +
            // TopFPLength.
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, GetBaseY() / 2 + FlangePlateExtraWidth);
            RDimensionValues Dim = new RDimensionValues(Dxf, GetCompleteDimensionID(57), 0, 0);
            // A bolted plate gets a plain dimension. A welded plate also passes OnDxfVariable,
            // Location and variable 515.
            if(IsTopFlangePlateBolted()) {
                Dim.DrawInX(TopFPLength, 5 * UnitSystem.Length.In);
            } else {
                Dim.DrawInX(TopFPLength, 5 * UnitSystem.Length.In, OnDxfVariable, Location, 515);
            }
            Dxf.PopMatrix();
        }

        private void DrawTopDimensionWidth (IDxf Dxf) {
            Dxf.PushMatrix();
            // The origin moves to the far end of the plate, at the upper corner of the TopFPWidth
            // part, and the dimension runs down across the full TopFPWidth.
            Dxf.Translate(FlangePlateExtraWidth + TopFPLength, TopFPWidth / 2);
            RDimensionValues Dim = new RDimensionValues(Dxf, GetCompleteDimensionID(58), 0, 0, DxfDrawing.EDimStyles.TextNormal);
            if(IsTopFlangePlateBolted()) {
                Dim.DrawInY(-TopFPWidth, 7 * UnitSystem.Length.In);
            } else {
                Dim.DrawInY(-TopFPWidth, 7 * UnitSystem.Length.In, OnDxfVariable, Location, 516);
            }
            Dxf.PopMatrix();
        }

        private void DrawTopDimensionSideWidth (IDxf Dxf) {
            // Dimensions the step from the TopFPWidth edge out to the wider outer edge. With
            // GetBaseY 10, FlangePlateExtraWidth 1 and TopFPWidth 8, it starts at y = 4 and spans
            // 1 + 5 - 4 = 2, ending at y = 6, the outer edge.
            RDimensionValues Dim = new RDimensionValues(Dxf, GetCompleteDimensionID(59), FlangePlateExtraWidth + TopFPLength, TopFPWidth / 2, DxfDrawing.EDimStyles.TextNormal);
            Dim.DrawInY(FlangePlateExtraWidth + GetBaseY() / 2 - TopFPWidth / 2, -5 * UnitSystem.Length.In);
        }

        private void DrawBottomDimensionLength (IDxf Dxf) {
            // Same layout as the top length dimension, but for BottomFPLength. Welded plates use
            // variable 544.
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, GetBaseY() / 2 + FlangePlateExtraWidth);
            RDimensionValues Dim = new RDimensionValues(Dxf, GetCompleteDimensionID(60), 0, 0);
            if(IsBottomFlangePlateBolted()) {
                Dim.DrawInX(BottomFPLength, 5 * UnitSystem.Length.In);
            } else {
                Dim.DrawInX(BottomFPLength, 5 * UnitSystem.Length.In, OnDxfVariable, Location, 544);
            }
            Dxf.PopMatrix();
        }
        private void DrawBottomDimensionWidth (IDxf Dxf) {
            Dxf.PushMatrix();
            // Same as the top width dimension, for BottomFPWidth; welded plates use variable 545.
            Dxf.Translate(FlangePlateExtraWidth + BottomFPLength, BottomFPWidth / 2);
            RDimensionValues Dim = new  RDimensionValues(Dxf, GetCompleteDimensionID(61), 0, 0, DxfDrawing.EDimStyles.TextNormal);
            if(IsBottomFlangePlateBolted()) {
                Dim.DrawInY(-BottomFPWidth, 7 * UnitSystem.Length.In);
            } else {
                Dim.DrawInY(-BottomFPWidth, 7 * UnitSystem.Length.In, OnDxfVariable, Location, 545);
            }
            Dxf.PopMatrix();
        }

        private void DrawBottomDimensionSideWidth (IDxf Dxf) {
            // Spans from the BottomFPWidth edge out to y = GetBaseY()/2 + FlangePlateExtraWidth,
            // in the same way as the top side width.
            RDimensionValues Dim = new RDimensionValues(Dxf, GetCompleteDimensionID(62), FlangePlateExtraWidth + BottomFPLength, BottomFPWidth / 2, DxfDrawing.EDimStyles.TextNormal);
            
            Dim.DrawInY(FlangePlateExtraWidth + GetBaseY() / 2 - BottomFPWidth / 2, -5 * UnitSystem.Length.In);
        }
        /// <summary>
        /// Draws a leader from the lower beam flange edge to a point 5 in below the outer plate
        /// edge at the plate's far end. A fillet weld symbol is then drawn from the upper flange
        /// edge to that same point, with variable 543.
        /// </summary>
        private void DrawBottomDimensionForWelded (IDxf Dxf) {
            Dxf.PushAttrib();
            this.SetWeldedProperties(Dxf);
            // The x is the larger of the beam setback and the weld setback; for example, a setback
            // of 0.5 and a weld setback of 1 give x = 1.
            xyz Points = new xyz(GetBottomDimensionForWeldedCommonPointX(), - BeamPlate.Section.bf / 2);
            xyz EndPoint1 = GetBottomDimensionForWeldedStartPoint();
            Dxf.cdxfLeader(new xyz[] { Points, EndPoint1 });
            xyz EndPoint2 = new xyz(Points.x, BeamPlate.Section.bf / 2);
            new DrawCompoundDXF(Dxf, OnDxfVariable).dxfWeldFilletBasic(new xyz[] { EndPoint2, EndPoint1 }, Location, 543, 1);
            Dxf.PopAttrib();
        }

        private void DrawLateralDimensionTopTickness (IDxf Dxf) {
            // The top plate sits on the beam at y = d/2, so this measures its thickness at the
            // plate's back end, x = -FlangePlateExtraLength.
            xyz StartPoint = new xyz(-FlangePlateExtraLength, BeamPlate.Section.d / 2);
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(189), Location, 517, StartPoint, new xyz(0, TopFPThickness), -3 * UnitSystem.Length.In);
        }
        private void DrawLateralDimensionTopBoltToBeamEdge (IDxf Dxf) {
            // Starts on the top face of the plate, d/2 + TopFPThickness, at the beam setback, and
            // measures TopFlangePlateDistToBeamEdge along x.
            xyz StartPoint = new xyz(BeamPlate.Setback, BeamPlate.Section.d / 2 + TopFPThickness);
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(190), Location, 518, StartPoint, new xyz(TopFlangePlateDistToBeamEdge, 0), -3 * UnitSystem.Length.In);
        }
        private void DrawLateralDimensionBottomTickness (IDxf Dxf) {
            // Mirror of the top thickness dimension. Both y and the offset are negated so that the
            // dimension hangs below the bottom plate.
            xyz StartPoint = new xyz(-FlangePlateExtraLength, -BeamPlate.Section.d / 2);
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(191), Location, 546, StartPoint, new xyz(0, -BottomFPThickness), 3 * UnitSystem.Length.In);
        }
        private void DrawLateralDimensionBottomBoltToBeamEdge (IDxf Dxf) {
            // Mirror of the top bolt-to-edge dimension, on the bottom face of the bottom plate.
            xyz StartPoint = new xyz(BeamPlate.Setback, -(BeamPlate.Section.d / 2 + BottomFPThickness));
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(192), Location, 547, StartPoint, new xyz(BottomFlangePlateDistToBeamEdge, 0), 3 * UnitSystem.Length.In);
        }
        private void DrawLateralDimensionBottomSetbackForWelded (IDxf Dxf) {
            // A weld setback of about zero draws no dimension at all.
            if (Math.Abs(BottomFlangePlateWeldSetback) < MathEx.ZERO)
                return;
            // The dimension starts at x = BottomFlangePlateWeldSetback and is drawn back to x = 0,
            // carrying the label from GetWeldSetbackLabel and variable 542.
            RDimensionValues Dim = new RDimensionValues(Dxf, GetCompleteDimensionID(63), BottomFlangePlateWeldSetback, -(BeamPlate.Section.d / 2 + BottomFPThickness));
            Dim.PosText = GetWeldSetbackLabel();
            Dim.DrawInX(-BottomFlangePlateWeldSetback, 3 * UnitSystem.Length.In, OnDxfVariable, Location, 542);
        }

        private void DrawWeldSupportLeaderSideTop (IDxf Dxf) {
            xyz[] Points = new xyz[2];
            // Starts halfway along the extra length, on the upper support edge, and ends at the
            // common point that DrawDxfWeldSupport also uses for the weld symbol.
            Points[0] = new xyz(-FlangePlateExtraLength / 2, GetBaseY() / 2);
            Points[1] = GetWeldSupportSupportStartPoint();
            Dxf.cdxfLeader(Points);
        }
        private void DrawWeldSupportLeaderSideBottom (IDxf Dxf) {
            xyz[] Points = new xyz[2];
            // Same as the top-side leader, but from the lower support edge at y = -GetBaseY()/2.
            Points[0] = new xyz(-FlangePlateExtraLength / 2, -GetBaseY() / 2);
            Points[1] = GetWeldSupportSupportStartPoint();
            Dxf.cdxfLeader(Points);
        }

        #region Bottom Locals
        /// <summary>
        /// Chooses between Section.a and Section.b by joint type, in the same way as GetBaseY.
        /// </summary>
        private double GetBottomPlateBaseY () {
            return (SupportPositionType == JointType.BeamToColumnWeb) ? SupportPlate.Section.a : SupportPlate.Section.b;
        }
        #endregion

        private xyz GetBottomDimensionForWeldedStartPoint () {
            // Sits at the far end of the bottom plate, 5 in below its outer lower edge.
            // DrawBottomDimensionForWelded uses it as the end of both the leader and the weld
            // symbol.
            return new xyz(FlangePlateExtraWidth + BottomFPLength, -(GetBaseY() / 2 + FlangePlateExtraWidth + 5 * UnitSystem.Length.In), 0);
        }
        private double GetBottomDimensionForWeldedCommonPointX () {
            return Math.Max(BeamPlate.Setback, BottomFlangePlateWeldSetback);
        }
        private double GetLateralPlateTopLength () {
            // The full lateral length of the top plate. For example, an extra length of 2, an
            // extra width of 1 and a TopFPLength of 10 give 13.
            return FlangePlateExtraLength + FlangePlateExtraWidth + TopFPLength;
        }
        private double GetLateralPlateBottomLength () {
            return FlangePlateExtraLength + FlangePlateExtraWidth + BottomFPLength;
        }
        private double GetFrontPlateAbsoluteWidth () {
            // The front view width: the support size plus the extra width on both sides; for
            // example, 10 + 2·1 = 12.
            return GetBaseY() + 2 * FlangePlateExtraWidth;
        }
        private xyz GetWeldSupportSupportStartPoint () {
            // Lies on the centre line, 2 in behind the plate's back end. Both weld support leaders
            // and the fillet symbol meet here.
            return new xyz(-(FlangePlateExtraLength + 2 * UnitSystem.Length.In), 0, 0);
        }


        /// <summary>
        /// Draws the DXF for the top plate.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfTopPlate(IDxf Dxf) {
            Dxf.dxfFlangePlateHSS(FlangePlateExtraLength, FlangePlateExtraWidth, TopFPLength, GetBaseY(), FlangePlateExtraWidth, TopFPWidth);
        }
        /// <summary>
        /// Draws the DXF for the top beam.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfTopBeamSide(IDxf Dxf) {
            Dxf.PushMatrix();
            // Shifting by FlangePlateExtraWidth lines the base beam drawing up with the plate,
            // whose length begins at x = FlangePlateExtraWidth.
            Dxf.Translate(FlangePlateExtraWidth, 0);
            base.DrawDxfTopBeamSide(Dxf);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Draws the DXF for the top dimensions.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfTopDimension(IDxf Dxf) {
            // The side width dimension is drawn once, then again after FlipVertical, so it appears
            // on both sides of the centre line.
            this.DrawTopDimensionLength(Dxf);
            this.DrawTopDimensionWidth(Dxf);
            this.DrawTopDimensionSideWidth(Dxf);
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            this.DrawTopDimensionSideWidth(Dxf);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Draws the DXF for the bottom plate.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfBottomPlate(IDxf Dxf) {
            Dxf.dxfFlangePlateHSS(FlangePlateExtraLength, FlangePlateExtraWidth, BottomFPLength, GetBottomPlateBaseY(), FlangePlateExtraWidth, BottomFPWidth);
        }
        /// <summary>
        /// Draws the DXF for the bottom beam.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfBottomBeamSide(IDxf Dxf) {
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, 0);
            base.DrawDxfBottomBeamSide(Dxf);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Draws the DXF for the bottom dimensions.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfBottomDimension(IDxf Dxf) {
            this.DrawBottomDimensionLength(Dxf);
            this.DrawBottomDimensionWidth(Dxf);
            this.DrawBottomDimensionSideWidth(Dxf);
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            this.DrawBottomDimensionSideWidth(Dxf);
            Dxf.PopMatrix();
            // Only a welded bottom plate gets the extra weld leader and symbol.
            if (!IsBottomFlangePlateBolted()){
                this.DrawBottomDimensionForWelded(Dxf);
            }
        }
        /// <summary>
        /// Draws the DXF for the lateral(front) plate. 
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfLateralPlate(IDxf Dxf) {
            Dxf.PushMatrix();
            // Centres the plate so that its left end lands at x = -FlangePlateExtraLength and it
            // rests on the top flange. With the numbers above, the centre is at x = 13/2 - 2 =
            // 4.5, so the plate spans -2 to 11.
            Dxf.Translate(GetLateralPlateTopLength() / 2 - FlangePlateExtraLength, BeamPlate.Section.d / 2 + TopFPThickness / 2);
            Dxf.cdxfGeneralPlate(GetLateralPlateTopLength(), TopFPThickness, FlangePlateExtraLength + FlangePlateExtraWidth, false);
            Dxf.PopMatrix();

            Dxf.PushMatrix();
            // Same placement as the top plate, mirrored below the beam and using the bottom plate
            // length and thickness.
            Dxf.Translate(GetLateralPlateBottomLength() / 2 - FlangePlateExtraLength, -(BeamPlate.Section.d / 2 + BottomFPThickness / 2));
            Dxf.cdxfGeneralPlate(GetLateralPlateBottomLength(), BottomFPThickness, FlangePlateExtraLength + FlangePlateExtraWidth, false);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Draws the DXF for the lateral(front) beam.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfLateralBeamSide(IDxf Dxf) {
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, 0);
            base.DrawDxfLateralBeamSide(Dxf);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Draws the DXF for the lateral(front) dimensions.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfLateralDimension(IDxf Dxf) {
            this.DrawLateralDimensionTopTickness(Dxf);
            if (IsTopFlangePlateBolted()) {
                DrawLateralDimensionTopBoltToBeamEdge(Dxf);
            }
            this.DrawLateralDimensionBottomTickness(Dxf);
            if(IsBottomFlangePlateBolted()){
                DrawLateralDimensionBottomBoltToBeamEdge(Dxf);
            } else {
                DrawLateralDimensionBottomSetbackForWelded(Dxf);
            }
        }
        /// <summary>
        /// Draws the DXF for the front plate.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfFrontPlate(IDxf Dxf) {
            #region Parameters
            var _Width = GetFrontPlateAbsoluteWidth();
            // The inset of the narrower TopFPWidth part on each side of the full width, passed as
            // a ± pair. For example, (12 - 8)/2 gives 2 and -2.
            var _PX0 = (_Width - TopFPWidth) / 2;
            var _PX1 = -_PX0;
            var _BPX0 = (_Width - BottomFPWidth) / 2;
            var _BPX1 = -_BPX0;
            #endregion
            Dxf.PushMatrix();
            // Places the plate centre half a thickness above the beam depth line.
            Dxf.Translate(0, (BeamSectionD + TopFPThickness) / 2);
            Dxf.cdxfGeneralPlate(_Width, TopFPThickness, _PX0, _PX1, false, false);
            Dxf.PopMatrix();

            Dxf.PushMatrix();
            Dxf.Translate(0, -(BeamSectionD + BottomFPThickness) / 2);
            Dxf.cdxfGeneralPlate(_Width, BottomFPThickness, _BPX0, _BPX1, false, false);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Draws the DXF for the detailing title top view.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfDetailingTitleTopView(IDxf Dxf) {
            // Puts the title at the plate's back end, 3 in above its outer top edge.
            DrawTopDetailingTitle(Dxf, new xyz(-FlangePlateExtraLength, GetBaseY() / 2 + FlangePlateExtraWidth + 3 * UnitSystem.Length.In), this.GetTopConnectorTitle());
        }
        /// <summary>
        /// Draws the DXF for the detailing plate top view.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfDetailingPlateTopView(IDxf Dxf) {
            DrawDxfTopPlate(Dxf);
        }
        /// <summary>
        /// Draws the DXF for the detailing beam side top view.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfDetailingBeamSideTopView(IDxf Dxf) {
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, 0);
            base.DrawDxfDetailingBeamSideTopView(Dxf);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Draws the DXF for the detailing support side top view.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfDetailingSupportSideTopView(IDxf Dxf) {
            // The support side of the top view is drawn as the weld support with variable 560.
            DrawDxfWeldSupport(Dxf, 560);
        }
        /// <summary>
        /// Draws the DXF for the detailing dimension top view.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfDetailingDimensionTopView(IDxf Dxf) {
            // The base dimensions are shifted to match the plate, and then the extra-width and
            // extra-length dimensions are added. After translating by (FlangePlateExtraLength,
            // -FlangePlateExtraWidth), the extra-width dimension is drawn again, rotated by 90.
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, 0);
            base.DrawDxfDetailingDimensionTopView(Dxf);
            Dxf.PopMatrix();
            DrawDimExtraWidthForDetailing(Dxf, 0);
            DrawDimExtraLengthForDetailing(Dxf);

            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraLength, -FlangePlateExtraWidth);
            DrawDimExtraWidthForDetailing(Dxf, 90);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Draws the DXF for the detailing title bottom view.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfDetailingTitleBottomView(IDxf Dxf) {
            DrawBottomDetailingTitle(Dxf, new xyz(-FlangePlateExtraLength, GetBaseY() / 2 + FlangePlateExtraWidth + 3 * UnitSystem.Length.In));
        }
        /// <summary>
        /// Draws the DXF for the detailing bottom plate view.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfDetailingPlateBottomView(IDxf Dxf) {
            DrawDxfBottomPlate(Dxf);
        }
        /// <summary>
        /// Draws the DXF for the detailing beam side bottom view.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfDetailingBeamSideBottomView(IDxf Dxf) {
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, 0);
            // Instead of calling the base method, this draws only the bolts for
            // BottomFlangePlateBeam, in the top view, shifted like the other beam-side views.
            dxfBoltsForBeamFlange(Dxf, this.BottomFlangePlateBeam, ViewType.Top, true);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Draws the DXF for the detailing support side bottom view.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfDetailingSupportSideBottomView(IDxf Dxf) {
            // Same weld support drawing as the top view, but with variable 570.
            DrawDxfWeldSupport(Dxf, 570);
        }
        /// <summary>
        /// Draws the DXF for the detailing dimension bottom view.
        /// </summary>
        /// <param name="Dxf">The drawn instance.</param>
        protected override void DrawDxfDetailingDimensionBottomView(IDxf Dxf) {
            // The same dimension sequence as the top detailing view, applied to the bottom view's
            // base dimensions.
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, 0);
            base.DrawDxfDetailingDimensionBottomView(Dxf);
            Dxf.PopMatrix();
            DrawDimExtraWidthForDetailing(Dxf, 0);
            DrawDimExtraLengthForDetailing(Dxf);

            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraLength, -FlangePlateExtraWidth);
            DrawDimExtraWidthForDetailing(Dxf, 90);
            Dxf.PopMatrix();
        }

        public TFlangePlateConnectorHSSDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate) {
        }
    }
}
