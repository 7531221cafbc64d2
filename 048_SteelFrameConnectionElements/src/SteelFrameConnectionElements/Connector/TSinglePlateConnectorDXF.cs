/*
 * Draws a single plate shear connector in the DXF top, front and lateral views, overriding the
 * base connector's drawing hooks. Each override checks SupportPositionType: for BeamSplice and
 * ColumnSplice it draws its own geometry, dimensions and leaders, and for other joint types it
 * mostly calls the base drawing. Column splice variants often reuse the beam splice routine inside
 * a vertical flip. A double plate is drawn twice, the second time mirrored. Every helper that
 * moves, flips or restyles the drawing wraps that change in a Push/Pop pair so later drawing calls
 * start from the caller's state.
 */
using General.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using System;
using System.Collections;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// This class draws a Single Plate Connector (shear connection) in the DXF views,
    /// with special handling for beam splice and column splice joints.
    /// </summary>
    public class TSinglePlateConnectorDXF : TSinglePlateConnector
    {
        #region Private Methods

        #region UtilityMethods

        /// <summary>
        /// Adds Location to a base dimension id, so the same dimension gets a different id per
        /// location; for example base 108 with Location 2 gives 110.
        /// </summary>
        private int GetCompleteDimensionID(int Id)
        {
            return Id + this.Location;
        }

        /// <summary>
        /// When the connection election is BeamSplice or ... the view from the middle of the pl
        /// Such as Left View isn't equal to Right View width (as normal). And Top isn't equal
        /// to Bottom View Height. Them both and for multirow (ex.: BeamSplice) is this center
        /// margin (half) between the views.
        /// </summary>
        private double GetViewCenterPosition()
        {
            // All four side-view extents use this one value: 1.8 times the larger plate size. For
            // example, length 12 and width 5 give 21.6.
            return Math.Max(ShearPlateBeamLength, ShearPlateBeamWidth) * 1.8;
        }
        #endregion

        #region Beam Splice Top

        private void DrawTopPlateBeamSplice(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Shifts right by half the plate width, and down by half of the thicker of the beam
            // plate or user beam, plus the shear plate thickness.
            Dxf.Translate(this.ShearPlateBeam.b / 2.0, -(Math.Max(BeamPlate.tp, UserBeamThickness) + ShearPlateBeam.tp) / 2);
            // The setback is taken off the plate width and clamped at zero, so a setback larger
            // than the plate never gives a positive value. For example, b = 6 and Setback = 0.5
            // give 5.5, which is passed in negated.
            double forcedLength = Math.Max(0.0, this.ShearPlateBeam.b - this.BeamPlate.Setback);
            Dxf.cdxfGeneralPlateWithDashed(this.ShearPlateBeam.b, ShearPlateBeam.tp, -forcedLength, false);
            Dxf.PopMatrix();
        }
        #endregion

        #region Column Splice Top
        /// <summary>
        /// The column splice top view is the beam splice top view mirrored by a vertical flip, so
        /// both stay in step when either changes.
        /// </summary>
        private void DrawTopPlateColumSplice(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawTopPlateBeamSplice(Dxf);
            Dxf.PopMatrix();
        }
        #endregion

        /// <summary>
        /// Only the two splice joint types get custom top-plate geometry; every other type falls
        /// back to the base drawing.
        /// </summary>
        private void DrawTopPlate(IDxf Dxf)
        {
            switch (this.SupportPositionType)
            {
                case JointType.ColumnSplice:
                    DrawTopPlateColumSplice(Dxf);
                    break;

                case JointType.BeamSplice:
                    DrawTopPlateBeamSplice(Dxf);
                    break;

                default:
                    base.DrawDxfTopPlate(Dxf);
                    break;
            }
        }

        #region TopBeamSide
        private void DrawTopBeamSidePlateBeamSplice(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Shifts down only when the user beam is thicker than the web by more than the ZERO
            // tolerance. For example, user 0.5 and web 0.3 move it down 0.1.
            if (this.UserBeamThickness - this.BeamSectionTw > MathExtensions.MathEx.ZERO)
                Dxf.Translate(0, (-this.UserBeamThickness + this.BeamSectionTw) / 2.0);
            base.DrawDxfTopBeamSide(Dxf);
            Dxf.PopMatrix();
        }

        private void DrawTopBeamSidePlateColumnSplice(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawTopBeamSidePlateBeamSplice(Dxf);
            Dxf.PopMatrix();
        }
        #endregion

        #region TopDimension
        /// <summary>
        /// Moves down by the plate thickness and then flips vertically, so the standard
        /// weld-to-bolt dimension appears mirrored on the other face of the plate.
        /// </summary>
        private void DrawTopDimensionWeldedToBoltForLeftBS(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, -this.ShearPlateTp);
            Dxf.FlipVertical();
            dxfDimensionDistWeldedToBoltedTopView(Dxf);
            Dxf.PopMatrix();
        }

        private void DrawTopDimensionBoltBeamInfoBSRight(IDxf Dxf)
        {
            // The leader starts at x = plate width minus LeV, on the web face at half the web
            // thickness. It is offset by 3 in and 5 in, and the bolt count is columns times rows,
            // so 2 columns and 3 rows give 6.
            dxfBoltedBeamInfo(Dxf,
                    new MathExtensions.XYZ.xyz(this.ShearPlateBeamWidth - this.ShearPlateLeV, this.BeamSectionTw / 2.0),
                    3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                    5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                    this.ShearPlatencol * this.ShearPlatenrow);
        }

        private void DrawTopDimensionBoltBeamInfoBSLeft(IDxf Dxf)
        {
            // Same mirror trick as the welded-to-bolt dimension: move down one plate thickness,
            // then flip, so the left-side info mirrors the right-side one.
            Dxf.PushMatrix();
            Dxf.Translate(0, -this.ShearPlateTp);
            Dxf.FlipVertical();
            DrawTopDimensionBoltBeamInfoBSRight(Dxf);
            Dxf.PopMatrix();
        }

        private void DrawTopDimensionForBoltedBS(IDxf Dxf)
        {

            Dxf.PushMatrix();
            // Moves the dimensions down by half the amount the user beam is thicker than the beam
            // plate, so they stay clear of the thicker member.
            if (UserBeamThickness > BeamPlate.tp)
                Dxf.Translate(0, (-this.UserBeamThickness + BeamPlate.tp) / 2);
            // Location 2 uses the unmirrored dimension and bolt info; any other Location uses the
            // flipped left-side variants.
            if (this.Location == 2)
            {
                dxfDimensionDistWeldedToBoltedTopView(Dxf);
                DrawTopDimensionBoltBeamInfoBSRight(Dxf);
            }
            else
            {
                DrawTopDimensionWeldedToBoltForLeftBS(Dxf);
                DrawTopDimensionBoltBeamInfoBSLeft(Dxf);
            }
            Dxf.PopMatrix();
        }

        private void DrawTopDimensionPlateWidth(IDxf Dxf)
        {
            double ycoord;
            // Places the dimension below the plate by its thickness, plus half the user-beam
            // excess if there is one, or half the web thickness otherwise. For example,
            // ShearPlateTp 0.375, user 0.75 and beam plate 0.5 give -0.5.
            if (UserBeamThickness > BeamPlate.tp)
                ycoord = -(this.ShearPlateTp + (UserBeamThickness - BeamPlate.tp) / 2.0);
            else
                ycoord = -(this.ShearPlateTp + BeamSectionTw / 2.0);

            RDimensionValues dimension = new RDimensionValues(
                Dxf,
                GetCompleteDimensionID(108),
                this.ShearPlateBeamWidth,
                ycoord);

            // Measures leftward across the full plate width, offset past the beam's half flange
            // with 2 in of clearance.
            dimension.DrawInX(
                -this.ShearPlateBeamWidth,
                -(this.BeamSectionBf / 2.0 - (this.BeamSectionTw / 2.0 + this.ShearPlateTp) + 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In),
                OnDxfVariable, this.Location, 79);
        }
        #endregion
        #region Front

        private void DrawFrontPlateBSorCS(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The shift is zero when the web is at least as thick as the user beam. Otherwise the
            // plate moves left by half the excess, matching the offset used for the top view.
            Dxf.Translate(-Math.Max(BeamSectionTw, UserBeamThickness) / 2.0 + BeamSectionTw / 2.0, 0);
            base.DrawDxfFrontPlate(Dxf);
            Dxf.PopMatrix();
        }

        private void DrawFrontPlate(IDxf Dxf)
        {
            // Only splice joints get the shifted front plate; other joint types draw it unshifted.
            if (this.SupportPositionType == JointType.BeamSplice || this.SupportPositionType == JointType.ColumnSplice)
                this.DrawFrontPlateBSorCS(Dxf);
            else
                base.DrawDxfFrontPlate(Dxf);
        }
        private void DrawFrontBeamSideBoltsForBeamBSorCS(IDxf Dxf)
        {
            // A welded beam plate has no bolts, so nothing is drawn and no matrix is pushed.
            if (!this.IsBeamPlateBolted())
                return;
            Dxf.PushMatrix();

            // The vertical eccentricity applies only to beam splices; a column splice keeps the
            // bolts centred.
            if (this.SupportPositionType == JointType.BeamSplice)
                Dxf.Translate(0, this.GetVerticalEccentricity());

            // With a single plate, the bolts shift left by half the plate thickness, and further
            // by half of any user-beam excess. A double plate stays centred.
            if (!DoublePlate)
            {
                Dxf.Translate(-ShearPlateBeam.tp / 2.0, 0);
                if (this.UserBeamThickness > BeamPlate.tp)
                    Dxf.Translate((-UserBeamThickness + BeamPlate.tp) / 2.0, 0);
            }

            this.dxfBoltsForBeamWeb(Dxf, this.ShearPlateBeam, ViewType.Front);
            Dxf.PopMatrix();
        }
        #endregion

        #region DimensionFront
        private void DrawFrontDimensionPlateThickness(IDxf Dxf)
        {
            // Anchors the thickness dimension just outside the thicker member, with its vertical
            // position at the plate's bottom edge adjusted by the eccentricity.
            RDimensionValues dimFrontTp = new RDimensionValues(Dxf,
                GetCompleteDimensionID(109),
                -(this.ShearPlateBeam.tp + Math.Max(BeamPlate.tp, UserBeamThickness) / 2.0),
                -this.ShearPlateBeamLength / 2.0 + this.VerticalEccentricity);
            // Offset below the plate by half the gap between beam depth and plate length, plus 2
            // in of clearance.
            dimFrontTp.DrawInX(
                this.ShearPlateTp,
                -((this.BeamSectionD - this.ShearPlateBeamLength) / 2.0 + 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In),
                OnDxfVariable, this.Location, 50);
        }
        #endregion

        #region Lateral

        #region Lateral - Plate
        /// <summary>
        /// The plate outline is drawn without its left edge, shifted so its left side sits at the
        /// origin.
        /// </summary>
        private void DrawDxfLateralPlate_DrawPlateWithOutLeftSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(this.ShearPlateBeam.b / 2.0, 0);
            // As in the front view, only a beam splice applies the vertical eccentricity.
            if (this.SupportPositionType == JointType.BeamSplice)
                Dxf.Translate(0, this.GetVerticalEccentricity());
            Dxf.cdxfGeneralPlateWithoutLeftSide(this.ShearPlateBeam.b, this.ShearPlateBeamLength);
            Dxf.PopMatrix();
        }
        #endregion

        #region Lateral - BeamSide

        /// <summary>
        /// Shared end point for every welded lateral leader: 4 in right of the plate width and 2 in
        /// above half the beam depth. The top, bottom and fillet leaders all meet here.
        /// </summary>
        private MathExtensions.XYZ.xyz GetLateralBeamSideCommonPointForWelded()
        {
            return new MathExtensions.XYZ.xyz(
                this.ShearPlateBeamWidth + 4 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                this.BeamSectionD / 2.0 + 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private double GetLateralBeamSideWeldSideLength()
        {
            // Length of plate left after the weld setback, clamped at zero when the setback
            // exceeds the plate width.
            return Math.Max(0, this.ShearPlateBeamWidth - this.WeldSetback);
        }

        private void DrawLateralBeamSideWeldSideTop(IDxf Dxf)
        {
            // A Lateral fillet arrangement gets no side-weld leader on the top edge.
            if (this.WeldArrangeF == FilletArrangeType.Lateral)
                return;

            if (this.GetLateralBeamSideWeldSideLength() < MathExtensions.MathEx.ZERO)
                return;

            // Aims at the middle of the welded stretch on the top edge. For example, width 6 and
            // weld setback 1 give a length of 5 and x = 3.5.
            MathExtensions.XYZ.xyz SidePointTop = new MathExtensions.XYZ.xyz(
                this.ShearPlateBeamWidth - this.GetLateralBeamSideWeldSideLength() / 2,
                this.ShearPlateBeamLength / 2.0);

            Dxf.cdxfLeader(new MathExtensions.XYZ.xyz[] { SidePointTop, this.GetLateralBeamSideCommonPointForWelded() });
        }

        private void DrawLateralBeamSideWeldSideBottom(IDxf Dxf)
        {
            if (this.WeldArrangeF == FilletArrangeType.Lateral)
                return;

            if (this.GetLateralBeamSideWeldSideLength() < MathExtensions.MathEx.ZERO)
                return;

            MathExtensions.XYZ.xyz SidePointBottom = new MathExtensions.XYZ.xyz(
                this.ShearPlateBeamWidth - this.GetLateralBeamSideWeldSideLength() / 2,
                -this.ShearPlateBeamLength / 2.0);
            // The bottom leader bends at a point 1 in right of and 1 in below the bottom edge
            // before it runs to the common point, so it does not cross the plate.
            MathExtensions.XYZ.xyz WorkBottom = new MathExtensions.XYZ.xyz(
                this.ShearPlateBeamWidth + 1 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                SidePointBottom.y - 1 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);

            Dxf.cdxfLeader(new MathExtensions.XYZ.xyz[] { SidePointBottom, WorkBottom, this.GetLateralBeamSideCommonPointForWelded() });
        }

        /// <summary>
        /// Returns 3 for a double plate and 2 otherwise; the value is passed straight on as the
        /// fillet weld symbol.
        /// </summary>
        private int GetLateralBeamSideWeldSymbol()
        {
            if (this.DoublePlate)
                return 3;
            else
                return 2;
        }

        private void DrawLateralBeamSideBeamSideBS(IDxf Dxf)
        {
            // A bolted beam plate uses the base lateral drawing. A welded one draws the weld
            // leaders and the fillet symbol here instead.
            if (this.IsBeamPlateBolted())
                base.DrawDxfLateralBeamSide(Dxf);
            else
            {
                // Saves the attributes so that the weld styling set next does not carry over into
                // later drawing.
                Dxf.PushAttrib();
                SetWeldedProperties(Dxf);

                this.DrawLateralBeamSideWeldSideTop(Dxf);
                this.DrawLateralBeamSideWeldSideBottom(Dxf);

                // The fillet leader runs from the plate's right edge at mid-height to the shared
                // common point, so it ends where the side-weld leaders end.
                this.dxfWeldFilletBasic(Dxf,
                    new MathExtensions.XYZ.xyz[] { new MathExtensions.XYZ.xyz(this.ShearPlateBeamWidth, 0), this.GetLateralBeamSideCommonPointForWelded() },
                    Location, 11, GetLateralBeamSideWeldSymbol());

                Dxf.PopAttrib();
            }
        }
        #endregion

        #region Lateral - Dimension
        private void DrawLateralDimensionPlateLength(IDxf Dxf)
        {
            // Non-beam-splice joints measure upward from the bottom edge, moved by the
            // eccentricity, under id 110. A beam splice measures downward from the top right
            // corner, with a negative length, under id 111.
            if (this.SupportPositionType != JointType.BeamSplice)
            {
                RDimensionValues dimPlateLength = new RDimensionValues(
                    Dxf,
                    GetCompleteDimensionID(110),
                    0,
                    -ShearPlateBeamLength / 2.0 + this.VerticalEccentricity);
                dimPlateLength.DrawInY(ShearPlateBeamLength,
                    GetHorizontalSizeForDims() / 2.0);
            }
            else
            {
                RDimensionValues dimPlateLength = new RDimensionValues(
                    Dxf,
                    GetCompleteDimensionID(111),
                    this.ShearPlateBeamWidth,
                    ShearPlateBeamLength / 2);
                dimPlateLength.DrawInY(
                    -ShearPlateBeamLength,
                    GetHorizontalSizeForDims() / 2.0);
            }
        }

        private void DrawLateralDimensionStartBoltSupportToBeam(IDxf Dxf)
        {
            // Anchors at the first bolt, LeH in from the right edge and LeV down from the top, and
            // measures the top-edge distance plus LeV on the side opposite the plate-length
            // dimension.
            RDimensionValues dimBeam = new RDimensionValues(
                Dxf,
                GetCompleteDimensionID(112),
                this.ShearPlateBeam.b - this.ShearPlateLeH,
                ShearPlateBeamLength / 2.0 - this.ShearPlateLeV);

            dimBeam.DrawInY(
                this.GetDistTopEdge() + this.ShearPlateLeV, -GetHorizontalSizeForDims() * 0.5);
        }

        private void DrawLateralDimensionSecMatLeader(IDxf Dxf)
        {
            // Without a slanted beam, the material leader only moves by the eccentricity. With
            // one, it is mirrored across the plate width and left/top justified. PushAll restores
            // both the matrix and the text settings.
            if (!this.ExistSlantedBeam())
            {
                Dxf.PushAll();
                Dxf.Translate(0, this.VerticalEccentricity);
                this.dxfLeaderSetMatLateralView(Dxf);
                Dxf.PopAll();
            }
            else
            {
                Dxf.PushAll();
                Dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Top);
                Dxf.Translate(this.ShearPlateBeam.b, 0);
                Dxf.FlipHorizontal();
                this.dxfLeaderSetMatLateralView(Dxf);
                Dxf.PopAll();
            }
        }

        private void DrawLateralDimensionWeldSetback(IDxf Dxf)
        {
            // A weld setback exists only for a welded beam plate.
            if (this.IsBeamPlateBolted())
                return;

            // Skipped when the weld setback is smaller than the plate setback, within the ZERO
            // tolerance.
            if (this.WeldSetback - this.BeamPlate.Setback < MathExtensions.MathEx.ZERO)
                return;

            // Starts at Setback + WeldSetback on the bottom edge and measures back leftward by
            // WeldSetback. For example, 0.5 and 1 give a dimension from 1.5 to 0.5.
            RDimensionValues dimWeldSetback = new RDimensionValues(Dxf,
                GetCompleteDimensionID(113),
                this.BeamPlate.Setback + this.WeldSetback,
                -ShearPlateBeamLength / 2.0);

            dimWeldSetback.DrawInX(-this.WeldSetback,
                (this.BeamSectionD - this.ShearPlateBeamLength) / 2.0 + 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                OnDxfVariable, this.Location, 82);

        }
        #endregion
        #endregion

        #endregion
        #region Protected Methods

        #region Overrides
        /// <summary>
        /// The second plate of a double plate is the first one flipped vertically in the top view.
        /// </summary>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            this.DrawTopPlate(Dxf);
            if (this.DoublePlate)
            {
                Dxf.PushMatrix();
                Dxf.FlipVertical();
                this.DrawTopPlate(Dxf);
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            switch (this.SupportPositionType)
            {
                case JointType.ColumnSplice:
                    DrawTopBeamSidePlateColumnSplice(Dxf);
                    break;

                case JointType.BeamSplice:
                    DrawTopBeamSidePlateBeamSplice(Dxf);
                    break;

                default:
                    base.DrawDxfTopBeamSide(Dxf);
                    break;
            }
        }

        /// <summary>
        /// For both splice types, a bolted plate gets the bolt dimensions and a welded plate gets
        /// the plate-width dimension. The beam splice bolted case adds location-dependent mirroring
        /// and bolt info.
        /// </summary>
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            switch (this.SupportPositionType)
            {
                case JointType.ColumnSplice:
                    if (IsBeamPlateBolted())
                        dxfDimensionDistWeldedToBoltedTopView(Dxf);
                    else
                        this.DrawTopDimensionPlateWidth(Dxf);
                    break;

                case JointType.BeamSplice:
                    if (IsBeamPlateBolted())
                        DrawTopDimensionForBoltedBS(Dxf);
                    else
                        this.DrawTopDimensionPlateWidth(Dxf);
                    break;

                default:
                    base.DrawDxfTopDimension(Dxf);
                    break;
            }
        }

        /// <summary>
        /// In the front view, the second plate of a double plate is mirrored horizontally rather
        /// than vertically.
        /// </summary>
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            this.DrawFrontPlate(Dxf);
            if (this.DoublePlate)
            {
                Dxf.PushMatrix();
                Dxf.FlipHorizontal();
                this.DrawFrontPlate(Dxf);
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            if ((this.SupportPositionType == JointType.BeamSplice) || (this.SupportPositionType == JointType.ColumnSplice))
                DrawFrontBeamSideBoltsForBeamBSorCS(Dxf);
            else
                base.DrawDxfFrontBeamSide(Dxf);
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            // Splice joints have no support member of their own, so the support side is left out
            // for both. The ArrayList compares the boxed enum values.
            if (!new ArrayList() { JointType.BeamSplice, JointType.ColumnSplice }.Contains(this.SupportPositionType))
                base.DrawDxfFrontSupportSide(Dxf);
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            // Column splices skip the base front dimensions, but every joint type gets the plate
            // thickness dimension.
            if (this.SupportPositionType != JointType.ColumnSplice)
                base.DrawDxfFrontDimension(Dxf);
            this.DrawFrontDimensionPlateThickness(Dxf);
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            if (this.SupportPositionType == JointType.BeamSplice || this.SupportPositionType == JointType.ColumnSplice)
                this.DrawDxfLateralPlate_DrawPlateWithOutLeftSide(Dxf);
            else
                base.DrawDxfLateralPlate(Dxf);
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            if (this.SupportPositionType == JointType.BeamSplice || this.SupportPositionType == JointType.ColumnSplice)
                this.DrawLateralBeamSideBeamSideBS(Dxf);
            else
                base.DrawDxfLateralBeamSide(Dxf);
        }

        /// <summary>
        /// Column splices skip the plate length dimension. The material leader is always drawn, and
        /// the slanted-beam and weld-setback dimensions are added only when their conditions hold.
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            if (this.SupportPositionType != JointType.ColumnSplice)
                this.DrawLateralDimensionPlateLength(Dxf);
            this.DrawLateralDimensionSecMatLeader(Dxf);
            if (this.ExistSlantedBeam())
                this.DrawLateralDimensionStartBoltSupportToBeam(Dxf);
            if (this.SupportPositionType == JointType.BeamSplice || this.SupportPositionType == JointType.ColumnSplice)
                this.DrawLateralDimensionWeldSetback(Dxf);
            // For a bolted column splice, moves to the last bolt row. For example, length 12, LeV
            // 1.5, 3 rows and spacing 3 give y = 6 - 7.5 = -1.5. The info leader is then offset 3
            // in and -7 in from there.
            if (this.SupportPositionType == JointType.ColumnSplice && this.IsBeamPlateBolted())
            {
                Dxf.PushMatrix();
                Dxf.Translate(
                    this.ShearPlateBeamWidth - ShearPlateLeH,
                    this.ShearPlateBeamLength / 2.0 - (this.ShearPlateLeV + (ShearPlatenrow - 1) * this.ShearPlateSpaV));
                this.dxfBoltedBeamInfo(Dxf,
                    MathExtensions.XYZ.xyz.ZERO,
                    3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                    -7 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                    ShearPlatencol * ShearPlatenrow);
                Dxf.PopMatrix();

            }
        }

        /// <summary>
        /// Empty for every joint type, so no support side is ever drawn in the top view.
        /// </summary>
        protected override void DrawDxfTopSupportSide(IDxf Dxf) { }
        #endregion
        #region GetWidth

        /// <summary>
        /// All four view extents return the same value, so the side views are laid out
        /// symmetrically around the centre.
        /// </summary>
        protected override double GetLeftSideViewWidth()
        {
            return this.GetViewCenterPosition();
        }

        protected override double GetRightSideViewWidth()
        {
            return this.GetViewCenterPosition();
        }

        protected override double GetTopSideViewHeight()
        {
            return this.GetViewCenterPosition();
        }

        protected override double GetBottomSideViewHeight()
        {
            return this.GetViewCenterPosition();
        }
        #endregion

        #region GetLanguage
        /// <summary>
        /// Title text is taken from the language resource, not hard-coded.
        /// </summary>
        protected override string GetConnectorNameTitle()
        {
            return LanguageReport.SinglePlateConnection;
        }
        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// Passes every argument to the base connector; this class adds only drawing behaviour.
        /// </summary>
        public TSinglePlateConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate,
            bool IsExtendedPlateInsideSupport,
            ConnectorPosition connectorPosition,
            BuiltUpIFlangePosition supportFlangePosition, BuiltUpIFlangePosition rightBeamFlangePosition, BuiltUpIFlangePosition leftBeamFlangePosition)
            : base(BeamPlate, SupportPlate, IsExtendedPlateInsideSupport, connectorPosition, supportFlangePosition, rightBeamFlangePosition, leftBeamFlangePosition)
        {

        }
        #endregion
    }
}
