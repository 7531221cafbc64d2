/*
 * Draws a single shear-plate connector into a DXF drawing in three views (top, front and lateral)
 * by overriding the base class's per-view hooks for the plate, the beam side, the support side and
 * the dimensions. Each hook wraps its geometry in PushMatrix/PopMatrix, so translations and
 * rotations apply only inside that hook. Private helpers derive dimension points, leader positions
 * and offsets from the plate width, length, thickness, edge distances and bolt spacing, with
 * branches on SupportPositionType (splices, column web). Every dimension and leader command id is
 * its base id plus Location, and the side-view margins are fixed inch amounts taken from the
 * global unit system.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TSinglePlateConnectorBaseDxf : TSinglePlateConnectorBase
    {
        public TSinglePlateConnectorBaseDxf(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }

        /// <summary>
        /// Adds the connector Location to a base command id; for example, id 104 at Location 2
        /// becomes 106.
        /// </summary>
        private int GetCompleteCommandID(int Id) => Id + Location;
        /// <summary>
        /// Used as the offset argument of the top-view box when the support is not a column web:
        /// the beam plate setback plus its coped Ct value.
        /// </summary>
        private double GetTopPlateDashedInLeft() => BeamPlate.Setback + BeamPlate.CopedCt;

        private void DrawDXFTopPlate(IDxf Dxf)
        {
            // On a column web the offset is half of (flange width minus web thickness); with bf 10
            // and tw 0.5 that is 4.75. This branch also passes true as the last flag, while the
            // other branch passes false.
            if (this.SupportPositionType == JointType.BeamToColumnWeb)
            {
                Section Steel = this.SupportPlate.Section;
                Dxf.cdxfSlantedBox(ShearPlateBeamWidth, ShearPlateTp, SkewAngle, (Steel.bf - Steel.tw) / 2, true);
            }
            else
            {
                // Solid endcuts
                Dxf.cdxfSlantedBox(ShearPlateBeamWidth, ShearPlateTp, SkewAngle, this.GetTopPlateDashedInLeft(), false);
            }
        }

        private void DrawDxfFrontDimensionStartBoltSupportToBeam(IDxf Dxf)
        {
            // Starts at half the beam web thickness, at y = half plate length minus the vertical
            // edge distance plus the eccentricity; with length 12, LeV 1.5 and no eccentricity
            // that is y 4.5.
            RDimensionValues Dimensions = new RDimensionValues(Dxf, this.GetCompleteCommandID(104), BeamPlate.tp / 2, (ShearPlateBeamLength / 2) -ShearPlateLeV + VerticalEccentricity);
            // Measures along Y by the top-edge distance plus LeV minus the eccentricity, with the
            // dimension line set 8 in to the negative side.
            Dimensions.DrawInY(GetDistTopEdge() + ShearPlateLeV - VerticalEccentricity, -8 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private xyz GetDimensionDistWeldedToBoltedTopViewStartPosition()
        {
            double FactorExtraDistanceTop = 0;
            // On beam or column splices the start point moves along x by the beam plate setback;
            // other joints start at x 0.
            if(SupportPositionType == JointType.BeamSplice || SupportPositionType == JointType.ColumnSplice)
            {
                FactorExtraDistanceTop = BeamPlate.Setback;
            }

            return new xyz(FactorExtraDistanceTop, -(BeamPlate.tp / 2 + ShearPlateTp));
        }

        private xyz GetDimensionDistWeldedToBoltedTopViewPositionTwo()
        {
            // Plate width minus the horizontal edge distance minus the span of the bolt columns;
            // with width 6, LeH 1.5, two columns and spacing 3 this gives 1.5.
            double FactorExtraDistanceTop = ShearPlateBeamWidth - ShearPlateLeH - (ShearPlatencol - 1) * this.ShearPlateSpaH;
            if (SupportPositionType == JointType.BeamSplice || SupportPositionType == JointType.ColumnSplice)
            {
                FactorExtraDistanceTop -= BeamPlate.Setback;
            }

            return new xyz(FactorExtraDistanceTop, 0);
        }

        /// <summary>
        /// Starts at the far end of the plate, on the face of the beam web; the second vector (0,
        /// -ShearPlateTp) spans the plate thickness.
        /// </summary>
        private xyz GetDimensionPlateThicknessTopViewStartPosition() => new xyz(ShearPlateBeamWidth, -BeamPlate.tp / 2);

        private xyz GetDimensionPlateThicknessTopViewPositionTwo() => new xyz(0, -ShearPlateTp);
    

        /// <summary>
        /// Both width points lie on the plate's top edge at y = length / 2, from x 0 to x =
        /// ShearPlateBeamWidth.
        /// </summary>
        private xyz GetDimensionPlateWidthLateralViewPointOne() => new xyz(0, ShearPlateBeamLength / 2);

        private xyz GetDimensionPlateWidthLateralViewPointTwo() => new xyz(ShearPlateBeamWidth, ShearPlateBeamLength / 2);
        /// <summary>
        /// The column-web case uses a third of the vertical dimension size and every other case
        /// uses half; with a size of 18 that is 6 or 9.
        /// </summary>
        private double GetLeaderSetMatLateralViewnPlateSectionMaterialPositionPY() 
        {
            if(this.SupportPositionType == JointType.BeamToColumnWeb)
                return GetVerticalSizeForDims() / 3;
            return GetVerticalSizeForDims() / 2;
        }

        private void CalculateLeaderSetMatLateralViewPositionPlateSectionMaterial(out xyz StartPos, out xyz P1)
        {
            StartPos = new xyz(ShearPlateBeamWidth, -ShearPlateBeamLength / 2);
            // P1 goes a third of the horizontal size to the right and 1.5 times the height above
            // down; with a vertical size of 18 on a non-column-web joint, y is -13.5.
            P1 = new xyz(GetHorizontalSizeForDims() / 3, -GetLeaderSetMatLateralViewnPlateSectionMaterialPositionPY() * 1.5);
        }

        private void CalculateLeaderSetMatLateralViewPositionPlateSecMatForCS(out xyz StartPos, out xyz P1)
        {
            // For a column splice the leader starts at the plate's top-right corner, and P1 is 1
            // in across and 4 in above the top-edge distance.
            StartPos = new xyz(this.ShearPlateBeamWidth, (ShearPlateBeamLength / 2));
            P1 = new xyz(Bentley.Structural.Units.GlobalUnitSystem.Length.In, GetDistTopEdge() + 4 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private string GetLeaderSetMatLateralViewShearPlateBeamDescription()
        {
            // Splices describe the plate with twice the width, as one piece that reaches past both
            // members.
            if (SupportPositionType == JointType.BeamSplice || SupportPositionType == JointType.ColumnSplice)
                return PlateTools.BuildPlateDescription(ShearPlateBeamLength, ShearPlateBeamWidth * 2, ShearPlateTp);
            else
                return ShearPlateBeam.Description;
        }

        private double GetLeaderSetMatLateralViewSpliceDimSize()
        {
            // Locations 1 and 2 give positive offsets of 5 and 7 in, and Locations 3 and 4 give -8
            // in. Any other Location returns the plain number 5.
            switch (Location)
            {
                case 2:
                    return 7 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
                case 1:
                    return 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In; 
                case 3:
                    return -8 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
                case 4:
                    return -8 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
                default: return 5;
            }
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
                // Moves by half the plate width along x and by the vertical eccentricity along y
                // before drawing the width-by-length plate.
                Dxf.Translate(this.ShearPlateBeamWidth / 2, VerticalEccentricity);
                Dxf.cdxfGeneralPlate(ShearPlateBeamWidth, ShearPlateBeamLength, 0, false);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            // Bolts are drawn only for a bolted beam-side plate, and the lateral bolt info is
            // added only when ExistSlantedBeam is true.
            if (this.ShearPlateBeam.PlateType != ConnectionTypes.Bolted)
                return;

            Dxf.PushMatrix();
                Dxf.Translate(0, VerticalEccentricity);
                dxfBoltsForBeamWeb(Dxf, ShearPlateBeam, ViewType.Lateral);
            Dxf.PopMatrix();

            if (this.ExistSlantedBeam())
                dxfBoltedInfoForBeamWebLateral(Dxf, ShearPlateBeam);
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            // The support weld is drawn in the lateral view only when ExistSlantedBeam is true.
            if (this.ExistSlantedBeam())
                dxfWeldedForGeneralSupportLateral(Dxf, ShearPlateSupport, 3);
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            this.dxfDimensionPlateLengthLateralView(Dxf);
            this.dxfDimensionPlateWidthLateralView(Dxf);
            this.dxfLeaderSetMatLateralView(Dxf);
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            // Upper
            Dxf.PushMatrix();
                // Moves half of (web thickness plus plate thickness), divided by the skew cosine,
                // so the plate sits beside the web. With tp 0.5 and plate 0.375 this is 0.4375 at
                // no skew and 0.875 at 60 degrees.
                Dxf.Translate(0, -(this.BeamPlate.tp + this.ShearPlateTp) / 2 / this.CosSkew());
                DrawDXFTopPlate(Dxf);
            Dxf.PopMatrix();

            // Downwards
            if (this.DoublePlate)
            {
                Dxf.PushMatrix();
                    Dxf.Translate(0, (this.BeamPlate.tp + this.ShearPlateTp) / 2 / this.CosSkew());
                    DrawDXFTopPlate(Dxf);
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            if (this.ShearPlateBeam.PlateType != ConnectionTypes.Bolted)
                return;

            Dxf.PushMatrix();
                // Rotates before translating, so the half-web offset runs along the skewed axes.
                Dxf.Rotate(this.SkewAngle);
                Dxf.Translate(0, -BeamPlate.tp / 2);
                dxfBoltsForBeamWeb(Dxf, ShearPlateBeam, ViewType.Top); 
            Dxf.PopMatrix();
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
                // Both top dimensions are drawn inside the skew rotation, so their points are in
                // plate-aligned coordinates.
                Dxf.Rotate(this.SkewAngle);

                if (this.IsBeamPlateBolted())
                    this.dxfDimensionDistWeldedToBoltedTopView(Dxf);

                if (this.ExistSlantedBeam())
                    this.dxfDimensionPlateThicknessTopView(Dxf);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
                // Puts the plate's centreline half a plate plus half a web thickness to the left
                // of the web centre, raised by the eccentricity.
                Dxf.Translate(-(this.ShearPlateTp / 2 + this.BeamPlate.tp / 2), VerticalEccentricity);
                Dxf.cdxfGeneralPlate(ShearPlateTp, ShearPlateBeamLength, 0, false);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            if (ShearPlateBeam.PlateType != ConnectionTypes.Bolted)
                return;

            Dxf.PushMatrix();
                // Only a single plate shifts the bolts sideways; with a double plate they stay on
                // the web centreline. Both shift by the vertical eccentricity.
                if (!this.DoublePlate)
                    Dxf.Translate(-ShearPlateTp / 2, VerticalEccentricity);
                else
                    Dxf.Translate(0, VerticalEccentricity);

                dxfBoltsForBeamWeb(Dxf, ShearPlateBeam, ViewType.Front);
                dxfBoltedInfoForBeamWebFrontal(Dxf, ShearPlateBeam);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
                // Places the support weld at the support plate width, minus the support plate
                // thickness and half the beam web thickness.
                Dxf.Translate(ShearPlateSupportWidth - this.ShearPlateSupport.tp - BeamPlate.tp / 2, VerticalEccentricity);
                this.dxfWeldedForGeneralSupportFrontal(Dxf, ShearPlateSupport, 3, false);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            // Front dimensions are drawn only when the beam plate is bolted.
            if(this.IsBeamPlateBolted())
                this.DrawDxfFrontDimensionStartBoltSupportToBeam(Dxf);
        }

        /// <summary>
        /// Each side-view extent is a plate size plus a fixed margin for dimensions and leaders.
        /// </summary>
        protected override double GetLeftSideViewWidth() => this.ShearPlateBeamWidth + 8 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;

        protected override double GetRightSideViewWidth() => this.ShearPlateSupportWidth + 10 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;

        protected override double GetTopSideViewHeight() => this.ShearPlateTp + GetVerticalSizeForDims() / 3;

        /// <summary>
        /// The two halves add up to the full plate length, plus a 12 in margin.
        /// </summary>
        protected override double GetBottomSideViewHeight() => ShearPlateBeamLength / 2 + ShearPlateBeamLength / 2 + 12 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        /// <summary>
        /// Zero for a column splice. Otherwise it is half of (beam length over the support minus
        /// plate length) minus the top-edge distance; with 20, 12 and 3 that gives 1.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity() => (this.SupportPositionType == JointType.ColumnSplice) ? 0 : (this.GetBeamLengthOverSupport() - this.ShearPlateBeamLength) / 2 - this.GetDistTopEdge();

        protected void dxfDimensionDistWeldedToBoltedTopView(IDxf Dxf)
        {
            // The dimension line is offset by a third of the vertical dimension size from the two
            // points built by the helpers above.
            Dxf.dxfConnectionDim(new TOnDxfVariable(DoDxfVariable), GetCompleteCommandID(169), Location,
                    84, GetDimensionDistWeldedToBoltedTopViewStartPosition(), GetDimensionDistWeldedToBoltedTopViewPositionTwo(),
                    GetVerticalSizeForDims() / 3);
        }

        protected void dxfDimensionPlateThicknessTopView(IDxf Dxf)
        {
            // The offset is negative, a third of the horizontal size.
            Dxf.dxfConnectionDim(new TOnDxfVariable(DoDxfVariable), GetCompleteCommandID(170), Location, 
                50, GetDimensionPlateThicknessTopViewStartPosition(), GetDimensionPlateThicknessTopViewPositionTwo(),
                -this.GetHorizontalSizeForDims() / 3);
        }

        protected void dxfDimensionPlateLengthLateralView(IDxf Dxf)
        {
            // Starts at the plate's bottom-right corner and spans the full plate length in Y,
            // offset by half the horizontal size to the negative side.
            RDimensionValues Dimensions = new RDimensionValues(Dxf, this.GetCompleteCommandID(105), this.ShearPlateBeamWidth, -ShearPlateBeamLength / 2);
            Dimensions.DrawInY(ShearPlateBeamLength, -GetHorizontalSizeForDims() * 0.5);
        }

        protected void dxfDimensionPlateWidthLateralView(IDxf Dxf)
        {
            // Start at mid point plate(with the weld) 
            RDimensionValues Dimensions = new RDimensionValues(Dxf, GetCompleteCommandID(106), 0, ShearPlateBeamLength / 2);
            // Only this lateral dimension sets the TextNormal style.
            Dimensions.Style = DxfDrawing.EDimStyles.TextNormal;
            Dimensions.DrawInX(ShearPlateBeamWidth, GetVerticalSizeForDims() * 0.5);
        }

        protected void dxfLeaderSetMatLateralView(IDxf Dxf)
        {
            xyz StartPos, P1;

            // Column splices use the top-corner leader position, and every other joint uses the
            // lower position.
            if(SupportPositionType != JointType.ColumnSplice)
                CalculateLeaderSetMatLateralViewPositionPlateSectionMaterial(out StartPos, out P1);
           else
                CalculateLeaderSetMatLateralViewPositionPlateSecMatForCS(out StartPos, out P1);

            // Saving the attributes lets the PopAttrib at the end undo the text colour change.
            Dxf.PushAttrib();
            Dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);

            // Splices add a width dimension drawn leftward from the leader start by the full plate
            // width. Their leader (id 8) carries no description, while the other branch (id 9)
            // labels it with ShearPlateBeam.Description.
            if(SupportPositionType == JointType.BeamSplice || SupportPositionType == JointType.ColumnSplice)
            {
                RDimensionValues Dimensions = new RDimensionValues(Dxf, GetCompleteCommandID(107), StartPos.x, StartPos.y);
                Dimensions.DrawInX(-ShearPlateBeamWidth, GetLeaderSetMatLateralViewSpliceDimSize());
                Dxf.cdxfLeaderHyphen(GetCompleteCommandID(8), StartPos, P1.x, P1.y, new TOnDxfVariable(DoDxfVariable), new[] { Location }, new[] { 54 });
            }
            else
                Dxf.cdxfLeaderHyphen(GetCompleteCommandID(9), StartPos, P1.x, P1.y, new TOnDxfVariable(DoDxfVariable),
                    new[] { Location }, new[] { 54 }, ShearPlateBeam.Description);

            Dxf.PopAttrib();
        }
    }
}
