/*
 * Draws the top and bottom flange plates of this connector into a shared IDxf context for plan,
 * front, lateral and detailing views, by overriding the drawing hooks of
 * TFlangePlateConnectorIBCW. Every plate outline, dimension and weld mark is placed from two
 * offsets, GetBaseX along x and GetBaseY across it, both taken from the support section. Bolted
 * and welded plates take different branches: welded plates are split at the weld setback and use
 * dxfConnectionDim or the variable-aware DrawInX overload, while bolted plates use plain
 * RDimensionValues spans. Each hook that translates, rotates or flips wraps the change in
 * PushMatrix/PopMatrix, and attribute changes in PushAttrib/PopAttrib, so the next hook on the
 * same Dxf starts from the caller's state. Dimension ids are fixed per element and offset by
 * Location through GetCompleteDimensionID.
 */
using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Dxf class for TFlangePlateConnectorIBCW
    /// </summary>
    public class TFlangePlateConnectorIBCWDxf : TFlangePlateConnectorIBCW
    {
        //////////////////////////////////////////////////////////////////////////
        #region DimensionConnection methods 
        //////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Return base x
        /// </summary>
        /// <returns></returns>
        private double GetBaseX()
        {
            // Half the difference between bf and tw of the support section, e.g. bf 10 and tw 0.5
            // give 4.75. This is the x where every plate outline starts, and the translation used
            // before delegating beam-side and dimension drawing to the base class.
            return (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2;
        }

        /// <summary>
        /// Return base y
        /// </summary>
        /// <returns></returns>
        private double GetBaseY()
        {
            // d minus twice tf of the support section, e.g. d 12 and tf 0.5 give 11. Plate widths
            // are centred within this span, and half of it (5.5 here) is the y anchor for the
            // length and side dimensions.
            return SupportPlate.Section.d - 2 * SupportPlate.Section.tf;
        }

        /// <summary>
        /// Return the complete dimension Id
        /// </summary>
        /// <param name="Id">Incremental kept by caller</param>
        /// <returns>Complete Id 2 digits</returns>
        private int GetCompleteDimensionID(int Id)
        {
            // Adds Location to the per-element base id so the same dimension at different
            // connector locations gets a different id; e.g. base 64 with Location 100 yields 164.
            return Id + Location;
        }
        #endregion
        //////////////////////////////////////////////////////////////////////////
        #region draw plates 
        //////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Draw top plate
        /// </summary>
        /// <param name="Dxf">Dxf to draw</param>
        /// <param name="ScaleX">Scale for different planes</param>
        private void DrawTopPlate(IDxf Dxf, double ScaleX)
        {
            //Bolted case
            if (TopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                // Bolted plates are drawn as a single segment spanning the whole TopFPLength.
                DrawTopPlateForBolted(Dxf, ScaleX);
            }
            else
            {
                // For welded plates, the x2/x3 helpers decide whether the outline is split at the
                // setback.
                DrawTopPlateForWelded(Dxf, ScaleX);
            }
        }
        /// <summary>
        /// Draw bottom plate
        /// </summary>
        /// <param name="Dxf">Dxf to draw</param>
        /// <param name="ScaleX">Scale for different planes</param>
        private void DrawBottomPlate(IDxf Dxf, double ScaleX)
        {
            // Unlike the top plate, the bottom welded case does not check WeldsBeamArrangeF and is
            // always split at the setback; e.g. length 12 and setback 2 pass 2 and 10.
            if (BottomFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                //Bolted case
                Dxf.dxfFlangePlateBCW(GetBaseX(), BottomFPLength, 0.0, GetBaseY(), BottomFPWidth, SkewAngle, ScaleX);
            }
            else
            {
                //Welded case
                Dxf.dxfFlangePlateBCW(GetBaseX(), BottomFlangePlateWeldSetback, BottomFPLength - BottomFlangePlateWeldSetback, GetBaseY(), BottomFPWidth, SkewAngle, ScaleX);
            }
        }
        /// <summary>
        /// Draw welding sections
        /// </summary>
        /// <param name="Dxf">Dxf to draw</param>
        /// <param name="IsTopFlangeWeld">True to weld in top flange, false to bottom</param>
        private void DrawWeldSupport(IDxf Dxf, bool IsTopFlangeWeld)
        {
            // SetWeldedProperties changes drawing attributes on the shared Dxf; the matching
            // PopAttrib at the end restores them for whatever is drawn next.
            Dxf.PushAttrib();

            //Set proper properties
            SetWeldedProperties(Dxf);

            // The top and bottom branches share the same geometry and differ only in the variable
            // ids passed: flange weld, its vertical mirror, then the web weld.
            if (IsTopFlangeWeld)
            {
                DrawSupportWeldedFlange(Dxf, 560);
                DrawWeldSupportWeldedFlangeMirror(Dxf, true);
                DrawWeldSupportWeldedWeb(Dxf, 580);
            }
            else
            {
                DrawSupportWeldedFlange(Dxf, 570);
                DrawWeldSupportWeldedFlangeMirror(Dxf, false);
                DrawWeldSupportWeldedWeb(Dxf, 590);
            }

            // Must pair with the PushAttrib above, or the welded attributes would leak into later
            // hooks.
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Return top plate x2 coordinate
        /// </summary>
        /// <returns></returns>
        private double GetTopPlateForWeldedX2()
        {
            // With a Full arrangement, the first segment ends at the setback; otherwise the whole
            // length is one segment and GetTopPlateForWeldedX3 returns zero.
            if (WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                // e.g. TopFlangePlateWeldSetback 2 gives x2 = 2.
                return TopFlangePlateWeldSetback;
            }

            // Without a Full arrangement the welded plate is drawn like the bolted one, as one
            // full-length segment.
            return TopFPLength;
        }

        /// <summary>
        /// Return top plate x3 coordinate
        /// </summary>
        /// <returns></returns>
        private double GetTopPlateForWeldedX3()
        {
            // Full arrangement: the remainder after the setback, so x2 + x3 equals TopFPLength;
            // e.g. length 12 and setback 2 give 10.
            if (WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                return TopFPLength - TopFlangePlateWeldSetback;
            }

            // Zero matches what the bolted case passes for the third length.
            return 0.0;
        }

        /// <summary>
        /// Draw top plate for bolted type
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="ScaleX"></param>
        private void DrawTopPlateForBolted(IDxf Dxf, double ScaleX)
        {
            // Passes 0.0 as the third length, the same value the welded non-Full case uses.
            Dxf.dxfFlangePlateBCW(GetBaseX(), TopFPLength, 0.0, GetBaseY(), TopFPWidth, SkewAngle, ScaleX);
        }

        /// <summary>
        /// Draw top plate for welded type
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="ScaleX"></param>
        private void DrawTopPlateForWelded(IDxf Dxf, double ScaleX)
        {
            // Same argument order as the bolted call, but the x2/x3 lengths come from the
            // arrangement-dependent helpers.
            Dxf.dxfFlangePlateBCW(GetBaseX(), GetTopPlateForWeldedX2(), GetTopPlateForWeldedX3(), GetBaseY(), TopFPWidth, SkewAngle, ScaleX);
        }
        #endregion
        //////////////////////////////////////////////////////////////////////////
        #region draw dimensions 
        //////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Draw top dimension for x
        /// </summary>
        private void DrawTopDimensionBaseX(IDxf Dxf)
        {
            //Base x
            RDimensionValues BaseX = new RDimensionValues(Dxf, GetCompleteDimensionID(64), 0.0, -(GetBaseY() / 2 + BeamSectionTf));
            // The dimension object above is anchored at the origin and lies below the plate, at
            // half the clear depth plus BeamSectionTf. It measures the GetBaseX gap from the
            // origin to the plate start.
            BaseX.Style = DxfDrawing.EDimStyles.TextOutSide;
            // The -3 in offset puts this dimension on the opposite side from the +5 in length
            // dimension.
            BaseX.DrawInX(GetBaseX(), -3 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Draw top dimension for length
        /// </summary>
        private void DrawTopDimensionLength(IDxf Dxf)
        {
            //Top length 
            RDimensionValues TopLength = new RDimensionValues(Dxf, GetCompleteDimensionID(65), GetBaseX() + TopFPLength, -GetBaseY() / 2);
            // Anchored at the far plate end and measured with a negative length, so the span runs
            // back to the plate start at GetBaseX.
            TopLength.DrawInX(-TopFPLength, 5 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Draw top dimension for base y side
        /// </summary>
        private void DrawTopDimensionBaseYSide(IDxf Dxf)
        {
            //Top side
            RDimensionValues TopSide = new RDimensionValues(Dxf, GetCompleteDimensionID(66), GetBaseX() + TopFPLength, -GetBaseY() / 2);
            // Measures from -GetBaseY()/2 to the plate edge at -TopFPWidth/2, e.g. base y 11 and
            // width 8 give 1.5. The -7 in offset keeps it clear of the width dimension.
            TopSide.DrawInY(GetBaseY() / 2 - TopFPWidth / 2, -7 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Draw top dimension for width
        /// </summary>
        private void DrawTopDimensionWidth(IDxf Dxf)
        {
            //Top width
            RDimensionValues TopWidth = new RDimensionValues(Dxf, GetCompleteDimensionID(67), GetBaseX() + TopFPLength, TopFPWidth / 2);
            // Anchored at +width/2 and measured downward by the full width, so the span covers the
            // plate edge to edge.
            TopWidth.DrawInY(-TopFPWidth, 5 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Draw top dimension width for welded case
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawTopDimensionWidthForWelded(IDxf Dxf)
        {
            // The welded width goes through dxfConnectionDim, which also takes OnDxfVariable,
            // Location and 516. The offset is -5 in, the opposite side from the bolted width's +5
            // in.
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(195), Location, 516, new MathExtensions.XYZ.xyz(GetBaseX() + TopFPLength, TopFPWidth / 2),
                new MathExtensions.XYZ.xyz(0.0, -TopFPWidth), -5 * GlobalUnitSystem.Length.In);

        }

        /// <summary>
        /// Draw top dimension length for welded case
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawTopDimensionLenghtForWelded(IDxf Dxf)
        {
            // Covers the same span as the bolted length but is anchored at the plate start and
            // runs forward by +TopFPLength.
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(196), Location, 515, new MathExtensions.XYZ.xyz(GetBaseX(), -GetBaseY() / 2),
                new MathExtensions.XYZ.xyz(TopFPLength, 0.0), 5 * GlobalUnitSystem.Length.In);
        }


        /// <summary>
        /// Draw bottom dimension for x
        /// </summary>
        private void DrawBottomDimensionBaseX(IDxf Dxf)
        {
            //Base x
            RDimensionValues BaseX = new RDimensionValues(Dxf, GetCompleteDimensionID(68), 0.0, -(GetBaseY() / 2 + BeamSectionTf));
            // Same construction as the top base-x dimension, under base id 68 instead of 64.
            BaseX.Style = DxfDrawing.EDimStyles.TextOutSide;
            BaseX.DrawInX(GetBaseX(), -3 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Draw bottom dimension for length
        /// </summary>
        private void DrawBottomDimensionLength(IDxf Dxf)
        {
            //Bottom length 
            RDimensionValues BottomLength = new RDimensionValues(Dxf, GetCompleteDimensionID(69), GetBaseX() + BottomFPLength, -GetBaseY() / 2);
            // Mirrors DrawTopDimensionLength with BottomFPLength and base id 69.
            BottomLength.DrawInX(-BottomFPLength, 5 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Draw bottom dimension for base y side
        /// </summary>
        private void DrawBottomDimensionBaseYSide(IDxf Dxf)
        {
            //Bottom side
            RDimensionValues BottomSide = new RDimensionValues(Dxf, GetCompleteDimensionID(70), GetBaseX() + BottomFPLength, -GetBaseY() / 2);
            // e.g. base y 11 and BottomFPWidth 6 give a span of 2.5.
            BottomSide.DrawInY(GetBaseY() / 2 - BottomFPWidth / 2, -7 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Draw bottom dimension for width
        /// </summary>
        private void DrawBottomDimensionWidth(IDxf Dxf)
        {
            //Bottom width
            RDimensionValues BottomWidth = new RDimensionValues(Dxf, GetCompleteDimensionID(71), GetBaseX() + BottomFPLength, BottomFPWidth / 2);
            // Mirrors the top width dimension under base id 71.
            BottomWidth.DrawInY(-BottomFPWidth, 5 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Draw bottom dimension width for welded case
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawBottomDimensionWidthForWelded(IDxf Dxf)
        {
            // Bottom counterpart of the welded width, with base id 197 and 545 in place of 516.
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(197), Location, 545, new MathExtensions.XYZ.xyz(GetBaseX() + BottomFPLength, BottomFPWidth / 2),
                new MathExtensions.XYZ.xyz(0.0, -BottomFPWidth), -5 * GlobalUnitSystem.Length.In);

        }

        /// <summary>
        /// Draw bottom dimension length for welded case
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawBottomDimensionLenghtForWelded(IDxf Dxf)
        {
            // Bottom counterpart of the welded length, with base id 198 and 544.
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(198), Location, 544, new MathExtensions.XYZ.xyz(GetBaseX(), -GetBaseY() / 2),
                new MathExtensions.XYZ.xyz(BottomFPLength, 0.0), 5 * GlobalUnitSystem.Length.In);
        }
        #endregion
        //////////////////////////////////////////////////////////////////////////
        #region front general plates 
        //////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Draw front plates for the top one
        /// </summary>
        /// <param name="Dxf">Drawing context</param>
        private void DrawFrontPlateTopPlate(IDxf Dxf)
        {
            // The translation below applies only until PopMatrix, so the bottom plate is placed
            // from the untranslated origin.
            Dxf.PushMatrix();
            // Lifts the plate so its centre line sits half a thickness beyond the lateral
            // beam-edge distance.
            Dxf.Translate(0.0, GetLateralDistanceToBeamEdge() + TopFPThickness / 2);
            // Drawn across GetBaseY with the plate width centred in it; e.g. base y 11 and width 8
            // give edges at 1.5 and 9.5.
            Dxf.cdxfGeneralPlate(GetBaseY(), TopFPThickness, (GetBaseY() - TopFPWidth) / 2, (GetBaseY() + TopFPWidth) / 2, false, false);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Draw front plates for the bottom one
        /// </summary>
        /// <param name="Dxf">Drawing context</param>
        private void DrawFrontPlateBottomPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Negated offset places the bottom plate symmetrically below the beam edge.
            Dxf.Translate(0.0, -(GetLateralDistanceToBeamEdge() + BottomFPThickness / 2));
            Dxf.cdxfGeneralPlate(GetBaseY(), BottomFPThickness, (GetBaseY() - BottomFPWidth) / 2, (GetBaseY() + BottomFPWidth) / 2, false, false);
            Dxf.PopMatrix();
        }
        #endregion
        //////////////////////////////////////////////////////////////////////////
        #region lateral general plates 
        //////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Draw lateral length dimension
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawLateralDimensionLengthForTop(IDxf Dxf)
        {
            // Anchored on the plate's upper face at +TopFPThickness/2 in the already rotated frame
            // set up by DrawDxfLateralDimension.
            RDimensionValues DimensionX = new RDimensionValues(Dxf, GetCompleteDimensionID(72), 0.0, TopFPThickness / 2);
            if (IsTopFlangePlateBolted())
            {
                DimensionX.DrawInX(TopFPLength, 5 * GlobalUnitSystem.Length.In);
            }
            else
            {
                // The welded overload also passes OnDxfVariable, Location and 515, the same value
                // used for the welded top length in plan.
                DimensionX.DrawInX(TopFPLength, 5 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 515);
            }
        }

        /// <summary>
        /// Draw lateral length dimension
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawLateralDimensionLengthForBottom(IDxf Dxf)
        {
            // Anchored on the lower face, and drawn with a -7 in offset so it sits below the
            // bottom plate.
            RDimensionValues DimensionX = new RDimensionValues(Dxf, GetCompleteDimensionID(73), 0.0, -BottomFPThickness / 2);
            if (IsBottomFlangePlateBolted())
            {
                DimensionX.DrawInX(BottomFPLength, -7 * GlobalUnitSystem.Length.In);
            }
            else
            {
                // Passes 544, matching the welded bottom length in plan.
                DimensionX.DrawInX(BottomFPLength, -7 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 544);
            }
        }

        /// <summary>
        /// Draw lateral plates for the top one
        /// </summary>
        /// <param name="Dxf">Drawing context</param>
        private void DrawLateralPlateTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Half the thickness is divided by CosSlope, so the vertical shift grows with the
            // slope; at slope 0 it equals half the thickness.
            Dxf.Translate(0.0, GetLateralDistanceToBeamEdge() + TopFPThickness / 2 / CosSlope());
            
            //Flange plate
            Dxf.cdxfSlantedBox(GetBaseX() / CosSlope(), TopFPThickness, SlopeAngle, 0.0, false);
            // Boxes are drawn at the plate start, GetBaseX()/CosSlope(), and at start plus
            // TopFPLength, which mark both plate ends along the slope.
            Dxf.cdxfSlantedBox(GetBaseX() / CosSlope() + TopFPLength, TopFPThickness, SlopeAngle, 0.0, false);

            //Set back
            if ((TopFlangePlateBeam.PlateType == ConnectionTypes.Welded) && (WeldsBeamArrangeF == FilletArrangeType.Full))
            {
                // The setback mark is added only when the plate is welded and the arrangement is
                // Full, matching the split used in plan.
                Dxf.cdxfSlantedBox(GetBaseX() / CosSlope() + TopFlangePlateWeldSetback, TopFPThickness, SlopeAngle, 0.0, false);
            }
            
            // Undoes the translation before the bottom plate is drawn.
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Draw lateral plates for the Bottom one
        /// </summary>
        /// <param name="Dxf">Drawing context</param>
        private void DrawLateralPlateBottomPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Mirror of the top offset, negated to sit below the beam edge.
            Dxf.Translate(0.0, -(GetLateralDistanceToBeamEdge() + BottomFPThickness / 2 / CosSlope()));

            //Flange plate
            Dxf.cdxfSlantedBox(GetBaseX() / CosSlope(), BottomFPThickness, SlopeAngle, 0.0, false);
            // End mark at start plus BottomFPLength.
            Dxf.cdxfSlantedBox(GetBaseX() / CosSlope() + BottomFPLength, BottomFPThickness, SlopeAngle, 0.0, false);

            //Set back
            if (BottomFlangePlateBeam.PlateType == ConnectionTypes.Welded)
            {
                // Any welded bottom plate gets the setback mark, consistent with DrawBottomPlate
                // ignoring the arrangement.
                Dxf.cdxfSlantedBox(GetBaseX() / CosSlope() + BottomFlangePlateWeldSetback, BottomFPThickness, SlopeAngle, 0.0, false);
            }
            
            // Restores the transform for the next hook.
            Dxf.PopMatrix();
        }
        #endregion
        //////////////////////////////////////////////////////////////////////////
        #region draw support welding 
        ///////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Draw weld support for welded flange
        /// </summary>
        /// <param name="Dxf">Dxf context</param>
        /// <param name="VarName">Name of welding for edit</param>
        private void DrawSupportWeldedFlange(IDxf Dxf, int VarName)
        {
            MathExtensions.XYZ.xyz[] CoordsPart = new MathExtensions.XYZ.xyz[2];

            // First point at the middle of the base-x and half-depth offsets; e.g. base x 4.75 and
            // base y 11 give (2.375, 5.5).
            CoordsPart[0] = new MathExtensions.XYZ.xyz(GetBaseX() / 2, GetBaseY() / 2);
            // Second point, 5 in to the left and a quarter depth up, is passed along with the
            // first.
            CoordsPart[1] = new MathExtensions.XYZ.xyz(-5 * GlobalUnitSystem.Length.In, GetBaseY() / 4);
            // Location and the caller's VarName are forwarded, so the top and bottom welds stay
            // distinguishable.
            dxfWeldFilletBasic(Dxf, CoordsPart, Location, VarName, 3);
        }

        /// <summary>
        /// Draw weld support for welded flange
        /// </summary>
        /// <param name="Dxf">Dxf context</param>
        /// <param name="IsTopFlangeWeld">True to weld in top flange, false to bottom</param>
        private void DrawWeldSupportWeldedFlangeMirror(IDxf Dxf, bool IsTopFlangeWeld)
        {
            Dxf.PushMatrix();
            // Flipping vertically lets the same flange-weld routine draw the matching weld on the
            // opposite side of the web.
            Dxf.FlipVertical();
            if (IsTopFlangeWeld)
            {
                DrawSupportWeldedFlange(Dxf, 560);
            }
            else
            {
                DrawSupportWeldedFlange(Dxf, 570);
            }
            // Removes the flip; without it, the web weld drawn next would also be mirrored.
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Draw weld support for welded web
        /// </summary>
        /// <param name="Dxf">Dxf context</param>
        private void DrawWeldSupportWeldedWeb(IDxf Dxf, int VarName)
        {
            MathExtensions.XYZ.xyz[] CoordsPart = new MathExtensions.XYZ.xyz[2];

            // The web weld's first point is the origin, and its second is 5 in along negative x.
            CoordsPart[0] = MathExtensions.XYZ.xyz.ZERO;
            CoordsPart[1] = new MathExtensions.XYZ.xyz(-5 * GlobalUnitSystem.Length.In, 0.0);
            dxfWeldFilletBasic(Dxf, CoordsPart, Location, VarName, 3);
        }
        //////////////////////////////////////////////////////////////////////////
        #endregion
        //////////////////////////////////////////////////////////////////////////

        //Draws
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            // The plan view passes SlopeAngle as the ScaleX argument, whereas the detailing top
            // view passes 0.0.
            DrawTopPlate(Dxf, SlopeAngle);
        }
        /// <summary>
        /// Nothing is drawn on the support side in plan for this connector.
        /// </summary>
        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
        }
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            // Welded top plates skip the beam-side drawing entirely.
            if (!IsTopFlangePlateBolted())
            {
                return;
            }
            Dxf.PushMatrix();
            // Moves the base drawing to the plate start: BaseX in x and BaseX·tan(skew) in y, e.g.
            // skew 0 gives no y shift, 45° gives y = BaseX.
            Dxf.Translate(GetBaseX(), GetBaseX() * SinSkew() / CosSkew());
            base.DrawDxfTopBeamSide(Dxf);
            Dxf.PopMatrix();
        }
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {

            //Case without slanted
            if (!ExistSlantedBeam())
            {
                // Base, side and length dimensions are placed only when no slanted beam exists.
                DrawTopDimensionBaseX(Dxf);
                DrawTopDimensionBaseYSide(Dxf);
                if (IsTopFlangePlateBolted())
                {
                    DrawTopDimensionLength(Dxf);
                }
                else
                {
                    DrawTopDimensionLenghtForWelded(Dxf);
                }
            }

            //Always draw width
            Dxf.PushMatrix();
            // Rotating by SkewAngle makes the width dimension follow the skewed plate; PopMatrix
            // below undoes it.
            Dxf.Rotate(SkewAngle);
            if (IsTopFlangePlateBolted())
            {
                DrawTopDimensionWidth(Dxf);
            }
            else
            {
                DrawTopDimensionWidthForWelded(Dxf);
            }
            Dxf.PopMatrix();
        }
        protected override void DrawDxfBottomBeamSide(IDxf Dxf)
        {
            // As with the top view, welded bottom plates draw no beam side.
            if (!IsBottomFlangePlateBolted())
            {
                return;
            }
            Dxf.PushMatrix();
            // Same skew-based shift as the top beam side.
            Dxf.Translate(GetBaseX(), GetBaseX() * SinSkew() / CosSkew());
            base.DrawDxfBottomBeamSide(Dxf);
            Dxf.PopMatrix();
        }
        protected override void DrawDxfBottomDimension(IDxf Dxf)
        {

            //Case without slanted
            if (!ExistSlantedBeam())
            {
                // Bottom dimensions follow the same slanted/bolted branching as the top.
                DrawBottomDimensionBaseX(Dxf);
                DrawBottomDimensionBaseYSide(Dxf);
                if (IsBottomFlangePlateBolted())
                {
                    DrawBottomDimensionLength(Dxf);
                }
                else
                {
                    DrawBottomDimensionLenghtForWelded(Dxf);
                }
            }

            //Always draw width
            Dxf.PushMatrix();
            // The width is rotated with the skew, as in the top view.
            Dxf.Rotate(SkewAngle);
            if (IsBottomFlangePlateBolted())
            {
                DrawBottomDimensionWidth(Dxf);
            }
            else
            {
                DrawBottomDimensionWidthForWelded(Dxf);
            }
            Dxf.PopMatrix();
        }
        protected override void DrawDxfBottomPlate(IDxf Dxf)
        {
            // Uses SlopeAngle as the scale argument, as the top plan does.
            DrawBottomPlate(Dxf, SlopeAngle);
        }
        protected override void DrawDxfBottomSupportSide(IDxf Dxf)
        {
        }
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {

            // Delegates unchanged to the base front beam-side drawing.
            base.DrawDxfFrontBeamSide(Dxf);

        }
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
        }
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            // Front view draws both plates, one above and one below the beam edge.
            DrawFrontPlateTopPlate(Dxf);
            DrawFrontPlateBottomPlate(Dxf);
        }
        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
        }
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Shifts to the plate start along the slope: BaseX in x and BaseX·tan(slope) in y.
            Dxf.Translate(GetBaseX(), GetBaseX() * SinSlope() / CosSlope());

            base.DrawDxfLateralBeamSide(Dxf);

            Dxf.PopMatrix();
        }
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Same slope shift as the lateral beam side, so base and local dimensions share one
            // origin.
            Dxf.Translate(GetBaseX(), GetBaseX() * SinSlope() / CosSlope());
            
            // Base dimensions are drawn first, inside the shifted frame.
            base.DrawDxfLateralDimension(Dxf);

            //Top and bottom
            if (ExistSlantedBeam())
            {
                Dxf.PushMatrix();
                // Nested push so the top-plate offset and rotation are discarded before the bottom
                // one is applied.
                Dxf.Translate(0.0, GetLateralDistanceToBeamEdge() + TopFPThickness / 2 / CosSlope());
                // Rotating by SlopeAngle aligns the length dimension with the sloped plate.
                Dxf.Rotate(SlopeAngle);
                DrawLateralDimensionLengthForTop(Dxf);
                Dxf.PopMatrix();

                Dxf.PushMatrix();
                // The bottom plate gets its own offset from the shared slope-shifted frame, not
                // from the top plate's frame.
                Dxf.Translate(0.0, -(GetLateralDistanceToBeamEdge() + BottomFPThickness / 2 / CosSlope()));
                Dxf.Rotate(SlopeAngle);
                DrawLateralDimensionLengthForBottom(Dxf);
                Dxf.PopMatrix();

            }
            // Closes the outer push that started with the slope shift.
            Dxf.PopMatrix();
        }
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            // Lateral plates are drawn top then bottom, each restoring its own transform.
            DrawLateralPlateTopPlate(Dxf);
            DrawLateralPlateBottomPlate(Dxf);
        }
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
        }

        //Detailing views
        protected override void DrawDxfDetailingTitleTopView(IDxf Dxf)
        {
            Dxf.PushAttrib();
            // The title is right- and bottom-justified at a point 2 in left of the origin and half
            // the base depth up; the attributes are then restored.
            Dxf.TextJustify(General.Core.Drawing.HorizontalTextAlignment.Right, General.Core.Drawing.VerticalTextAlignment.Bottom);
            DrawTopDetailingTitle(Dxf, new MathExtensions.XYZ.xyz(-2 * GlobalUnitSystem.Length.In, GetBaseY() / 2), GetTopConnectorTitle());
            Dxf.PopAttrib();
        }
        protected override void DrawDxfDetailingPlateTopView(IDxf Dxf)
        {
            // Detailing draws the plan plate with a 0.0 scale argument.
            DrawTopPlate(Dxf, 0.0);
        }
        protected override void DrawDxfDetailingBeamSideTopView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Same skew shift as the plan beam side, but without the bolted-only check.
            Dxf.Translate(GetBaseX(), GetBaseX() * SinSkew() / CosSkew());

            base.DrawDxfDetailingBeamSideTopView(Dxf);

            Dxf.PopMatrix();
        }
        protected override void DrawDxfDetailingSupportSideTopView(IDxf Dxf)
        {
            // Draws the top flange weld set on the support side.
            DrawWeldSupport(Dxf, true);
        }
        protected override void DrawDxfDetailingDimensionTopView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(GetBaseX(), GetBaseX() * SinSkew() / CosSkew());

            // The base detailing dimensions are drawn in the skew-shifted frame.
            base.DrawDxfDetailingDimensionTopView(Dxf);

            Dxf.PopMatrix();
        }
        protected override void DrawDxfDetailingTitleBottomView(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.TextJustify(General.Core.Drawing.HorizontalTextAlignment.Right, General.Core.Drawing.VerticalTextAlignment.Bottom);
            // Same placement as the top title, without a connector title argument.
            DrawBottomDetailingTitle(Dxf, new MathExtensions.XYZ.xyz(-2 * GlobalUnitSystem.Length.In, GetBaseY() / 2));
            Dxf.PopAttrib();
        }
        protected override void DrawDxfDetailingPlateBottomView(IDxf Dxf)
        {
            // Bottom plate with a 0.0 scale argument for detailing.
            DrawBottomPlate(Dxf, 0.0);
        }
        protected override void DrawDxfDetailingBeamSideBottomView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Same skew shift as the top detailing beam side.
            Dxf.Translate(GetBaseX(), GetBaseX() * SinSkew() / CosSkew());

            base.DrawDxfDetailingBeamSideBottomView(Dxf);

            Dxf.PopMatrix();
        }
        protected override void DrawDxfDetailingSupportSideBottomView(IDxf Dxf)
        {
            // Draws the bottom weld set, using its own variable ids.
            DrawWeldSupport(Dxf, false);
        }
        protected override void DrawDxfDetailingDimensionBottomView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(GetBaseX(), GetBaseX() * SinSkew() / CosSkew());

            // The base bottom detailing dimensions are drawn in the skew-shifted frame.
            base.DrawDxfDetailingDimensionBottomView(Dxf);

            Dxf.PopMatrix();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="BeamPlate"></param>
        /// <param name="SupportPlate"></param>
        public TFlangePlateConnectorIBCWDxf(Plates.TGenericPlate BeamPlate, Plates.TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate) { }
    }
}
