/*
 * Draws the DXF views of a bolted connector at a hollow-section brace end. The lateral view's
 * plates, welds, bolts and dimensions are picked by switching on the connection type. A front
 * detail is added only for tee types built up from plates. Front- and top-view hooks draw nothing.
 * Every drawing step brackets its translations in PushAll/PopAll or PushMatrix/PopMatrix, so one
 * part's offset never carries into the next. Sizes come from DrawingInfo and from members of
 * BoltedRoundPlateConnector, such as BoltedLength, LeH and CoverPlatesSpliceGap, so this class
 * keeps no state of its own.
 */
namespace SteelFrameConnectionElements.Connector
{
    using System;
    using General.Core.Drawing;
    using MathExtensions.XYZ;
    using SteelFrameConnectionElements.Drawing.Dxf;
    using SteelFrameConnectionElements.Plates;
    using Bentley.Structural.Units;

    /// <summary>
    /// Overrides the base view hooks and keeps no fields; all geometry is read from DrawingInfo and
    /// the base class each time a view is drawn.
    /// </summary>
    public class BoltedRoundPlateConnectorDXF : BoltedRoundPlateConnector
    {
        /// <summary>
        /// Scales the bolted plate length by 1.5, e.g. a 200 plate gives 300.
        /// </summary>
        private double GetViewCenterPosition()
        {
            return DrawingInfo.BoltedPlateLength * 1.50;
        }

