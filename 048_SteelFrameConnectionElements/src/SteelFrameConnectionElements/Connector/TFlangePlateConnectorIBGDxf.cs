/*
 * Draws the top flange plate connector into DXF in plan, lateral and front views, with the plan
 * and lateral dimensions. Each protected override calls private helpers that wrap their
 * translations and rotations in PushMatrix/PopMatrix, so no transform leaks into the caller's
 * frame. IsTopFlangePlateBolted picks between the bolted and welded beam-side drawing in plan,
 * skips the plan dimensions when the plate is bolted, and is the only case in which the front beam
 * side is drawn. Dimension ids are base numbers shifted by Location.
 */
using Units = Bentley.Structural.Units;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using ConnectionDesignFramework.Framework;

using Bentley.Structural.Units;
namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Diseño del conector con platinas
    /// </summary>
    public class TFlangePlateConnectorIBGDxf : TFlangePlateConnectorIBG
    {
        /// <summary>
        /// Devuelve el offset desde el inicio del conector
        /// </summary>
        /// <returns></returns>
        private double GetOffsetTopFpLength()
        {
            // Negative half of the support section web thickness; for tw = 0.5 the drawing is
            // shifted by -0.25 along x.
            return -this.SupportPlate.Section.tw / 2.0;
        }

        /// <summary>
        /// Devuelve el Id de la cota teniendo en cuenta la vista
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        private int GetCompleteDimensionID(int Id)
        {
            // Base IDs are shifted by Location, so one base id gives a different dimension id for
            // each Location. Base 74 with Location 100 gives 174.
            return Id + this.Location;
        }

        /// <summary>
        /// Dibuja la platina de la viga en planta
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawDxfTopBeamSide_DrawTopWeldedSide(IDxf Dxf)
        {
            // The push and pop keep the half-plate-thickness shift local to the weld drawing.
            Dxf.PushMatrix();
            Dxf.Translate(-this.SupportPlate.tp / 2.0, 0.0);
            this.DrawWeldBeamSideForDetailingTop(Dxf);
            Dxf.PopMatrix();
        }
        private void DrawDxfTopBeamSide_DrawTopBoltedSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Here the rotation comes before the translation, which is the reverse of the order
            // used in DrawDxfTopDimension.
            Dxf.Rotate(this.SkewAngle);
            Dxf.Translate(this.GetOffsetTopFpLength(), 0.0);
            this.dxfBoltsForBeamFlange(Dxf, this.TopFlangePlateBeam, ViewType.Top, false);
            this.cdxfBoltedBeamInfo(Dxf, this.TopFlangePlateBeam);
            Dxf.PopMatrix();

        }

        /// <summary>
        /// Dibuja las cotas
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawDxfTopDimension_DimensionConnectorLength(IDxf Dxf)
        {
            // Base point is the far end of the plate on its lower edge (TopFPLength,
            // -TopFPWidth/2). The span runs back by TopFPLength - Bf/2, so with TopFPLength 12 and
            // SupportSectionBf 8 it spans -8 and ends at x = 4. The dimension is offset 5 in.
            RDimensionValues DimInfo = new RDimensionValues(Dxf, GetCompleteDimensionID(74), this.TopFPLength, -this.TopFPWidth / 2.0);
            DimInfo.DrawInX(-(this.TopFPLength - this.SupportSectionBf / 2.0), 5.0 * Units.GlobalUnitSystem.Length.In, this.OnDxfVariable, this.Location, 515);
        }
        private void DrawDxfTopDimension_DimensionConnectorWidth(IDxf Dxf)
        {
            RDimensionValues DimInfo = new RDimensionValues(Dxf, GetCompleteDimensionID(75), 0.0, this.TopFPWidth / 2.0);
            // Starts at the upper edge y = TopFPWidth/2 and spans down the full width, so a width
            // of 6 runs from 3 to -3. It is placed Bf/2 plus 3 in to the side.
            DimInfo.DrawInY(-this.TopFPWidth, -(this.SupportSectionBf / 2.0 + 3.0 * Units.GlobalUnitSystem.Length.In), DoDxfVariable, this.Location, 516);
        }

        /// <summary>
        /// Dibuja las cotas laterales
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawDxfLateralDimension_DimensionTopBoltToBeamEdge(IDxf Dxf)
        {
            // Base x adds setback, cope ct and the plate-to-beam-edge distance. The span of
            // -TopFlangePlateDistToBeamEdge brings the dimension back to setback + ct, so it
            // measures only that last distance.
            RDimensionValues DimInfo = new RDimensionValues(Dxf, GetCompleteDimensionID(76), this.BeamPlate.Setback + this.BeamPlate.Coped.ct + this.TopFlangePlateDistToBeamEdge, this.GetLateralDistanceToBeamEdge() - this.BeamSectionTf);
            DimInfo.DrawInX(-this.TopFlangePlateDistToBeamEdge, 5.0 * Units.GlobalUnitSystem.Length.In, this.OnDxfVariable, this.Location, 518);
        }
        private void DrawDxfLateralDimension_DimensionTopThickness(IDxf Dxf)
        {
            // Starts at the top of the plate's far end, at the same x and height where
            // DrawDxfLateralPlate_DrawPlateTop places the plate. It spans down by the plate
            // thickness.
            RDimensionValues DimInfo = new RDimensionValues(Dxf, GetCompleteDimensionID(77), -this.SupportPlate.tp / 2.0 + this.TopFPLength, this.GetLateralDistanceToBeamEdge() + this.TopFPThickness);
            DimInfo.DrawInY(-this.TopFPThickness, 5.0 * Units.GlobalUnitSystem.Length.In, DoDxfVariable, this.Location, 517);

        }

        /// <summary>
        /// Dibuja la platina lateral
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawDxfLateralPlate_DrawPlateTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Moves to the plate's mid-thickness height above the lateral beam edge distance.
            Dxf.Translate(-this.SupportPlate.tp / 2.0, this.GetLateralDistanceToBeamEdge() + this.TopFPThickness / 2.0);
            // A further half-length shift along x, so the plate's far end lands at -tp/2 +
            // TopFPLength, which the thickness dimension uses.
            Dxf.Translate(this.TopFPLength / 2.0, 0.0);
            Dxf.cdxfGeneralPlate(this.TopFPLength, this.TopFPThickness, 0, false);
            Dxf.PopMatrix();
        }
        private void DrawDxfLateralPlate_DrawBasePlateBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Bar centre sits half a bar thickness below the beam bottom. With D = 20 and bar = 1,
            // y = -10.5.
            Dxf.Translate(this.GetBarThickness(), -(this.BeamSectionD + this.GetBarThickness()) / 2.0);
            Dxf.cdxfGeneralPlate(this.GetBarThickness() * 2.0, this.GetBarThickness(), 0, false);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Dibuja la platina frontal
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawDxfFrontPlate_DrawTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Places the plate centre half a plate thickness above the beam top at D/2.
            Dxf.Translate(0.0, this.BeamSectionD / 2.0 + this.TopFPThickness / 2.0);
            Dxf.cdxfGeneralPlate(this.TopFPWidth, TopFPThickness, 0, false);
            Dxf.PopMatrix();

        }
        private void DrawDxfFrontPlate_DrawBottomPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Mirrors the top plate below the beam using the bar thickness, and is drawn as wide
            // as the beam flange.
            Dxf.Translate(0.0, -(this.BeamSectionD + this.GetBarThickness()) / 2.0);
            Dxf.cdxfGeneralPlate(this.BeamSectionBf, this.GetBarThickness(), 0, false);
            Dxf.PopMatrix();
        }
        protected override double GeToptFPLength()
        {
            // The plate length used here comes from the graphical length rather than a stored
            // value.
            return this.GetGraphicalTopFlangePlateLength();
        }
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {

            Dxf.PushMatrix();
            Dxf.Translate(-this.SupportPlate.tp / 2.0, 0.0);
            // The plan length is scaled by CosSlope, and the box is skewed by SkewAngle.
            Dxf.cdxfSlantedBox(this.TopFPLength * this.CosSlope(), this.TopFPWidth, this.SkewAngle, 0.0, false);
            Dxf.PopMatrix();

        }
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            // Bolted plates draw bolts and bolt info along the skew. Welded plates draw the weld
            // shifted by half the support plate thickness.
            if (this.IsTopFlangePlateBolted())
            {
                this.DrawDxfTopBeamSide_DrawTopBoltedSide(Dxf);
            }
            else
            {
                this.DrawDxfTopBeamSide_DrawTopWeldedSide(Dxf);
            }

        }

        /// <summary>
        /// Dibuja las cotas (En planta)
        /// </summary>
        /// <param name="Dxf"></param>
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            // Bolted top plates get no plan dimensions.
            if (this.IsTopFlangePlateBolted())
            {
                return;
            }
            Dxf.PushMatrix();
            // Translating before rotating puts the rotation pivot at the support plate face
            // offset, so both dimensions follow the skew.
            Dxf.Translate(-this.SupportPlate.tp / 2.0, 0.0);
            Dxf.Rotate(this.SkewAngle);
            this.DrawDxfTopDimension_DimensionConnectorLength(Dxf);
            this.DrawDxfTopDimension_DimensionConnectorWidth(Dxf);
            Dxf.PopMatrix();

        }

        /// <summary>
        /// Dibuja la lateral de la viga 
        /// </summary>
        /// <param name="Dxf"></param>
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Uses the same web offset as the bolted plan view so the lateral and plan drawings
            // line up.
            Dxf.Translate(this.GetOffsetTopFpLength(), 0.0);
            this.DrawLateralBeamSideForConnectorTop(Dxf);
            Dxf.PopMatrix();

        }

        /// <summary>
        /// Dibuja las cotas laterales
        /// </summary>
        /// <param name="Dxf"></param>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            // Both lateral dimensions are drawn whether the plate is bolted or welded.
            this.DrawDxfLateralDimension_DimensionTopBoltToBeamEdge(Dxf);
            this.DrawDxfLateralDimension_DimensionTopThickness(Dxf);
        }

        /// <summary>
        /// Dibuja la platina lateral
        /// </summary>
        /// <param name="Dxf"></param>
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            this.DrawDxfLateralPlate_DrawPlateTop(Dxf);
            this.DrawDxfLateralPlate_DrawBasePlateBottom(Dxf);
        }

        /// <summary>
        /// Dibuja la lateral frontal
        /// </summary>
        /// <param name="Dxf"></param>
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            this.DrawDxfFrontPlate_DrawTopPlate(Dxf);
            this.DrawDxfFrontPlate_DrawBottomPlate(Dxf);

        }
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            // Only bolted plates draw anything on the front beam side.
            if (this.IsTopFlangePlateBolted())
            {
                this.DrawBeamSideFrontViewForConnectorTop(Dxf);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="BeamPlate"></param>
        /// <param name="SupportPlate"></param>
        public TFlangePlateConnectorIBGDxf(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }

        /// <summary>
        /// Dibuja el despiece
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="IncludeTitle"></param>
        public override void DrawDxfDetailing(IDxf Dxf, bool IncludeTitle)
        {
        }

    }
}
