/*
 * Draws the top, lateral and front DXF views of an end-plate connector by overriding the base
 * connector's drawing hooks, placing the support-side end plate, its bolts, welds, dimensions and
 * label around the connector origin. Bolt helpers wrap their drawing in push/pop pairs, so each
 * translation, flip or mirror switch applies only inside the helper. Every dimension ID passes
 * through GetCompleteCommandID, so the same command number becomes a different ID at each
 * connector Location. Which parts appear depends on SupportConnectionType, SupportPositionType,
 * IsSupportPlateBolted and ExistSlantedBeam.
 */
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using General.Core.Drawing;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public class TEndPlateConnectorDXF : TEndPlateConnector
    {
        /// <summary>
        /// Offsets a base command ID by the connector's Location; for example, Id 100 at Location 3
        /// gives 103.
        /// </summary>
        int GetCompleteCommandID(int Id)
        {
            return Id + this.Location;
        }

        /// <summary>
        /// Only the transform is saved, because this path changes nothing but the matrix; the bolts
        /// are moved up by half the support plate width b.
        /// </summary>
        void DrawTopSupportSideBoltBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, EndPlateSupport.b / 2d);
            dxfBoltsForGeneralSupport(Dxf, EndPlateSupport, ViewType.Top);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// PushAll is used because this path also turns mirroring off and flips vertically; popping
        /// everything restores both for later drawing. Translating by -b/2 and flipping puts a
        /// vertical mirror image of the bottom bolts on the opposite edge.
        /// </summary>
        void DrawTopSupportSideBoltTop(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.Translate(0, -EndPlateSupport.b / 2d);
            Dxf.Disable(DxfDrawing.EElement.MIRROR);
            Dxf.FlipVertical();
            dxfBoltsForGeneralSupport(Dxf, EndPlateSupport, ViewType.Top);
            Dxf.PopAll();
        }

        void DrawFrontSupportSideBoltLeft(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(EndPlateSupport.b / 2d, 0);
            dxfBoltsForGeneralSupport(Dxf, EndPlateSupport, ViewType.Front);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The flip comes before the left helper's +b/2 translation, so the same bolts are drawn
        /// mirrored on the other side; mirroring is off so they are not drawn a second time.
        /// </summary>
        void DrawFrontSupportSideBoltRight(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.Disable(DxfDrawing.EElement.MIRROR);
            Dxf.FlipHorizontal();
            DrawFrontSupportSideBoltLeft(Dxf);
            Dxf.PopAll();
        }

        /// <summary>
        /// Centres the plate in the beam length over the support, then shifts it by DistTopEdge;
        /// for example, length 20, plate 12 and DistTopEdge 3 give (20 - 12) / 2 - 3 = 1.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return (GetBeamLengthOverSupport() - EndPlateLength) / 2d - DistTopEdge;
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.Translate(EndPlateSupport.tp / 2d, 0);
            // Against a column flange the plate is drawn dash-dot; other joint types keep the
            // current line style.
            if (SupportPositionType == JointType.BeamToColumnFlange)
                Dxf.LineStyle(LineStyles.DashDot);
            Dxf.cdxfGeneralPlate(EndPlateSupport.tp, EndPlateSupport.b, 0, false);
            Dxf.PopAll();
        }

        /// <summary>
        /// The beam side adds nothing to the top view.
        /// </summary>
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {

        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            // An unbolted support draws nothing in this view, not even the slanted-beam info.
            if (!IsSupportPlateBolted())
                return;
            //Bottom
            DrawTopSupportSideBoltBottom(Dxf);
            //Top
            if (ExistSlantedBeam())
            {
                Dxf.PushMatrix();
                Dxf.Translate(0, EndPlateSupport.b / 2d);
                dxfBoltedInfoForGeneralSupportTop(Dxf, EndPlateSupport);
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            xyz A, B;
            A = new xyz(0, -EndPlateSupport.b / 2d);
            B = new xyz(EndPlateSupport.tp, 0d);
            // The thickness dimension starts at the plate's lower edge (y = -b/2) and spans tp;
            // its offset is a quarter of the vertical dimension size.
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID((int)ECommandIds.TOP_SUPPORT_HEIGHT), Location, (int)ECommandIds.SUPPORT_DIMENSION_LAYER, A, B, GetVerticalSizeForDims() / 4d);

            // A second width dimension, on the beam dimension layer, is added only for a welded
            // support with a slanted beam.
            if (ExistSlantedBeam() && SupportConnectionType == ConnectionTypes.Welded)
            {
                A = new xyz(EndPlateSupport.tp, -EndPlateSupport.b / 2d);
                B = new xyz(0d, EndPlateSupport.b);
                Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID((int)ECommandIds.WELDED_TOP_SUPPORT_HEIGHT), Location, (int)ECommandIds.BEAM_DIMENSION_LAYER, A, B, GetHorizontalSizeForDims() / 2);
            }
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.Translate(EndPlateSupport.tp / 2d, 0);
            if (this.SupportPositionType == JointType.BeamToColumnWeb)
                Dxf.LineStyle(LineStyles.DashDot);
            Dxf.cdxfGeneralPlate(EndPlateSupport.tp, this.EndPlateLength, 0, false);
            Dxf.PopAll();
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            DrawCompoundDXF dxfObject = new DrawCompoundDXF(Dxf, OnDxfVariable);
            // The weld leader runs from the plate face at x = EndPlateThickness to a point 5 in
            // further out and 3 in below the beam's lower half-depth.
            xyz[] vertices = new xyz[2] { new xyz(EndPlateThickness, 0), new xyz(EndPlateThickness + 5 * GlobalUnitSystem.Length.In, -(BeamSectionD / 2d + 3 * GlobalUnitSystem.Length.In)) };
            dxfObject.dxfWeldFilletBasic(vertices, Location
                , (int)ECommandIds.GENERAL_LAYER
                , (int)ECommandIds.RELEVANT_CONNECTOR_WELD_LAYER);
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            // Saving only the attributes keeps the mirror switch local: without a slanted beam the
            // bolts are drawn once, unmirrored.
            Dxf.PushAttrib();
            if (!this.ExistSlantedBeam())
                Dxf.Disable(DxfDrawing.EElement.MIRROR);
            dxfBoltsForGeneralSupport(Dxf, this.EndPlateSupport, ViewType.Lateral);
            Dxf.PopAttrib();
            if (this.ExistSlantedBeam())
                dxfWeldedForGeneralSupportLateral(Dxf, EndPlateSupport, (int)ECommandIds.RELEVANT_CONNECTOR_WELD_LAYER);
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            xyz A, B;
            double X;
            string sText;

            // A welded support gets an extra dimension along the plate length, set half the beam
            // plate length L to the left.
            if (SupportConnectionType == ConnectionTypes.Welded)
            {
                A = new xyz(EndPlateSupport.tp, EndPlateLength / 2d);
                B = new xyz(0, -EndPlateLength);
                X = -BeamPlate.L / 2d;
                Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID((int)ECommandIds.WELDED_THICKNESS_IN_SUPPORT), Location, (int)ECommandIds.THICKNESS_MEASURE_LAYER, A, B, X);
            }
            // The section label leader starts at the plate's lower end (y = -L/2) and ends 4 in
            // left and 5 in down. Its text is the support plate description, justified
            // right-bottom and running upwards.
            A = new xyz(0, 0 - EndPlateLength / 2d);
            B = new xyz(-4 * GlobalUnitSystem.Length.In, -5 * GlobalUnitSystem.Length.In);
            sText = EndPlateSupport.Description;
            Dxf.PushAttrib();
            Dxf.TextJustify(HorizontalTextAlignment.Right, VerticalTextAlignment.Bottom);
            Dxf.TextDirection(DxfDrawing.EStackedTextDirection.Upwards);
            Dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            Dxf.cdxfLeaderHyphen(GetCompleteCommandID((int)ECommandIds.END_PLATE_SUPPORT_LABEL), A, B.x, B.y, OnDxfVariable, new int[1], new int[] { (int)ECommandIds.ORTHOGONAL_DIMENSION_TEXT_LAYER }, sText);
            Dxf.PopAttrib();
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            Dxf.cdxfGeneralPlate(this.EndPlateWidth, this.EndPlateLength, 0, false);
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {

        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            //Left bolts
            DrawFrontSupportSideBoltLeft(Dxf);
            //Right welded
            Dxf.PushMatrix();
            Dxf.Translate(EndPlateSupport.b / 2d, 0);
            dxfWeldedForGeneralSupportFrontal(Dxf, EndPlateSupport, (int)ECommandIds.RELEVANT_CONNECTOR_WELD_LAYER, false);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            xyz A, B;

            if (SupportConnectionType == ConnectionTypes.Bolted)
            {
                // For bolts, the dimension starts at (b/2, L/2 - LeV), the first bolt row, and
                // measures DistTopEdge + LeV along Y, set 5 in to the left.
                var dimValues = new RDimensionValues(Dxf, GetCompleteCommandID(51), EndPlateSupport.b / 2d, EndPlateLength / 2d - EndPlateSupportLeV);
                dimValues.DrawInY(DistTopEdge + EndPlateSupportLeV, -5 * (GlobalUnitSystem.Length.In));
            }
            else if (SupportConnectionType == ConnectionTypes.Welded)
            {
                A = new xyz(-EndPlateSupport.b / 2d, -EndPlateLength / 2d);
                B = new xyz(EndPlateSupport.b, 0d);
                // The welded dimension spans the plate width b from its lower-left corner.
                Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(202), Location, (int)ECommandIds.BEAM_DIMENSION_LAYER, A, B, GetVerticalSizeForDims() / 2);
            }
            //General dimensions
            dxfBoltedInfoForGeneralSupportFrontal(Dxf, EndPlateSupport, EndPlateSupport.b / 2);
        }

        public TEndPlateConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate,SupportPlate)
        {
        }
    }
}