        /// <summary>
        /// Draws two welds of MemberWeldLength, centred at MemberSetback plus half the weld length,
        /// one just outside each brace edge. With BraceWidth 100 and WeldSize 6, the first weld
        /// sits at +53 and the second, after moving down 106, at -53.
        /// </summary>
        private void DrawDxfWeldsLateral(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(DrawingInfo.MemberWeldLength / 2 + DrawingInfo.MemberSetback, 0);
            Dxf.Translate(0, (BraceWidth() + DrawingInfo.WeldSize) / 2);
            Dxf.cdxfWeld(DrawingInfo.MemberWeldLength, DrawingInfo.WeldSize);
            Dxf.Translate(0, -BraceWidth() - DrawingInfo.WeldSize);
            Dxf.cdxfWeld(DrawingInfo.MemberWeldLength, DrawingInfo.WeldSize);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the slotted plate shifted by its eccentricity. The welds are drawn only after
        /// PopAll, so they are measured from the unshifted origin.
        /// </summary>
        private void DrawDxfPlateLateral(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.ConnectorGeometry();
            Dxf.Translate(SlottedPlateLongitudinalEccentricity(), 0);
            Dxf.cdxfGeneralPlate(DrawingInfo.BoltedPlateLength, DrawingInfo.BoltedPlateWidth);
            Dxf.PopAll();

            DrawDxfWeldsLateral(Dxf);
        }

        /// <summary>
        /// Draws the slotted plate pushed past the bolted zone and splice gap, then the cover plate
        /// at its own eccentricity, then the welds shifted by the same amount as the slotted plate.
        /// </summary>
        private void DrawDxfSlottedWithCoverPlates(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.ConnectorGeometry();
            // E.g. eccentricity 50, BoltedLength 150 and splice gap 10 put the slotted plate's
            // centre at 210.
            Dxf.Translate(SlottedPlateLongitudinalEccentricity() + BoltedLength + CoverPlatesSpliceGap, 0);
            Dxf.cdxfGeneralPlate(DrawingInfo.BoltedPlateLength, DrawingInfo.BoltedPlateWidth);
            Dxf.PopAll();

            Dxf.PushAll();
            Dxf.ConnectorGeometry();
            Dxf.Translate(SlottedCoverPlateLongitudinalEccentricity(), 0);
            Dxf.cdxfGeneralPlate(GetBoltedCoverPlateLength(), DrawingInfo.BoltedPlateWidth);
            Dxf.PopAll();

            Dxf.PushMatrix();
            // This shift must match the slotted plate's extra offset so the welds stay on that
            // plate.
            Dxf.Translate(BoltedLength + CoverPlatesSpliceGap, 0);
            DrawDxfWeldsLateral(Dxf);
            Dxf.PopMatrix();

        }

        /// <summary>
        /// Draws the tee flange, the tee stem and, in stiffener geometry, the cover plate. Each
        /// plate is placed by its centre, and no welds are drawn for this type.
        /// </summary>
        private void DrawDxfTeeWithCoverPlates(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.ConnectorGeometry();
            // Adding half the flange thickness puts the flange's near face at
            // ConnectedMemberSetback + BoltedLength + CoverPlatesSpliceGap.
            Dxf.Translate(ConnectedMemberSetback + BoltedLength + CoverPlatesSpliceGap + DrawingInfo.MemberConnectedThickness / 2, 0);
            Dxf.cdxfGeneralPlate(DrawingInfo.MemberConnectedThickness, DrawingInfo.BoltedPlateWidth);
            Dxf.PopAll();

            Dxf.PushAll();
            Dxf.ConnectorGeometry();
            // E.g. BoltedLength 150, setback 20 and gap 10 centre the 170-long stem at 95, so it
            // spans 10 to 180 and meets the flange face at 180.
            Dxf.Translate((BoltedLength + ConnectedMemberSetback) / 2 + CoverPlatesSpliceGap, 0);
            Dxf.cdxfGeneralPlate(BoltedLength + ConnectedMemberSetback, DrawingInfo.BoltedPlateWidth);
            Dxf.PopAll();


            Dxf.PushAll();
            Dxf.StiffenerGeometry();
            Dxf.Translate(SlottedCoverPlateLongitudinalEccentricity(), 0);
            Dxf.cdxfGeneralPlate(GetBoltedCoverPlateLength(), DrawingInfo.BoltedPlateWidth);
            Dxf.PopAll();
        }

        /// <summary>
        /// A rolled tee's stem length is section depth minus flange thickness, e.g. 200 - 15 = 185.
        /// A built-up tee uses the bolted plate length, and any other tee type throws.
        /// </summary>
        private double ConnectorLengthOnGusset()
        {
            switch (DrawingInfo.TeeConnectorType)
            {
                case EndTeeConnectorType.Rolled:
                    return DrawingInfo.TeeSection.d - DrawingInfo.TeeSection.tf;
                case EndTeeConnectorType.Builtup:
                    return DrawingInfo.BoltedPlateLength;
                default:
                    throw new System.InvalidOperationException("TeeConnectorType should be Rolled or builtup");
            }
        }

        /// <summary>
        /// The second Translate is relative to the first, so the stem ends against the flange face
        /// at TeeLongitudinalEccentricity. E.g. eccentricity 100 and thickness 20 centre the flange
        /// at 110, and a 185 stem then spans -85 to 100.
        /// </summary>
        private void DrawDxfTeeLateral(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.ConnectorGeometry();
            Dxf.Translate(TeeLongitudinalEccentricity() + DrawingInfo.MemberConnectedThickness / 2, 0);
            Dxf.cdxfGeneralPlate(DrawingInfo.MemberConnectedThickness, DrawingInfo.BoltedPlateWidth);

            // Fork-plate tees always use BoltedPlateLength; other tees go through
            // ConnectorLengthOnGusset, which throws unless the tee is rolled or built up.
            var LengthOnGusset = DrawingInfo.ConnectorType == HollowSectionEndConnectionType.TeeWithForkPlates ? DrawingInfo.BoltedPlateLength : ConnectorLengthOnGusset();
            Dxf.Translate(-LengthOnGusset / 2 - DrawingInfo.MemberConnectedThickness / 2, 0);
            Dxf.cdxfGeneralPlate(LengthOnGusset, DrawingInfo.BoltedPlateWidth);
            Dxf.PopAll();
        }

        /// <summary>
        /// Returns zero, so the lateral dimensions drawn by the base class are not shifted.
        /// </summary>
        private double LateralDimensionOffset() { return 0; }

        /// <summary>
        /// Only the slotted types get a size description, built from the plate length, the width
        /// and GussetConnectedThickness; every other type gets an empty string.
        /// </summary>
        private string GetPlateDescription()
        {
            switch (DrawingInfo.ConnectorType)
            {
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return PlateTools.BuildPlateDescription(DrawingInfo.BoltedPlateLength, DrawingInfo.BoltedPlateWidth, DrawingInfo.GussetConnectedThickness);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Front detail: the flange is drawn across the top, with the stem or fork plates hanging
        /// below it. Moving down by (BoltedPlateLength + flange thickness)/2 makes their tops touch
        /// the flange's underside.
        /// </summary>
        private void DrawDetailConnector(IDxf Dxf)
        {
            if (DrawingInfo.ConnectorType == HollowSectionEndConnectionType.TeeWithForkPlates)
            {
                Dxf.PushAll();
                Dxf.ConnectorGeometry();
                Dxf.cdxfGeneralPlate(DrawingInfo.MemberConnectedLength, DrawingInfo.MemberConnectedThickness);
                // Fork plates sit one on each side of the support plate. With
                // GussetConnectedThickness 10 and tp 12 their centres are at -11 and +11, leaving
                // a 12 gap between their inner faces.
                Dxf.Translate(-(DrawingInfo.GussetConnectedThickness + GetSupportPlate().tp) / 2, -(DrawingInfo.BoltedPlateLength + DrawingInfo.MemberConnectedThickness) / 2);
                Dxf.cdxfGeneralPlate(DrawingInfo.GussetConnectedThickness, DrawingInfo.BoltedPlateLength);
                Dxf.Translate(DrawingInfo.GussetConnectedThickness + GetSupportPlate().tp, 0);
                Dxf.cdxfGeneralPlate(DrawingInfo.GussetConnectedThickness, DrawingInfo.BoltedPlateLength);
                Dxf.PopAll();
            }
            else
            {
                Dxf.PushAll();
                Dxf.ConnectorGeometry();
                Dxf.cdxfGeneralPlate(DrawingInfo.MemberConnectedLength, DrawingInfo.MemberConnectedThickness);
                Dxf.Translate(0, -(DrawingInfo.BoltedPlateLength + DrawingInfo.MemberConnectedThickness) / 2);
                Dxf.cdxfGeneralPlate(DrawingInfo.GussetConnectedThickness, DrawingInfo.BoltedPlateLength);
                Dxf.PopAll();

                if (DrawingInfo.ConnectorType == HollowSectionEndConnectionType.TeeWithCoverPlates)
                {
                    Dxf.PushAll();
                    Dxf.StiffenerGeometry();

                    // The cover plates must clear both stacks: the support plate plus the
                    // gusset-side filler, and the stem plus the brace-side filler. E.g. 12/2+8+0 =
                    // 14 against 10/2+8+2 = 15 takes 15, putting the plate centres at ±11 for
                    // 8-thick plates.
                    var CoverPlatesDistance = Math.Max(GetSupportPlate().tp / 2 + CoverPlatesThickness + GetFillerThicknessCoverPlatesGussetSide(),
                                                DrawingInfo.GussetConnectedThickness / 2 + CoverPlatesThickness + GetFillerThicknessCoverPlatesBraceSide());

                    Dxf.PushMatrix();
                    // Each cover plate starts MemberSetback below the flange's underside and is
                    // centred half its length further down.
                    Dxf.Translate(-CoverPlatesDistance + CoverPlatesThickness / 2, -DrawingInfo.MemberSetback - (GetBoltedCoverPlateLength() + DrawingInfo.MemberConnectedThickness) / 2);
                    Dxf.cdxfGeneralPlate(CoverPlatesThickness, GetBoltedCoverPlateLength());
                    Dxf.PopMatrix();

                    Dxf.PushMatrix();
                    Dxf.Translate(CoverPlatesDistance - CoverPlatesThickness / 2, -DrawingInfo.MemberSetback - (GetBoltedCoverPlateLength() + DrawingInfo.MemberConnectedThickness) / 2);
                    Dxf.cdxfGeneralPlate(CoverPlatesThickness, GetBoltedCoverPlateLength());
                    Dxf.PopMatrix();
                    Dxf.PopAll();

                }
            }

            // The first bolt group sits below the flange by half its thickness, the setback, the
            // end distance LeH and one bolted span.
            Dxf.PushMatrix();
            Dxf.Translate(0, -DrawingInfo.MemberConnectedThickness / 2 - DrawingInfo.MemberSetback - LeH - BoltedLongitudinalSpan());
            dxfRectangularBoltsBasic(Dxf, BoltsNCol, SpaH, Bolt.Diameter, GetBoltLength());
            Dxf.PopMatrix();

            if (DrawingInfo.ConnectorType == HollowSectionEndConnectionType.TeeWithCoverPlates)
            {
                Dxf.PushMatrix();
                // The second group for cover plates lies a further bolted span, two end distances
                // and the splice gap lower.
                Dxf.Translate(0, -DrawingInfo.MemberConnectedThickness / 2 - DrawingInfo.MemberSetback - LeH - 2 * BoltedLongitudinalSpan() - 2 * LeH - CoverPlatesSpliceGap);
                dxfRectangularBoltsBasic(Dxf, BoltsNCol, SpaH, Bolt.Diameter, GetBoltLength());
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Dimensions the flange thickness and length, the bolted length down from the flange's
        /// underside (IDs 2 to 4), and the stem or fork plate thickness at the bottom (ID 5).
        /// </summary>
        private void DrawDetailDim(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.ConnectorDimension();

            var RotorthogonalDimensionValuesY = new RDimensionValues(Dxf, GetCompleteDimensionID(2), -DrawingInfo.MemberConnectedLength / 2, -DrawingInfo.MemberConnectedThickness / 2);
            RotorthogonalDimensionValuesY.DrawInY(DrawingInfo.MemberConnectedThickness, (DrawingInfo.MemberConnectedLength) / 3);

            var RotorthogonalDimensionValuesX = new RDimensionValues(Dxf, GetCompleteDimensionID(3), -DrawingInfo.MemberConnectedLength / 2, DrawingInfo.MemberConnectedThickness / 2);
            RotorthogonalDimensionValuesX.DrawInX(DrawingInfo.MemberConnectedLength, (DrawingInfo.MemberConnectedLength) / 3);

            var RotorthogonalDimensionValuesBoltedLength = new RDimensionValues(Dxf, GetCompleteDimensionID(4), DrawingInfo.GussetConnectedThickness / 2, -DrawingInfo.MemberConnectedThickness / 2);
            // The negative length makes this dimension run downward from the flange's underside.
            RotorthogonalDimensionValuesBoltedLength.DrawInY(-DrawingInfo.BoltedPlateLength, (DrawingInfo.MemberConnectedLength));

            if (DrawingInfo.ConnectorType == HollowSectionEndConnectionType.TeeWithForkPlates)
            {
                // Starts at the outer face of the left fork plate: -(G+tp)/2 - G/2 = -G - tp/2.
                var ror = new RDimensionValues(Dxf, GetCompleteDimensionID(5), -DrawingInfo.GussetConnectedThickness - GetSupportPlate().tp / 2, -DrawingInfo.MemberConnectedThickness / 2 - DrawingInfo.BoltedPlateLength);
                ror.DrawInX(DrawingInfo.GussetConnectedThickness, -DrawingInfo.GussetConnectedThickness * 4);
            }
            else
            {
                var RotorthogonalDimensionValuesTGussetHeight1 = new RDimensionValues(Dxf, GetCompleteDimensionID(5), -DrawingInfo.GussetConnectedThickness / 2, -DrawingInfo.MemberConnectedThickness / 2 - DrawingInfo.BoltedPlateLength);
                RotorthogonalDimensionValuesTGussetHeight1.DrawInX(DrawingInfo.GussetConnectedThickness, -DrawingInfo.GussetConnectedThickness * 4);
            }

            Dxf.PopMatrix();
        }

        /// <summary>
        /// Places the brace-side bolts past the bolted zone and splice gap, offset by
        /// BoltEdgeDistance. The first row sits LeV above the lower edge of a width centred on the
        /// axis.
        /// </summary>
        private void DrawBraceSideBoltsForCoverPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BoltedLength + CoverPlatesSpliceGap + BoltEdgeDistance(), LeV - GetWidth() / 2);
            dxfCircularBoltsBasic(Dxf, BoltsNRow, BoltsNCol, SpaV, SpaH, Bolt.Diameter);
            Dxf.PopMatrix();
        }


        /// <summary>
        /// E.g. a beam plate width b of 10 in gives 28 in + 6 in = 34 in; the inch is converted
        /// through GlobalUnitSystem.
        /// </summary>
        protected override double TitleVerticalOffset()
        {
            return 2.8 * BeamPlate.b + 6.0 * GlobalUnitSystem.Length.In;
        }

        protected override double GeConnectorVerticalEccentricity() { return 0; }

        /// <summary>
        /// The front-view hooks in this class draw nothing.
        /// </summary>
        protected override void DrawDxfFrontBeamSide(IDxf Dxf) { }

        protected override void DrawDxfFrontDimension(IDxf Dxf) { }

        protected override void DrawDxfFrontPlate(IDxf Dxf) { }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf) { }

        /// <summary>
        /// Both cover-plate types return the same title string. Any type not listed throws.
        /// </summary>
        protected override string ConnectorTitle()
        {
            switch (DrawingInfo.ConnectorType)
            {
                case HollowSectionEndConnectionType.Tee:
                    return LanguageStrings.LanguageReport.HollowSectionBoltedTeeConnection;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return LanguageStrings.LanguageReport.HollowSectionBoltedTeeForkedConnection;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return LanguageStrings.LanguageReport.HollowSectionBoltedTeeWithCoversConnection;
                case HollowSectionEndConnectionType.Slotted:
                    return LanguageStrings.LanguageReport.HollowSectionBoltedPlateConnection;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return LanguageStrings.LanguageReport.HollowSectionBoltedPlateForkedConnection;
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return LanguageStrings.LanguageReport.HollowSectionBoltedTeeWithCoversConnection;
                case HollowSectionEndConnectionType.Flattened:
                    return LanguageStrings.LanguageReport.HollowSectionBoltedFlattened;
                default:
                    throw new System.InvalidOperationException("Not supported connector, should be Tee or Sloted");
            }
        }

        /// <summary>
        /// Flattened draws nothing here, and values not listed throw. Although the default label
        /// comes before the Flattened case, C# still matches the Flattened case.
        /// </summary>
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            switch (DrawingInfo.ConnectorType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    DrawDxfTeeLateral(Dxf);
                    break;
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    DrawDxfPlateLateral(Dxf);
                    break;
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    DrawDxfSlottedWithCoverPlates(Dxf);
                    break;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    DrawDxfTeeWithCoverPlates(Dxf);
                    break;
                default:
                    throw new System.InvalidOperationException("Not supported connector, should be Tee or Sloted");
                case HollowSectionEndConnectionType.Flattened:
                    break;
            }
        }

        /// <summary>
        /// Tee types return a positive bolted span, slotted types a negative end distance, and
        /// Flattened zero.
        /// </summary>
        protected override double BoltGroupDistanceToEdge()
        {
            switch (DrawingInfo.ConnectorType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return BoltedLongitudinalSpan();
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return -LeH;
                case HollowSectionEndConnectionType.Flattened:
                    return 0.0;
                default:
                    throw new System.InvalidOperationException("Not supported connector, should be Tee or Sloted");
            }
        }

        /// <summary>
        /// Draws the base dimensions first. Slotted types then get a plate leader (ID 1), a
        /// weld-group annotation and a weld-length dimension. For cover plates these move by the
        /// splice gap plus the bolted length, the same shift DrawDxfSlottedWithCoverPlates uses;
        /// tee types get only the base dimensions.
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(LateralDimensionOffset(), 0);
            base.DrawDxfLateralDimension(Dxf);
            Dxf.PopMatrix();


            switch (DrawingInfo.ConnectorType)
            {
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    Dxf.PushMatrix();
                    Dxf.cdxfLeaderHyphen(GetCompleteDimensionID(1), new xyz(0, 0, 0), DrawingInfo.BoltedPlateWidth, -DrawingInfo.BoltedPlateWidth, OnDxfVariable, new int[] { Location, Location }, new int[] { 237, 236 }, GetPlateDescription());
                    Dxf.PopMatrix();
                    break;
            }

            Dxf.PushMatrix();
            switch (DrawingInfo.ConnectorType)
            {
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    var AntecedentArray000 = new xyz[2];
                    // The first point is the weld midpoint on the brace's upper edge, where
                    // DrawDxfWeldsLateral places the upper weld.
                    AntecedentArray000[0] = new xyz(DrawingInfo.MemberSetback + DrawingInfo.MemberWeldLength / 2, BraceWidth() / 2);
                    AntecedentArray000[1] = new xyz(DrawingInfo.BoltedPlateWidth, DrawingInfo.BoltedPlateWidth);
                    var RAngularDimensionInfo000 = new TWeldsGroupDimBaseDXF(Dxf, OnDxfVariable, AntecedentArray000, 1, Location, 261);
                    RAngularDimensionInfo000.Draw();

                    // The weld-length dimension starts at MemberSetback, where the weld begins.
                    var Ror00 = new RDimensionValues(Dxf, GetCompleteDimensionID(5), DrawingInfo.MemberSetback, BraceWidth() / 2);
                    Ror00.DrawInX(DrawingInfo.MemberWeldLength, BraceWidth() / 2);
                    break;

                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    var AntecedentArray000c = new xyz[2];
                    AntecedentArray000c[0] = new xyz(DrawingInfo.MemberSetback + CoverPlatesSpliceGap + BoltedLength + DrawingInfo.MemberWeldLength / 2, BraceWidth() / 2);
                    AntecedentArray000c[1] = new xyz(DrawingInfo.BoltedPlateWidth / 2 + BoltedLength, DrawingInfo.BoltedPlateWidth);
                    var RAngularDimensionInfo000c = new TWeldsGroupDimBaseDXF(Dxf, OnDxfVariable, AntecedentArray000c, 1, Location, 261);
                    RAngularDimensionInfo000c.Draw();
                    var Ror00c = new RDimensionValues(Dxf, GetCompleteDimensionID(5), DrawingInfo.MemberSetback + CoverPlatesSpliceGap + BoltedLength, BraceWidth() / 2);
                    Ror00c.DrawInX(DrawingInfo.MemberWeldLength, BraceWidth() / 2);
                    break;
            }
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf) { }

