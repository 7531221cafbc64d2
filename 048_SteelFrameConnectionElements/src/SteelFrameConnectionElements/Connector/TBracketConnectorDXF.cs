/*
 * Draws DXF drawings of a bracket connector in top, front and lateral views, for either a plate or
 * a tee bracket fastened to its support by bolts or by welds. The public view methods may mirror
 * the drawing before handing over to the base class. The protected overrides supply each view's
 * plate, dimension and support-side parts. They branch on IsBracketPlate/IsBracketTee and
 * IsBracketBolted and call private helpers, which work out offsets from the bracket geometry and
 * emit outlines, welds, bolts and dimensions through IDxf. Helpers that move the origin wrap the
 * move in PushMatrix/PopMatrix or PushAll/PopAll, so the next part starts from the caller's frame.
 */
using static Bentley.Structural.Units.GlobalUnitSystem;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// The bracket geometry (edge distances, spacing, setback, plate width, length) comes from the
    /// base TBracketConnector; this class only turns it into drawing coordinates.
    /// </summary>
    public class TBracketConnectorDXF : TBracketConnector
    {
        // supporting plate beam width
        private double GetSupportSectionBf()
        {
            // Half of this value is the offset from the support centre that the welded-plate
            // placements and the start-width dimension are measured from.
            return SupportPlate.Section.bf;
        }

        // width of the bracket‐support plate
        private double GetBracketSupportPlateWidth()
        {
            // Bolted: two horizontal edge distances plus one spacing, e.g. LeH 1.5 and SpaH 3 give
            // 6. Welded: the setback alone.
            if (IsBracketBolted())
            {
                return BracketLeH * 2 + BracketSpaH;
            }
            else
            {
                return PlateSetback;
            }
        }

        // total plate width (including plate length when bolted)
        private double GetBracketPlateWidthTotal()
        {
            // Starts from the plate's own width and adds the bolted attachment band, e.g.
            // PlateWidth 8 with LeH 1.5 and SpaH 3 gives 12.5.
            double width = PlateWidth;
            if (IsBracketBolted())
            {
                width += BracketLeH + BracketSpaH;
            }
            return width;
        }

        // unique DXF command ID by summing the Id with location
        private int GetCompleteCommandID(int Id)
        {
            // IDs 6 to 20 are offset by the location value so that brackets at different locations
            // get different command IDs. They stay distinct only while location values differ by
            // more than the id range. For example, id 11 at a location worth L gives 11 + L.
            return Id + Location;
        }

        // draw top view of bolted plate
        private void DrawPlateTopView(Drawing.Dxf.IDxf Dxf)
        {
            // The matrix push keeps the translation below local to this plate.
            Dxf.PushMatrix();
            // Places the plate half a thickness across in x, at the y from
            // GetPlateTopViewInitialPointY, so its width runs past the support in both modes.
            Dxf.Translate(PlateThickness / 2, GetPlateTopViewInitialPointY());
            Dxf.cdxfGeneralPlate(PlateThickness, GetBracketPlateWidthTotal());
            Dxf.PopMatrix();
        }

        // draw top view of welded tee
        private void DrawTeeTopView(Drawing.Dxf.IDxf Dxf)
        {
            // The tee outline is sized by the section depth and comes from the shared tee routine,
            // with no translation of its own.
            DxfTeeConnector.dxfStandardTee(Dxf, Section, Section.d);
        }

        // dimensions for top view of plate
        private void DrawPlateDimensionTopView(Drawing.Dxf.IDxf Dxf)
        {
            // Leader with command ID 6, anchored at the same corner point the plate placement uses
            // and labelled with the support description.
            Dxf.cdxfLeaderHyphen(
                GetCompleteCommandID(6),
                GetPlateDimensionTopViewPointPlateSecMat(),
                3 * GlobalUnitSystem.Length.In,
                -5 * GlobalUnitSystem.Length.In,
                OnDxfVariable,
                new int[] { 0 },
                new int[] { 36 },
                BracketSupport.Description);

            // Only welded plates have a setback, so only they get the setback dimension.
            if (!IsBracketBolted())
            {
                DrawPlateDimensionTopViewSetback(Dxf);
            }
        }

        // dimensions for top view of tee
        private void DrawTeeDimensionTopView(Drawing.Dxf.IDxf Dxf)
        {
            // A welded tee has no bolt spacing or edge distance to dimension, so its top view gets
            // none.
            if (IsBracketBolted())
            {
                DrawTeeDimensionTopViewSpaH(Dxf);
                DrawTeeDimensionTopViewLeH(Dxf);
            }
        }

        // draw lateral view of plate
        private void DrawPlateLateralView(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(PlateThickness / 2, 0);
            // In the lateral view the plate shows only its thickness and the bracket length.
            Dxf.cdxfGeneralPlate(PlateThickness, BracketLength);
            Dxf.PopMatrix();
        }

        // draw lateral view of tee
        private void DrawTeeLateralView(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(Section.d / 2, 0);
            // The tee uses the section depth across and the bracket length down, with
            // BracketSupport.tp passed as the third size.
            Dxf.cdxfGeneralPlate(Section.d, BracketLength, BracketSupport.tp);
            Dxf.PopMatrix();
        }

        // dimensions for tee lateral view
        private void DrawTeeDimensionLateralView(Drawing.Dxf.IDxf Dxf)
        {
            // The tee length dimension is drawn before the leader (command ID 7) that points at
            // the tee's edge.
            DrawTeeDimensionLateralViewTeeLength(Dxf);
            Dxf.cdxfLeaderHyphen(
                GetCompleteCommandID(7),
                GetTeeDimensionLateralViewSecMatStartPoint(),
                3 * GlobalUnitSystem.Length.In,
                -5 * GlobalUnitSystem.Length.In,
                OnDxfVariable,
                new int[] { 0, 0 },
                new int[] { 58, 54 });
        }

        // dimensions for plate lateral view
        private void DrawPlateDimensionLateralView(Drawing.Dxf.IDxf Dxf)
        {
            DrawPlateDimensionLateralViewThickness(Dxf);
        }

        // translate plate to initial point in front view
        private void TranslatePlateToInitialPointFrontView(Drawing.Dxf.IDxf Dxf)
        {
            // Bolted: shift left by half the spacing plus one edge distance, e.g. SpaH 3 and LeH
            // 1.5 give -3.
            if (IsBracketBolted())
            {
                Dxf.Translate(-(BracketSpaH / 2 + BracketLeH), 0);
            }
            else
            {
                // non-bolted (plate welded)
                Dxf.Translate(GetSupportSectionBf() / 2 - PlateSetback, 0);
            }
        }

        // draw plate front view
        private void DrawPlateFrontView(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The same origin move is used again for the front dimensions, so the plate and its
            // dimensions line up.
            TranslatePlateToInitialPointFrontView(Dxf);
            // The bracket plate is drawn from its length, total width, start length and the
            // short-side width of the tapered part.
            Dxf.dxfBracketPlate(
                BracketLength,
                GetBracketPlateWidthTotal(),
                PlateStartLength,
                GetPlateFrontViewShortWidth());
            Dxf.PopMatrix();
        }

        // draw tee front view
        private void DrawTeeFrontView(Drawing.Dxf.IDxf Dxf)
        {
            // The tee width is split at the web face: left part b/2 - tw/2, right part the rest.
            // For example, b 8 and tw 0.5 give 3.75 and 4.25.
            Dxf.cdxfGeneralPlate(
                BracketSupport.b,
                BracketLength,
                GetTeeFrontViewDistanceXToConnectorTw(),
                BracketSupport.b - GetTeeFrontViewDistanceXToConnectorTw(),
                false);
        }

        // weld details in front view
        private void DrawWeldTeeFrontView(Drawing.Dxf.IDxf Dxf)
        {
            // Two independent checks, so a bracket reporting both types would get both weld sets.
            if (IsBracketTee())
            {
                DrawWeldTeeFrontViewTeeWeld(Dxf);
            }
            if (IsBracketPlate())
            {
                DrawWeldTeeFrontViewPlateWeld(Dxf);
            }
        }

        // dimensions for plate front view (bolted and not bolted)
        private void DrawPlateDimensionFrontView(Drawing.Dxf.IDxf Dxf)
        {
            // vertical dims
            Dxf.PushMatrix();
            // The width dimensions hang from the plate's translated origin.
            TranslatePlateToInitialPointFrontView(Dxf);
            DrawPlateDimensionFrontViewValuesWidth(Dxf);
            Dxf.PopMatrix();
            // The start-width dimension is drawn after the pop, in the untranslated frame, and
            // only when the start width is positive.
            if (PlateStartWidth > MathExtensions.MathEx.ZERO)
            {
                DrawPlateDimensionFrontViewValuesStartWidth(Dxf);
            }
            // horizontal dims
            Dxf.PushMatrix();
            // A fresh push repeats the origin move for the length dimensions; the weld length
            // applies to welded plates only.
            TranslatePlateToInitialPointFrontView(Dxf);
            DrawPlateDimensionFrontViewValuesLength(Dxf);
            if (PlateStartLength > MathExtensions.MathEx.ZERO)
            {
                DrawPlateDimensionFrontViewValuesStartLength(Dxf);
            }
            if (!IsBracketBolted())
            {
                DrawPlateDimensionFrontViewValuesWeldLength(Dxf);
            }
            Dxf.PopMatrix();
        }

        // initial point Y in top view
        private double GetPlateTopViewInitialPointY()
        {
            if (IsBracketBolted())
            {
                // Centres the total width on the bolted band. For example, band 6 and total 12.5
                // give -3 + 6.25 = 3.25.
                return -GetBracketSupportPlateWidth() / 2 + GetBracketPlateWidthTotal() / 2;
            }
            else
            {
                // For example, PlateWidth 8, b 6, setback 2 and bf 10 give (8 + 6)/2 - (2 - 5) =
                // 10.
                return (PlateWidth + BracketSupport.b) / 2 - (PlateSetback - GetSupportSectionBf() / 2);
            }
        }

        // section matrix point for plate dims
        private MathExtensions.XYZ.xyz GetPlateDimensionTopViewPointPlateSecMat()
        {
            // Bolted: the anchor sits at the lower edge of the bolted band, half a thickness
            // across.
            if (IsBracketBolted())
            {
                return new MathExtensions.XYZ.xyz(
                    PlateThickness / 2,
                    -GetBracketSupportPlateWidth() / 2);
            }
            else
            {
                // Welded: same y as the welded front-view origin, half the support width minus the
                // setback.
                return new MathExtensions.XYZ.xyz(
                    PlateThickness / 2,
                    GetSupportSectionBf() / 2 - PlateSetback);
            }
        }

        // section matrix point for tee dims
        private MathExtensions.XYZ.xyz GetTeeDimensionLateralViewSecMatStartPoint()
        {
            // The anchor is at the tee's outer face (x = tp) at the lower end of the bracket
            // length.
            return new MathExtensions.XYZ.xyz(BracketSupport.tp, -BracketLength / 2);
        }

        // width of short side in front view plate
        private double GetPlateFrontViewShortWidth()
        {
            // The short side is the start width plus the distance back to the support. Bolted,
            // e.g., start 1, SpaH 3, LeH 1.5 and bf 10 give 1 + 1.5 + 1.5 + 5 = 9.
            double width = PlateStartWidth;
            if (IsBracketBolted())
            {
                width += BracketSpaH / 2 + BracketLeH + SupportPlate.Section.bf / 2;
            }
            else
            {
                // Welded: start width plus setback.
                width += PlateSetback;
            }
            return width;
        }

        // distance x coordinate for Tee front view
        private double GetTeeFrontViewDistanceXToConnectorTw()
        {
            // Distance from the tee's edge to the near face of its web.
            return BracketSupport.b / 2 - Section.tw / 2;
        }

        // bolted bolts start point in front view
        private MathExtensions.XYZ.xyz GetFrontDimensionBoltedStartPoint()
        {
            // Plate: the first bolt column sits half a spacing left of centre. Both cases put the
            // first row one vertical edge distance below the top edge.
            if (IsBracketPlate())
            {
                return new MathExtensions.XYZ.xyz(-BracketSpaH / 2, BracketLength / 2 - BracketLeV);
            }
            else
            {
                // Tee: the first bolt column is one edge distance in from the left flange edge.
                return new MathExtensions.XYZ.xyz(-(BracketSupport.b / 2 - BracketLeH), BracketLength / 2 - BracketLeV);
            }
        }

        // Y coordinate of top support side initial bolt
        private double GetTopSupportSideInitialYToInitialBolts()
        {
            // A plate bracket offsets the bolts by the flange width less half the bolted band; a
            // tee centres them at half the flange width.
            if (IsBracketPlate())
            {
                return BracketSupport.b - GetBracketSupportPlateWidth() / 2;
            }
            return BracketSupport.b / 2;
        }

        // draw setback dimension in top view of plate
        private void DrawPlateDimensionTopViewSetback(Drawing.Dxf.IDxf Dxf)
        {
            // Base point at the support face (tp) and half the support width. The measure runs
            // down by the setback and is offset 7 in.
            Drawing.Dxf.RDimensionValues dim = new Drawing.Dxf.RDimensionValues(
                Dxf,
                GetCompleteCommandID(11),
                BracketSupport.tp,
                GetSupportSectionBf() / 2);
            dim.DrawInY(
                -PlateSetback,
                7 * GlobalUnitSystem.Length.In,
                OnDxfVariable,
                Location,
                82);
        }

        // draw space bracket/support dims in top view of tee
        private void DrawTeeDimensionTopViewSpaH(Drawing.Dxf.IDxf Dxf)
        {
            // Starts one edge distance inside the half-width and measures one spacing downward,
            // offset beyond the tee depth.
            Drawing.Dxf.RDimensionValues dim = new Drawing.Dxf.RDimensionValues(
                Dxf,
                GetCompleteCommandID(12),
                BracketSupport.tp,
                BracketSupport.b / 2 - BracketLeH);
            dim.DrawInY(
                -BracketSpaH,
                Section.d + 2 * GlobalUnitSystem.Length.In,
                OnDxfVariable,
                Location,
                26);
        }

        // draw leh dims in top view of tee
        private void DrawTeeDimensionTopViewLeH(Drawing.Dxf.IDxf Dxf)
        {
            // Measures the edge distance up from the tee's lower edge; drawn without a variable
            // binding.
            Drawing.Dxf.RDimensionValues dim = new Drawing.Dxf.RDimensionValues(
                Dxf,
                GetCompleteCommandID(13),
                BracketSupport.tp,
                -BracketSupport.b / 2);
            // The offset is negative, so it sits on the opposite side to the spacing dimension.
            dim.DrawInY(BracketLeH, -(Section.d + 8 * GlobalUnitSystem.Length.In));
        }

        // draw tee length dims in lateral view of tee
        private void DrawTeeDimensionLateralViewTeeLength(Drawing.Dxf.IDxf Dxf)
        {
            Drawing.Dxf.RDimensionValues dim = new Drawing.Dxf.RDimensionValues(
                Dxf,
                GetCompleteCommandID(14),
                Section.d,
                BracketLength / 2);
            // The bolted tee length dimension has no variable binding; the welded one is bound.
            if (IsBracketBolted())
            {
                dim.DrawInY(-BracketLength, 5 * GlobalUnitSystem.Length.In);
            }
            else
            {
                dim.DrawInY(-BracketLength, 5 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 51);
            }
        }

        // draw plate thickness dims in lateral view of plate
        private void DrawPlateDimensionLateralViewThickness(Drawing.Dxf.IDxf Dxf)
        {
            // Thickness measured leftward from the plate's outer face at the lower end of the
            // bracket.
            Drawing.Dxf.RDimensionValues dim = new Drawing.Dxf.RDimensionValues(
                Dxf,
                GetCompleteCommandID(15),
                PlateThickness,
                -BracketLength / 2);
            dim.DrawInX(-PlateThickness, 5 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 77);
        }

        // weld details for tee front view
        private void DrawWeldTeeFrontViewTeeWeld(Drawing.Dxf.IDxf Dxf)
        {
            // The frame moves to the tee's centre before the support weld and the fillet symbol
            // are drawn.
            Dxf.PushMatrix();
            Dxf.Translate(BracketSupport.b / 2, 0);
            dxfWeldedForGeneralSupportFrontal(Dxf, BracketSupport, 2, false);
            // The fillet symbol's leader runs from the origin to a point 4 in across and 5 in up.
            dxfWeldFilletBasic(
                Dxf,
                new MathExtensions.XYZ.xyz[]
                {
                    MathExtensions.XYZ.xyz.ZERO,
                    new MathExtensions.XYZ.xyz(4 * GlobalUnitSystem.Length.In, 5 * GlobalUnitSystem.Length.In)
                },
                Location,
                37,
                2);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Offset equals the welded plate's front-view origin, so the weld sits at the plate's
        /// support edge.
        /// </summary>
        private void DrawWeldTeeFrontViewPlateWeld(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(SupportPlate.Section.bf / 2 - PlateSetback, 0);
            dxfWeldedForGeneralSupportFrontal(Dxf, BracketSupport, 2, false);
            Dxf.PopMatrix();
        }

        // plate front view dims for width
        private void DrawPlateDimensionFrontViewValuesWidth(Drawing.Dxf.IDxf Dxf)
        {
            // Starts at the total width and measures back by the plate width only, e.g. total 12.5
            // and width 8 span 12.5 to 4.5, leaving out the bolted band.
            Drawing.Dxf.RDimensionValues dim = new Drawing.Dxf.RDimensionValues(
                Dxf,
                GetCompleteCommandID(16),
                GetBracketPlateWidthTotal(),
                BracketLength / 2);
            dim.DrawInX(-PlateWidth, -8 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 79);
        }

        // plate front view dims for start width
        private void DrawPlateDimensionFrontViewValuesStartWidth(Drawing.Dxf.IDxf Dxf)
        {
            // In the untranslated frame, starting at half the support width plus the start width
            // and measuring that start width back.
            Drawing.Dxf.RDimensionValues dim = new Drawing.Dxf.RDimensionValues(
                Dxf,
                GetCompleteCommandID(17),
                GetSupportSectionBf() / 2 + PlateStartWidth,
                -BracketLength / 2);
            dim.DrawInX(-PlateStartWidth, 3 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 80);
        }

        // plate front view dims for length (bolted and welded)
        private void DrawPlateDimensionFrontViewValuesLength(Drawing.Dxf.IDxf Dxf)
        {
            // Length runs up the full bracket from its lower end at the plate's far edge.
            Drawing.Dxf.RDimensionValues dim = new Drawing.Dxf.RDimensionValues(
                Dxf,
                GetCompleteCommandID(18),
                GetBracketPlateWidthTotal(),
                -BracketLength / 2);
            if (IsBracketBolted())
            {
                dim.DrawInY(BracketLength, -8 * GlobalUnitSystem.Length.In);
            }
            else
            {
                dim.DrawInY(BracketLength, -8 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 78);
            }
        }

        // plate front view dims for start length
        private void DrawPlateDimensionFrontViewValuesStartLength(Drawing.Dxf.IDxf Dxf)
        {
            // Base is start length below the top, so the dimension ends at the top edge.
            Drawing.Dxf.RDimensionValues dim = new Drawing.Dxf.RDimensionValues(
                Dxf,
                GetCompleteCommandID(19),
                GetBracketPlateWidthTotal(),
                BracketLength / 2 - PlateStartLength);
            dim.DrawInY(PlateStartLength, -5 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 81);
        }

        // plate front view dims for welded length
        private void DrawPlateDimensionFrontViewValuesWeldLength(Drawing.Dxf.IDxf Dxf)
        {
            // Measures the horizontal fillet length leftward from its end, with the weld label as
            // prefix text.
            Drawing.Dxf.RDimensionValues dim = new Drawing.Dxf.RDimensionValues(
                Dxf,
                GetCompleteCommandID(20),
                HorizontalFilletsLength,
                -BracketLength / 2);
            dim.PreText = GetWeldLengthLabel();
            dim.DrawInX(-HorizontalFilletsLength, 8 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 83);
        }

        // draw bolts at support side for bolted bracket in front view
        private void DrawDxfFrontSupportSideBolts(Drawing.Dxf.IDxf Dxf)
        {
            // PushAll/PopAll enclose both the translations and the Disable call.
            Dxf.PushAll();
            Dxf.Translate(BracketSupport.b / 2, 0);
            Dxf.Disable(DxfDrawing.EElement.eBorders);
            if (IsBracketPlate())
            {
                // A plate bracket moves further by half the gap between flange width and bolted
                // band, centring the bolts on the band.
                Dxf.Translate((BracketSupport.b - GetBracketSupportPlateWidth()) / 2, 0);
            }
            this.dxfBoltsForGeneralSupport(Dxf, BracketSupport, ViewType.Front);
            Dxf.PopAll();
        }

        // no beam side in top view
        protected override void DrawDxfTopBeamSide(Drawing.Dxf.IDxf Dxf)
        {
        }

        /// <summary>
        /// Plate and tee each get their own top dimensions.
        /// </summary>
        protected override void DrawDxfTopDimension(Drawing.Dxf.IDxf Dxf)
        {
            if (IsBracketPlate())
            {
                DrawPlateDimensionTopView(Dxf);
            }
            else
            {
                DrawTeeDimensionTopView(Dxf);
            }
        }

        protected override void DrawDxfTopPlate(Drawing.Dxf.IDxf Dxf)
        {
            if (IsBracketPlate())
            {
                DrawPlateTopView(Dxf);
            }
            else
            {
                DrawTeeTopView(Dxf);
            }
        }

        // bolts at support side in top view
        protected override void DrawDxfTopSupportSide(Drawing.Dxf.IDxf Dxf)
        {
            // Welded brackets have no top-view bolts, so nothing is pushed or drawn.
            if (!IsBracketBolted())
            {
                return;
            }
            Dxf.PushAll();
            // Borders are disabled for tee bolts only.
            if (IsBracketTee())
            {
                Dxf.Disable(DxfDrawing.EElement.eBorders);
            }
            // Y offset from GetTopSupportSideInitialYToInitialBolts puts the first bolt row.
            Dxf.Translate(0, GetTopSupportSideInitialYToInitialBolts());
            this.dxfBoltsForGeneralSupport(Dxf, BracketSupport, ViewType.Top);
            Dxf.PopAll();
        }

        // no beam side in front view
        protected override void DrawDxfFrontBeamSide(Drawing.Dxf.IDxf Dxf)
        {
        }

        /// <summary>
        /// Plates get their outline dimensions; any bolted bracket, plate or tee, also gets the
        /// bolt info with the bolt count nrow × ncol.
        /// </summary>
        protected override void DrawDxfFrontDimension(Drawing.Dxf.IDxf Dxf)
        {
            if (IsBracketPlate())
            {
                DrawPlateDimensionFrontView(Dxf);
            }
            if (IsBracketBolted())
            {
                dxfBoltedSupportInfo(
                    Dxf,
                    GetFrontDimensionBoltedStartPoint(),
                    -7 * GlobalUnitSystem.Length.In,
                    5 * GlobalUnitSystem.Length.In,
                    BracketNrow * BracketNcol);
            }
        }

        protected override void DrawDxfFrontPlate(Drawing.Dxf.IDxf Dxf)
        {
            if (IsBracketPlate())
            {
                DrawPlateFrontView(Dxf);
            }
            else
            {
                DrawTeeFrontView(Dxf);
            }
        }

        /// <summary>
        /// Bolted brackets show support bolts; welded ones show welds instead.
        /// </summary>
        protected override void DrawDxfFrontSupportSide(Drawing.Dxf.IDxf Dxf)
        {
            if (IsBracketBolted())
            {
                DrawDxfFrontSupportSideBolts(Dxf);
            }
            else
            {
                DrawWeldTeeFrontView(Dxf);
            }
        }

        // no beam side in lateral view
        protected override void DrawDxfLateralBeamSide(Drawing.Dxf.IDxf Dxf)
        {
        }

        /// <summary>
        /// Branches on IsBracketTee, unlike the plate-first checks elsewhere.
        /// </summary>
        protected override void DrawDxfLateralDimension(Drawing.Dxf.IDxf Dxf)
        {
            if (IsBracketTee())
            {
                DrawTeeDimensionLateralView(Dxf);
            }
            else
            {
                DrawPlateDimensionLateralView(Dxf);
            }
        }

        protected override void DrawDxfLateralPlate(Drawing.Dxf.IDxf Dxf)
        {
            if (IsBracketPlate())
            {
                DrawPlateLateralView(Dxf);
            }
            else
            {
                DrawTeeLateralView(Dxf);
            }
        }

        /// <summary>
        /// Lateral bolts are drawn without a frame change.
        /// </summary>
        protected override void DrawDxfLateralSupportSide(Drawing.Dxf.IDxf Dxf)
        {
            if (IsBracketBolted())
            {
                dxfBoltsForGeneralSupport(Dxf, BracketSupport, ViewType.Lateral);
            }
        }

        /// <summary>
        /// The bracket reports no vertical eccentricity.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        /// <summary>
        /// Both plates go straight to the base constructor.
        /// </summary>
        public TBracketConnectorDXF(Plates.TGenericPlate BeamPlate, Plates.TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }

        /// <summary>
        /// Only a plate bracket on the left side is mirrored; the translation by the support depth
        /// before the flip sets where the mirrored drawing lands.
        /// </summary>
        public override void DrawDxfTopView(
            Drawing.Dxf.IDxf Dxf,
            bool IncludeSupportSide,
            bool IncludeBeamSide)
        {
            if (IsBracketTee() || !BracketLeftSide)
            {
                base.DrawDxfTopView(Dxf, IncludeSupportSide, IncludeBeamSide);
                return;
            }
            Dxf.PushMatrix();
            Dxf.Translate(-SupportPlate.Section.d, 0);
            Dxf.FlipHorizontal();
            base.DrawDxfTopView(Dxf, IncludeSupportSide, IncludeBeamSide);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Overloads fill the missing flags with true.
        /// </summary>
        public void DrawDxfTopView(Drawing.Dxf.IDxf Dxf, bool IncludeSupportSide)
        {
            DrawDxfTopView(Dxf, IncludeSupportSide, true);
        }

        public void DrawDxfTopView(Drawing.Dxf.IDxf Dxf)
        {
            DrawDxfTopView(Dxf, true);
        }

        /// <summary>
        /// Mirrored the same way as the top view.
        /// </summary>
        public override void DrawDxfLateralView(Drawing.Dxf.IDxf Dxf)
        {
            if (IsBracketTee() || !BracketLeftSide)
            {
                base.DrawDxfLateralView(Dxf);
                return;
            }
            Dxf.PushMatrix();
            Dxf.Translate(-SupportPlate.Section.d, 0);
            Dxf.FlipHorizontal();
            base.DrawDxfLateralView(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The front view flips without a translation, unlike the top and lateral views.
        /// </summary>
        public override void DrawDxfFrontView(Drawing.Dxf.IDxf Dxf)
        {
            if (IsBracketTee() || !BracketLeftSide)
            {
                base.DrawDxfFrontView(Dxf);
                return;
            }
            Dxf.PushMatrix();
            Dxf.FlipHorizontal();
            base.DrawDxfFrontView(Dxf);
            Dxf.PopMatrix();
        }
    }
}
