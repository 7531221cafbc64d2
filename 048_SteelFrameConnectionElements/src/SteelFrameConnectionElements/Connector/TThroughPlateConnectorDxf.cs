/*
 * Draws a through-plate connector, overriding the top and lateral plate outlines, the support-side
 * fillet-weld leaders and the top-view dimensions, and passing the other views to the base class.
 * Weld leaders run from an arrow-head point on the plate to a common point placed from the
 * dimension size. The front support side draws nothing.
 */
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using System;
using System.Drawing.Drawing2D;
using System.Linq;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Connector
{
    public partial class TThroughPlateConnectorDxf : TThroughPlateConnector
    {
        private xyz GetTopSupportSideCommonPoint()
        {
            // The leader's common point sits a quarter of the dimension size left of the origin
            // and half of it below.
            return new xyz(-GetHorizontalSizeForDims() * 0.25d, -GetHorizontalSizeForDims() * 0.5d);
        }

        private xyz GetTopSupportSideArrowHeadPoint()
        {
            // The arrow head points at the outer face of the beam shear plate below the centre
            // line, for example at −(10/2 + 12) = −17.
            return new xyz(0d, -(BeamPlate.tp / 2d + ShearPlateBeam.tp));
        }

        private xyz GetLateralSupportSideCommonPoint()
        {
            return new xyz(-ShearPlateSupport.b, -GetHorizontalSizeForDims());
        }

        private xyz GetLateralSupportSideArrowHeadPoint()
        {
            return new xyz(-SupportDistanceH(), -ShearPlateBeamLength / 2d);
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Centring at ShearPlateBeam.b − b/2 puts the plate's right edge at ShearPlateBeam.b.
            // The dashed length is clamped at zero, for example b 100, setback 15, ct 30 give −55.
            Dxf.Translate(-ShearPlateSupport.b / 2 + ShearPlateBeam.b, -(BeamPlate.tp / 2 + ShearPlateBeam.tp / 2));

            Dxf.cdxfGeneralPlateWithDashed(ShearPlateSupport.b, ShearPlateSupport.tp, -Math.Max(0, ShearPlateBeam.b - BeamPlate.Setback - BeamPlate.Coped.ct), false);

            Dxf.PopMatrix();
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            base.DrawDxfTopBeamSide(Dxf);
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            dxfWeldFilletBasic(Dxf, new xyz[] { GetTopSupportSideArrowHeadPoint(), GetTopSupportSideCommonPoint() }, Location, 37, 3);
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            // The distance dimension is drawn first, then the plate thickness.
            dxfDimensionDistWeldedToBoltedTopView(Dxf);

            dxfDimensionPlateThicknessTopView(Dxf);
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The horizontal shift works out to ShearPlateBeam.b − b/2, the same x as in the top
            // view, so both views line up.
            Dxf.Translate(ShearPlateSupport.b / 2 - (ShearPlateSupport.b - ShearPlateBeam.b), 0);

            Dxf.cdxfGeneralPlateWithDashed(ShearPlateSupport.b, ShearPlateBeamLength, ShearPlateSupport.b - SupportDistanceH() - ShearPlateBeam.b, ShearPlateSupport.b - ShearPlateBeam.b);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            base.DrawDxfLateralBeamSide(Dxf);
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            dxfWeldFilletBasic(Dxf, new xyz[] { GetLateralSupportSideArrowHeadPoint(), GetLateralSupportSideCommonPoint() }, Location, 37, 3);
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            base.DrawDxfLateralDimension(Dxf);
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            base.DrawDxfFrontPlate(Dxf);
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            base.DrawDxfFrontBeamSide(Dxf);
        }


        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            base.DrawDxfFrontDimension(Dxf);
        }

        public TThroughPlateConnectorDxf(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }
    }
}