        /// <summary>
        /// Draws the base bolts, then adds the brace-side group only for the two cover-plate types.
        /// </summary>
        protected override void DrawLateralViewBolts(IDxf Dxf)
        {
            base.DrawLateralViewBolts(Dxf);

            switch (ConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    break;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    DrawBraceSideBoltsForCoverPlate(Dxf);
                    break;
                case HollowSectionEndConnectionType.Flattened:
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Negative, e.g. LeH 40 and span 150 give -190, which places the cover-plate bolt group
        /// back from the splice.
        /// </summary>
        protected override double BoltEdgeDistance()
        {
            return -LeH - BoltedLongitudinalSpan();
        }

        /// <summary>
        /// Calls the base class's beam-side lateral drawing, bypassing this class's own override.
        /// </summary>
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            base.DrawDxfLateralBeamSide(Dxf);
        }

        /// <summary>
        /// The top-view hooks in this class draw nothing.
        /// </summary>
        protected override void DrawDxfTopSupportSide(IDxf Dxf) { }

        protected override void DrawDxfTopPlate(IDxf Dxf) { }

        protected override void DrawDxfTopDimension(IDxf Dxf) { }

        protected override void DrawDxfTopBeamSide(IDxf Dxf) { }

        /// <summary>
        /// Draws only for tee types whose tee is built up. It moves down three plate widths, writes
        /// the title, moves a further 8 in, then draws the connector and its dimensions in the same
        /// frame so they line up.
        /// </summary>
        protected override void DrawDxfDetail(IDxf Dxf)
        {
            switch (DrawingInfo.ConnectorType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    break;
                default:
                    return;
            }
            if (DrawingInfo.TeeConnectorType != EndTeeConnectorType.Builtup)
                return;
            Dxf.PushMatrix();
            Dxf.Translate(0, -DrawingInfo.BoltedPlateWidth * 3);
            Dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
            Dxf.dxfMainTitleViews(LanguageStrings.LanguageDXF.FrontViewTitle);
            Dxf.Translate(0, -8.0 * GlobalUnitSystem.Length.In);
            DrawDetailConnector(Dxf);
            DrawDetailDim(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Passes the beam plate, support plate and brace rotation straight to the base
        /// constructor.
        /// </summary>
        public BoltedRoundPlateConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate, double BraceRotation) : base(BeamPlate, SupportPlate, BraceRotation)
        {
        }
    }
}
