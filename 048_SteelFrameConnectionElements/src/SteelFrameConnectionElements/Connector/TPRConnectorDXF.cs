/*
 * Draws the DXF top, front and lateral views of a partially restrained connector (angle or tee)
 * joining a beam to its support, with bolts, welds, dimensions and leaders. The class fills the
 * base class's protected drawing hooks. Each hook branches on connector type and on whether the
 * beam side is bolted or welded, then calls private helpers that read only inherited geometry
 * properties. Most helpers draw one half and get the mirrored half by flipping the transform and
 * redrawing. Every PushMatrix is paired with a PopMatrix in the same method, so each helper leaves
 * the caller's transform unchanged.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Keeps no state of its own. Every dimension, count and flag comes from the TPRConnector base.
    /// Dimension command ids are passed through GetCompleteCommandID so that ids differ per
    /// Location.
    /// </summary>
    public class TPRConnectorDXF : TPRConnector
    {
        //Top: a distance between the centroid of beam and the centroid of connector's piece to connect with support (support angle o section T stem)
        private double GetDistanceTopConnector()
        {
            // Angle: half the beam depth plus the outstanding leg, e.g. BeamSectionD 20 and b 4
            // give 14. Tee: half the depth plus (bf + tw) / 2, e.g. bf 8 and tw 0.5 give 10 + 4.25
            // = 14.25. Front-view dimensions and leaders are placed relative to this height.
            return BeamSectionD / 2 + (PRConnectorTypeExtension.IsAngleConnector(PRConnectorType) ? PRConnectorSupport.b : (GetSecionTee().bf + GetSecionTee().tw) / 2);
        }

        private ConnectionDesignFramework.Database.Section GetSecionTee()
        {
            return PRConnectorSectionTee;
        }

        private int GetCompleteCommandID(int Id)
        {
            // Command IDs are shifted by Location, so the same dimension id is offset per
            // connector location.
            return Id + Location;
        }

        /// <summary>
        /// Drives most branches below. When the beam side is not bolted, it is drawn as welded,
        /// with a weld symbol and setback dimension instead of bolts and bolt spacings.
        /// </summary>
        public override bool IsBeamSideBolted()
        {
            return PRConnectorBeam.PlateType == ConnectionTypes.Bolted;
        }

        //Validation of properties (when there's four bolts)
        private bool IsValidBeamFourBolts()
        {
            // Needs both a bolted beam side and more than two bolt columns. Only then are the
            // outer bolt pairs at SpaH2 drawn and dimensioned on the beam side.
            return PRConnectorBeam.PlateType == ConnectionTypes.Bolted && this.PRConnectorBeamNcol > 2;
        }

        private bool IsValidSupportFourBolts()
        {
            // Unlike the beam-side check, this one does not depend on the connection type. The
            // support side is always drawn with bolts.
            return PRConnectorSupportNcol > 2;
        }

        /// <summary>
        /// Function that valid if the beam dimension LeH is correct
        /// </summary>
        private bool IsValidBeamDimensionLeH()
        {
            // Rebuilds the connector length from the bolt layout: two edge distances plus the
            // inner spacing, plus two outer spacings when there are outer bolts. Example: LeH 1.5,
            // SpaH 5 and SpaH2 3 give 3 + 5 + 6 = 14. A length of 14 passes, within the
            // MathEx.ZERO tolerance.
            double Total = 2 * PRConnectorBeamLeH + PRConnectorBeamSpaH;

            if (IsValidBeamFourBolts())
                Total += 2 * PRConnectorBeamSpaH2;

            // Used to decide whether the LeH dimension is drawn as an editable, command-linked
            // dimension (true) or as a plain one.
            return (Math.Abs(PRConnectorLength - Total) < MathEx.ZERO);
        }

        /// <summary>
        /// Function that valid if the support dimension LeH is correct
        /// </summary>
        private bool IsValidSupportDimensionLeH()
        {
            // Same length check as the beam side but with the support bolt layout. The same
            // PRConnectorLength must match both layouts for both LeH dimensions to be editable.
            double Total = 2 * PRConnectorSupportLeH + PRConnectorSupportSpaH;

            if (IsValidSupportFourBolts())
                Total += 2 * PRConnectorSupportSpaH2;

            return (Math.Abs(PRConnectorLength - Total) < MathEx.ZERO);
        }

        private bool IsValidWeldsBeamArrange()
        {
            // Weld-size leaders and the weld setback dimension are drawn only for angle connectors
            // whose beam-side fillet arrangement is Full. Tees and any other arrangement return
            // false.
            if (!PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
                return false;

            if (WeldsBeamArrange != FilletArrangeType.Full)
                return false;

            return true;
        }

        //MomentsAngleTopView
        private void DrawPlateTopView(IDxf Dxf)
        {
            //->Column Plate
            Dxf.PushMatrix();
            // The plate is drawn centred on the origin, so shifting by half its width puts one
            // edge at x = 0 and the other at x = PRConnectorBeam.b.
            Dxf.Translate(PRConnectorBeam.b / 2, 0);
            Dxf.cdxfGeneralPlate(PRConnectorBeam.b, PRConnectorLength, PRConnectorBeam.tp, false);
            Dxf.PopMatrix();
        }
        private void DrawMomentAngleTopView(IDxf Dxf)
        {
            DrawPlateTopView(Dxf);
        }

        //MomentsTeeTopView
        private void DrawMomentTeeTopView(IDxf Dxf)
        {

            // When the tee is shorter than its beam-side width (e.g. length 8, width 10), a
            // trapeze cannot be drawn narrowing from the length to the width. The plain plate
            // outline is drawn instead. The tolerance keeps equal values out of this branch.
            if (PRConnectorLength + MathEx.ZERO < PRConnectorWidthBeamSide)
            {
                DrawPlateTopView(Dxf);
                return;
            }

            //->Tee column
            Dxf.PushMatrix();
            // Draws the tee's support-side part as a band tp wide along the full connector length,
            // starting at x = 0.
            Dxf.Translate(PRConnectorSupport.tp / 2, 0);
            Dxf.cdxfGeneralPlate(PRConnectorSupport.tp, PRConnectorLength, 0.0, false);
            Dxf.PopMatrix();

            //->Trapeze
            Dxf.PushMatrix();
            // The trapeze starts where that band ends and spans the remaining beam.b - tp. It
            // tapers from PRConnectorLength at the support to PRConnectorWidthBeamSide at the
            // beam.
            Dxf.Translate(PRConnectorSupport.tp, 0);
            Dxf.dxfTrapecio(PRConnectorLength, PRConnectorWidthBeamSide, (PRConnectorBeam.b - PRConnectorSupport.tp));
            Dxf.PopMatrix();
        }

        //WeldedTopView
        private xyz GetWeldedTopViewCommonPoint()
        {
            // Shared end point of the weld symbol and both weld-size leaders: 7 in past the plate
            // edge and 2 in below the beam flange's edge at -BeamSectionBf / 2.
            return new xyz(PRConnectorBeam.b + 7 * GlobalUnitSystem.Length.In, -(BeamSectionBf / 2 + 2 * GlobalUnitSystem.Length.In), 0);
        }

        private xyz GetWeldedTopViewStartPoint()
        {
            return new xyz(PRConnectorBeam.b, 0, 0);
        }

        private double GetWeldedTopViewSizeWeldLength()
        {
            // Weld length along the beam side: the plate width minus both setbacks. Example: b 6,
            // Setback 0.5 and WeldSetback 0.5 give 5. DrawWeldedTopView skips the leaders when
            // this is below MathEx.ZERO.
            return PRConnectorBeam.b - BeamPlate.Setback - WeldSetback;
        }

        private void DrawWeldedTopViewLeaderInTop(IDxf Dxf)
        {
            // Starts at the middle of the weld run on the top edge (x = b - 2.5 for the example
            // above). It bends 2 in beyond the plate edge before running to the common point.
            xyz PointStart = new xyz(PRConnectorBeam.b - GetWeldedTopViewSizeWeldLength() / 2, PRConnectorLength / 2);
            xyz Point2 = new xyz(PRConnectorBeam.b, PRConnectorLength / 2 + 2 * GlobalUnitSystem.Length.In);

            Dxf.cdxfLeader(new xyz[] { PointStart, Point2, GetWeldedTopViewCommonPoint() });
        }

        private void DrawWeldedTopViewLeaderInBottom(IDxf Dxf)
        {
            // Mirror image of the top leader, on the bottom edge at y = -PRConnectorLength / 2. It
            // ends at the same common point, so both leaders meet the one weld symbol.
            xyz PointStart = new xyz(PRConnectorBeam.b - GetWeldedTopViewSizeWeldLength() / 2, -PRConnectorLength / 2);
            xyz Point2 = new xyz(PRConnectorBeam.b, -(PRConnectorLength / 2 + 2 * GlobalUnitSystem.Length.In));

            Dxf.cdxfLeader(new xyz[] { PointStart, Point2, GetWeldedTopViewCommonPoint() });
        }

        private void DrawWeldedTopView(IDxf Dxf)
        {
            //->Weld type
            DrawCompoundDXF SDrawNewStyle = new DrawCompoundDXF(Dxf, OnDxfVariable);
            // The weld symbol is drawn before the checks below, so it appears even when the size
            // leaders are skipped.
            SDrawNewStyle.dxfWeldFilletBasic(new xyz[] { GetWeldedTopViewStartPoint(), GetWeldedTopViewCommonPoint() }, Location, 11, 2);

            if (!IsValidWeldsBeamArrange())
                return;

            if (GetWeldedTopViewSizeWeldLength() < MathEx.ZERO)
                return;

            // The attribute push/pop pair limits SetWeldedProperties to the two leaders. Later
            // drawing keeps the attributes it had before.
            Dxf.PushAttrib();
            SDrawNewStyle.SetWeldedProperties();

            //->Size of weld for the user
            DrawWeldedTopViewLeaderInTop(Dxf);
            DrawWeldedTopViewLeaderInBottom(Dxf);
            Dxf.PopAttrib();
        }

        //DrawMomentAngleLateralView
        private void DrawMomentAngleLateralViewAngleInTop(IDxf Dxf)
        {
            //->Angle
            Dxf.PushMatrix();
            // Moves to the top face of the beam, so the angle sits on the top flange.
            // DrawMomentAngleLateralViewAngleInBottom reuses this through a vertical flip for the
            // bottom flange.
            Dxf.Translate(0, BeamSectionD / 2);
            Dxf.dxfAngleL(PRConnectorBeam.b, PRConnectorSupport.b, PRConnectorBeam.tp, PRConnectorBeam.b, 0.0);
            Dxf.PopMatrix();
        }

        private void DrawMomentAngleLateralViewAngleInBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Flipping before calling the top helper mirrors its translation to -BeamSectionD / 2.
            // The same code then draws the bottom angle.
            Dxf.FlipVertical();
            DrawMomentAngleLateralViewAngleInTop(Dxf);
            Dxf.PopMatrix();
        }

        private void DrawMomentAngleLateralView(IDxf Dxf)
        {
            DrawMomentAngleLateralViewAngleInTop(Dxf);
            DrawMomentAngleLateralViewAngleInBottom(Dxf);
        }

        //DrawMomentTeeLateralView
        private void DrawMomentTeeLateralViewSectionTeeTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Raises the tee by half its stem thickness above the beam's top face, so the stem's
            // centre line is at (BeamSectionD + tw) / 2. Adding MathEx.ZERO to d only nudges the
            // depth value passed to the drawing call.
            Dxf.Translate(0, (BeamSectionD + PRConnectorSectionTee.tw) / 2);
            DxfTeeConnector.dxfStandardTee(Dxf, PRConnectorSectionTee, PRConnectorSectionTee.d + MathEx.ZERO);
            Dxf.PopMatrix();
        }
        private void DrawMomentTeeLateralView(IDxf Dxf)
        {
            DrawMomentTeeLateralViewSectionTeeTop(Dxf);
            Dxf.PushMatrix();
            // Mirrors the top tee to the bottom flange. The flip is undone before returning.
            Dxf.FlipVertical();
            DrawMomentTeeLateralViewSectionTeeTop(Dxf);
            Dxf.PopMatrix();
        }

        //DrawMomentAngleFrontView
        private void DrawMomentAngleFrontViewPlateInTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Places the support leg's centre at half its width above the beam's top face.
            // Rotating 90 degrees turns the plate, which is drawn b by length, to stand in the
            // front view.
            Dxf.Translate(0, (BeamSectionD + PRConnectorSupport.b) / 2);
            Dxf.Rotate(90.0);
            Dxf.cdxfGeneralPlate(PRConnectorSupport.b, PRConnectorLength, PRConnectorSupport.tp, false);
            Dxf.PopMatrix();
        }

        private void DrawMomentAngleFrontViewPlateInBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawMomentAngleFrontViewPlateInTop(Dxf);
            Dxf.PopMatrix();
        }

        private void DrawMomentAngleFrontView(IDxf Dxf)
        {
            //->Plate of the angle
            DrawMomentAngleFrontViewPlateInTop(Dxf);
            DrawMomentAngleFrontViewPlateInBottom(Dxf);
        }

        //DrawMomentTeeFrontView
        private void DrawMomentTeeFrontViewPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Both outlines share this centre line: the stem (tw thick) and the flange band
            // (PRConnectorSupport.b). They are drawn on top of each other at the same origin.
            Dxf.Translate(0, (BeamSectionD + PRConnectorSectionTee.tw) / 2);
            Dxf.cdxfGeneralPlate(PRConnectorLength, PRConnectorSectionTee.tw, 0.0, false);
            Dxf.cdxfGeneralPlate(PRConnectorLength, PRConnectorSupport.b, 0.0, false);
            Dxf.PopMatrix();
        }

        private void DrawMomentTeeFrontView(IDxf Dxf)
        {
            //->Plate of the tee
            DrawMomentTeeFrontViewPlate(Dxf);

            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawMomentTeeFrontViewPlate(Dxf);
            Dxf.PopMatrix();
        }

        //DrawLeaderBoltInfoFrontView
        private double GetLeaderBoltInfoFrontViewDistanceX()
        {
            // Fixed horizontal leader run of 7 in, used by both bolt-info leaders. They negate it,
            // so the run goes to the left.
            return 7 * GlobalUnitSystem.Length.In;
        }
        private double GetLeaderBoltInfoFrontViewDistanceY()
        {
            // Vertical leader rise. The support leader uses twice this value, which keeps its text
            // clear of the beam leader's.
            return (PRConnectorSupport.b / 2);
        }

        private double GetLeaderBoltInfoFrontViewPositionXForBoltBeam()
        {
            // X of the outermost beam-side bolt from the centre line. Example: SpaH 5 gives 2.5,
            // or 5.5 when there are outer bolts with SpaH2 3. Callers negate it to pick the
            // left-hand bolt.
            double X = PRConnectorBeamSpaH / 2;

            if (IsValidBeamFourBolts())
                X += PRConnectorBeamSpaH2;

            return X;
        }

        private void DrawLeaderBoltInfoFrontViewBoltBeamInfo(IDxf Dxf)
        {
            // Points at the outermost left bolt on the bottom flange's inner face (y = -D / 2 +
            // tf). The count passed is columns times rows, e.g. 4 × 2 = 8 bolts.
            dxfBoltedBeamInfo(Dxf,
                              new xyz(-GetLeaderBoltInfoFrontViewPositionXForBoltBeam(), -BeamSectionD / 2 + BeamSectionTf),
                              -GetLeaderBoltInfoFrontViewDistanceX(),
                              GetLeaderBoltInfoFrontViewDistanceY(),
                              PRConnectorBeamNcol * PRConnectorBeamNrow);
        }

        private double GetLeaderBoltInfoFrontViewPositionXForBoltSupport()
        {
            double X = PRConnectorSupportSpaH / 2;

            if (IsValidSupportFourBolts())
                X += PRConnectorSupportSpaH2;

            return X;
        }

        private void DrawLeaderBoltInfoFrontViewBoltSupportInfo(IDxf Dxf)
        {
            // Anchors at the support bolt line, GetDistanceTopConnector() - LeV. The count passed
            // is the support bolt columns times rows.
            dxfBoltedSupportInfo(Dxf,
                                 new xyz(-GetLeaderBoltInfoFrontViewPositionXForBoltSupport(), GetDistanceTopConnector() - PRConnectorSupportLeV),
                                 -GetLeaderBoltInfoFrontViewDistanceX(),
                                 GetLeaderBoltInfoFrontViewDistanceY() * 2,
                                 PRConnectorSupportNcol * PRConnectorSupportNrow);
        }

        private void DrawLeaderBoltInfoFrontView(IDxf Dxf)
        {
            // The beam-side leader is drawn only when beam bolts exist. The support-side leader is
            // always drawn.
            if(IsBeamSideBolted())
                DrawLeaderBoltInfoFrontViewBoltBeamInfo(Dxf);

            DrawLeaderBoltInfoFrontViewBoltSupportInfo(Dxf);
        }

        //DrawDxfFrontBeamSide
        private void DrawFrontBeamSideBolt(IDxf Dxf, double X, double Y)
        {
            Dxf.PushMatrix();
            Dxf.Translate(X, Y);
            // Turns the bolt so its length runs vertically, through the flange and the connector
            // leg, as seen in the front view.
            Dxf.Rotate(90.0);
            dxfRectangularBoltsBasic(Dxf, 1, 0.0, PRConnectorBeamBoltDiameter, PRConnectorBeamBoltLength);
            Dxf.PopMatrix();
        }

        private void DrawFrontBeamSideTwoBolts(IDxf Dxf, double X, double Y)
        {
            DrawFrontBeamSideBolt(Dxf, X, Y);

            Dxf.PushMatrix();
            // The horizontal flip mirrors the given negative X to the right side. One call
            // therefore draws a symmetric pair.
            Dxf.FlipHorizontal();
            DrawFrontBeamSideBolt(Dxf, X, Y);
            Dxf.PopMatrix();
        }

        private double GetFrontBeamSideBoltPositionY()
        {
            // Centre of a bolt of length L whose lower end sits at the flange underside, D / 2 -
            // tf. Example: D 20, L 3 and tf 0.75 give 10.75, so the bolt spans 9.25 to 12.25.
            return BeamSectionD / 2 + PRConnectorBeamBoltLength / 2 - BeamSectionTf;
        }

        private void DrawFrontBeamSideBoltsInTop(IDxf Dxf)
        {
            DrawFrontBeamSideTwoBolts(Dxf, -PRConnectorBeamSpaH / 2, GetFrontBeamSideBoltPositionY());

            if (IsValidBeamFourBolts())
                DrawFrontBeamSideTwoBolts(Dxf, -(PRConnectorBeamSpaH / 2 + PRConnectorBeamSpaH2), GetFrontBeamSideBoltPositionY());
        }

        private void DrawFrontBeamSideBoltsInBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The bottom-flange bolts are the top ones reflected about y = 0.
            Dxf.FlipVertical();
            DrawFrontBeamSideBoltsInTop(Dxf);
            Dxf.PopMatrix();
        }

        //DrawFrontDimension
        private void DrawFrontDimensionSupportDimensionSpaH(IDxf Dxf)
        {
            // Runs from -SpaH / 2 across the full inner spacing. Its -3 in offset puts the
            // dimension line on the other side from the SpaH2 dimension (+6 in).
            Dxf.dxfConnectionDim(OnDxfVariable,
                                 GetCompleteCommandID(207),
                                 Location,
                                 26,  //-> Max Id for command label
                                 new xyz(-PRConnectorSupportSpaH / 2, 0),
                                 new xyz(PRConnectorSupportSpaH, 0),
                                 -3 * GlobalUnitSystem.Length.In);
        }

        private void DrawFrontDimensionSupportDimensionSpaH2(IDxf Dxf)
        {
            if (!IsValidSupportFourBolts())
                return;

            Dxf.dxfConnectionDim(OnDxfVariable,
                                 GetCompleteCommandID(208),
                                 Location,
                                 27,  //-> Max Id for command label
                                 new xyz(-PRConnectorSupportSpaH / 2, 0),
                                 new xyz(-PRConnectorSupportSpaH2, 0),
                                 6 * GlobalUnitSystem.Length.In);
        }

        private double GetFrontDimensionSupportLeHPositionXForInitialBolt()
        {
            // X of the connector edge: half the inner spacing, plus the edge distance, plus SpaH2
            // when there are outer bolts. Example: 2.5 + 1.5 + 3 = 7, which equals
            // PRConnectorLength / 2 when the 14 check passes.
            double X = PRConnectorSupportSpaH / 2 + PRConnectorSupportLeH;

            if (IsValidSupportFourBolts())
                X += PRConnectorSupportSpaH2;

            return X;
        }

        private void DrawFrontDimensionSupportLeH(IDxf Dxf)
        {
            double Offset = 9 * GlobalUnitSystem.Length.In;
            // The dimension starts at that edge and runs -LeH back to the outermost bolt.
            RDimensionValues DrawDimensionLeH = new RDimensionValues(Dxf, GetCompleteCommandID(98), GetFrontDimensionSupportLeHPositionXForInitialBolt(), 0);

            if (IsValidSupportDimensionLeH())
                DrawDimensionLeH.DrawInX(-PRConnectorSupportLeH, -Offset, OnDxfVariable, Location, 29);
            else
                DrawDimensionLeH.DrawInX(-PRConnectorSupportLeH, -Offset);
        }

        private void DrawFrontDimensionSupportLeV(IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable,
                                 GetCompleteCommandID(209),
                                 Location,
                                 28,  //-> Max Id for command label
                                 new xyz(-PRConnectorLength / 2, 0),
                                 new xyz(0, -PRConnectorSupportLeV),
                                 5 * GlobalUnitSystem.Length.In);
        }

        private void DrawFrontDimensionConnectorLength(IDxf Dxf)
        {
            // Drawn at the connector's top height, GetDistanceTopConnector(), starting from the
            // left end.
            RDimensionValues DimConnectorLength = new RDimensionValues(Dxf,
                                                                       GetCompleteCommandID(99),
                                                                       -PRConnectorLength / 2,
                                                                       GetDistanceTopConnector());

            // Tees get the editable, label-linked length dimension. Angles get a plain one.
            if (!PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
                DimConnectorLength.DrawInX(PRConnectorLength, 5 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 51);
            else
                DimConnectorLength.DrawInX(PRConnectorLength, 5 * GlobalUnitSystem.Length.In);
        }

        //DrawDxfFrontSupportSide
        private void DrawFrontSupportSideBolt(IDxf Dxf, double X, double Y)
        {
            Dxf.PushMatrix();
            Dxf.Translate(X, Y);
            // In the front view the support bolts are seen end-on, so a single circle (1 by 1,
            // zero spacing) is drawn at the translated point.
            dxfCircularBoltsBasic(Dxf, 1, 1, 0.0, 0.0, PRConnectorSupportBoltDiameter);
            Dxf.PopMatrix();
        }

        private void DrawFrontSupportSideTwoBolts(IDxf Dxf, double X, double Y)
        {
            DrawFrontSupportSideBolt(Dxf, X, Y);

            Dxf.PushMatrix();
            Dxf.FlipHorizontal();
            DrawFrontSupportSideBolt(Dxf, X, Y);
            Dxf.PopMatrix();
        }

        private double GetFrontSupportSideBoltPositionY()
        {
            // Angle: the support bolt line is LeV below the leg's top, giving D / 2 + b - LeV
            // (e.g. 10 + 4 - 1.5 = 12.5). Tee: it is measured from the centre line (tw + b) / 2
            // above the beam face instead.
            double Y = BeamSectionD / 2 - PRConnectorSupportLeV;

            if (PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
                Y += PRConnectorSupport.b;
            else
                Y += (PRConnectorSectionTee.tw + PRConnectorSupport.b) / 2;

            return Y;
        }

        private void DrawFrontSupportSideBoltsInTop(IDxf Dxf)
        {
            DrawFrontSupportSideTwoBolts(Dxf, -PRConnectorSupportSpaH / 2, GetFrontSupportSideBoltPositionY());

            // Adds the outer support bolt pair when there are more than two support columns.
            if (IsValidSupportFourBolts())
                DrawFrontSupportSideTwoBolts(Dxf, -(PRConnectorSupportSpaH / 2 + PRConnectorSupportSpaH2), GetFrontSupportSideBoltPositionY());
        }

        private void DrawFrontSupportSideBoltsInBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawFrontSupportSideBoltsInTop(Dxf);
            Dxf.PopMatrix();
        }

        //DrawLateralBeamSide
        private void DrawLateralBeamSideBolts(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Moves to the beam bolt line, LeV in from the plate's outer edge, on the top flange's
            // face.
            Dxf.Translate(PRConnectorBeam.b - PRConnectorBeamLeV, BeamSectionD / 2);
            // The second shift centres the bolt so it reaches tf down through the flange, as in
            // GetFrontBeamSideBoltPositionY.
            Dxf.Translate(0, PRConnectorBeamBoltLength / 2 - BeamSectionTf);
            Dxf.Rotate(90.0);
            // Draws PRConnectorBeamNrow bolts spaced SpaV apart along the row direction. The
            // 90-degree rotation maps that row direction onto the beam axis.
            dxfRectangularBoltsBasic(Dxf,
                                     PRConnectorBeamNrow,
                                     PRConnectorBeamSpaV,
                                     PRConnectorBeamBoltDiameter,
                                     PRConnectorBeamBoltLength);
            Dxf.PopMatrix();
        }

        //DrawLateralDimension
        private void DrawLateralDimensionBeamSpaV(IDxf Dxf)
        {
            // With fewer than two rows there is no row spacing to dimension.
            if (PRConnectorBeamNrow < 2)
                return;

            // Starts at the bolt row nearest the plate edge, on the connector's top surface (beam
            // face plus plate thickness).
            xyz Position = new xyz(PRConnectorBeam.b - PRConnectorBeamLeV, BeamSectionD / 2 + PRConnectorBeam.tp); //->DIMENSION Y dimension N rows bolts

            Dxf.dxfConnectionDim(OnDxfVariable,
                                 GetCompleteCommandID(210),
                                 Location,
                                 1, //-> Max Id for command label
                                 Position,
                                 new xyz(-PRConnectorBeamSpaV, 0),
                                 6 * GlobalUnitSystem.Length.In);
        }

        private void DrawLateralDimensionBeamLeV(IDxf Dxf)
        {
            // Same start point as the SpaV dimension, but it measures +LeV out to the plate edge
            // on the opposite offset side (-3 in).
            xyz Position = new xyz(PRConnectorBeam.b - PRConnectorBeamLeV, BeamSectionD / 2 + PRConnectorBeam.tp); //->DIMENSION Y dimension N rows bolts

            Dxf.dxfConnectionDim(OnDxfVariable,
                                 GetCompleteCommandID(211),
                                 Location,
                                 4, //-> Max Id for command label
                                 Position,
                                 new xyz(PRConnectorBeamLeV, 0),
                                 -3 * GlobalUnitSystem.Length.In);
        }

        private Int32 GetLateralDimensionConnectorSection()
        {
            // Returns one of two label ids by connector type. It is passed with 54 as the label
            // pair of the section/material leader.
            return PRConnectorTypeExtension.IsAngleConnector(PRConnectorType) ? 57 : 58; //section angle
        }

        private void DrawLateralDimensionConnectorLeaderSecMat(IDxf Dxf)
        {
            // The leader starts at the bottom connector's outer corner and is offset 4 in right
            // and 5 in down.
            xyz BeamConnectorPoint = new xyz(PRConnectorBeam.b, -(BeamSectionD / 2 + PRConnectorBeam.tp));
            xyz PointOffset = new xyz(4 * GlobalUnitSystem.Length.In, -5 * GlobalUnitSystem.Length.In);

            Dxf.cdxfLeaderHyphen(GetCompleteCommandID(2), BeamConnectorPoint, PointOffset.x, PointOffset.y, OnDxfVariable, new int[2] { 0, 0 }, new int[2] { GetLateralDimensionConnectorSection(), 54 });
        }

        //DrawDxfLateralSupportSide
        private void DrawLateralSupportSideBolt(IDxf Dxf)
        {
            Dxf.PushMatrix();

            // Angle: the bolt sits LeV below the outstanding leg's top. Tee: it is measured from
            // the flange centre, (bf + tw) / 2, instead.
            if (PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
                Dxf.Translate(0, PRConnectorSupport.b - PRConnectorSupportLeV);
            else
                Dxf.Translate(0, (PRConnectorSectionTee.bf + PRConnectorSectionTee.tw) / 2 - PRConnectorSupportLeV);

            // One bolt per support row, drawn with zero spacing. The rows coincide in this view.
            dxfRectangularBoltsBasic(Dxf,
                                     PRConnectorSupportNrow,
                                     0.0,
                                     PRConnectorSupportBoltDiameter,
                                     PRConnectorSupportBoltLength);

            Dxf.PopMatrix();
        }

        private void DrawLateralSupportSideBoltTop(IDxf Dxf)
        {
            Dxf.PushMatrix();

            // Centres the bolt along its length so that its shank passes through the support leg
            // of thickness tp.
            Dxf.Translate(-PRConnectorSupportBoltLength / 2 + PRConnectorSupport.tp, BeamSectionD / 2);
            DrawLateralSupportSideBolt(Dxf);

            if (!PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
            {
                // Tees have bolts on both sides of the stem. After shifting by the plate
                // thickness, the flip mirrors the same bolt to the far side. The order matters
                // because the flip applies to the shifted frame.
                Dxf.Translate(0, PRConnectorBeam.tp);
                Dxf.FlipVertical();
                DrawLateralSupportSideBolt(Dxf);
            }

            Dxf.PopMatrix();
        }

        //DrawDxfTopBeamSide
        private void DrawTopBeamSideOneBoltsColumn(IDxf Dxf, double X, double Y)
        {
            Dxf.PushMatrix();
            Dxf.Translate(X, Y);
            // Draws one column of PRConnectorBeamNrow bolt circles, spaced SpaV apart, starting at
            // the given X.
            dxfCircularBoltsBasic(Dxf,
                                  1,
                                  PRConnectorBeamNrow,
                                  PRConnectorBeamSpaH,
                                  PRConnectorBeamSpaV,
                                  PRConnectorBeamBoltDiameter);
            Dxf.PopMatrix();
        }

        private void DrawDxfTopBeamSide_DrawTwoBolts(IDxf Dxf, double X, double Y)
        {
            DrawTopBeamSideOneBoltsColumn(Dxf, X, Y);
            Dxf.PushMatrix();
            // Mirrors the column across y = 0. This gives the matching bolts at -Y on the other
            // side of the beam web.
            Dxf.FlipVertical();
            DrawTopBeamSideOneBoltsColumn(Dxf, X, Y);
            Dxf.PopMatrix();
        }

        private double GetTopBeamSideInitialX()
        {
            // X of the innermost beam bolt row, so that the last row lands LeV from the outer
            // edge. Example: b 8, LeV 1.5, two rows with SpaV 3 give 8 - 4.5 = 3.5.
            return PRConnectorBeam.b - (PRConnectorBeamLeV + (PRConnectorBeamNrow - 1) * PRConnectorBeamSpaV);
        }

        //DrawTopDimension
        private void DrawTopDimensionBeamSpaH(IDxf Dxf)
        {
            // Starts at the outer plate edge, on the +SpaH / 2 bolt line, and measures SpaH down
            // to its mirror.
            xyz PointToInit = new xyz(PRConnectorBeam.b, PRConnectorBeamSpaH / 2); //->DIMENSION X beam bolt width
            Dxf.dxfConnectionDim(OnDxfVariable,
                                 GetCompleteCommandID(212),
                                 Location,
                                 2,  //-> Max Id for command label
                                 PointToInit,
                                 new xyz(0, -PRConnectorBeamSpaH),
                                 -3 * GlobalUnitSystem.Length.In);
        }

        private void DrawTopDimensionBeamSpaH2(IDxf Dxf)
        {
            if (!IsValidBeamFourBolts())
                return;

            // Measures from the lower inner bolt line further down by SpaH2, to the outer bolts.
            // The -8 in offset keeps it clear of the SpaH dimension's -3 in.
            xyz PointToInit = new xyz(PRConnectorBeam.b, -PRConnectorBeamSpaH / 2); //->DIMENSION X beam bolt width

            Dxf.dxfConnectionDim(OnDxfVariable,
                                 GetCompleteCommandID(213),
                                 Location,
                                 3,  //-> Max Id for command label
                                 PointToInit,
                                 new xyz(0, -PRConnectorBeamSpaH2),
                                 -8 * GlobalUnitSystem.Length.In);
        }

        private double GetTopBeamDimensionLeHPositionY()
        {
            // Y of the connector edge in the top view. It is built like the front-view LeH
            // position, e.g. 2.5 + 1.5 + 3 = 7.
            double Y = PRConnectorBeamSpaH / 2 + PRConnectorBeamLeH;

            if (IsValidBeamFourBolts())
                Y += PRConnectorBeamSpaH2;

            return Y;
        }

        private double GetTopBeamDimensionLeHDistanceTop()
        {
            double Dist = PRConnectorLength / 2;

            if (!PRConnectorTypeExtension.IsAngleConnector(PRConnectorType) && PRConnectorWidthBeamSide < PRConnectorLength)
                Dist = PRConnectorWidthBeamSide / 2;

            return Dist;
        }

        private void DrawTopBeamDimensionLeH(IDxf Dxf)
        {
            double Offset = 8 * GlobalUnitSystem.Length.In;
            RDimensionValues DrawDimensionLeH = new RDimensionValues(Dxf, GetCompleteCommandID(100), PRConnectorBeam.b, GetTopBeamDimensionLeHPositionY());

            // Editable form only when the beam layout adds up to PRConnectorLength, mirroring
            // DrawFrontDimensionSupportLeH.
            if (IsValidBeamDimensionLeH())
                DrawDimensionLeH.DrawInY(-PRConnectorBeamLeH, Offset, OnDxfVariable, Location, 5);
            else
                DrawDimensionLeH.DrawInY(-PRConnectorBeamLeH, Offset);
        }

        private xyz GetTopDimensionStartPointForWeldSetback()
        {
            // Starts at the beam setback on the lower connector edge. DrawDxfTopDimension measures
            // WeldSetback from here along x.
            return new xyz(BeamPlate.Setback, -PRConnectorLength / 2, 0);
        }

        //DrawDxfTopSupportSide
        private void DrawTopSupportSideOneBoltsColumn(IDxf Dxf, double X, double Y)
        {
            Dxf.PushMatrix();
            Dxf.Translate(X, Y);
            // Support bolts lie along the view plane in the top view, so each one is drawn as a
            // single rectangle.
            dxfRectangularBoltsBasic(Dxf, 1, 0.0, PRConnectorSupportBoltDiameter, PRConnectorSupportBoltLength);
            Dxf.PopMatrix();
        }

        private void DrawTopSupportSideTwoBoltsColumn(IDxf Dxf, double X, double Y)
        {
            DrawTopSupportSideOneBoltsColumn(Dxf, X, Y);
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawTopSupportSideOneBoltsColumn(Dxf, X, Y);
            Dxf.PopMatrix();
        }

        private double GetTopSupportSideInitialX()
        {
            // X of the support bolt's centre, from half the bolt length and the support plate
            // thickness.
            return PRConnectorSupportBoltLength / 2 - SupportPlate.tp;
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            // Welded beam sides have no beam bolts in the front view.
            if (!IsBeamSideBolted())
                return;

            DrawFrontBeamSideBoltsInTop(Dxf);
            DrawFrontBeamSideBoltsInBottom(Dxf);
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            //->Top
            Dxf.PushMatrix(); //->Change perspective is Top (Default is Bottom)
            // Flips and lifts the frame to the connector's top edge, so the support dimensions are
            // drawn above the beam. The pop returns to the unflipped frame before the bolt-info
            // leaders are drawn.
            Dxf.FlipVertical();
            Dxf.Translate(0, GetDistanceTopConnector());

            DrawFrontDimensionSupportDimensionSpaH(Dxf);                   
            DrawFrontDimensionSupportDimensionSpaH2(Dxf);                  
            DrawFrontDimensionSupportLeH(Dxf);                             
            DrawFrontDimensionSupportLeV(Dxf);                             
            
            Dxf.PopMatrix();

            //->Allways in Bottom is the reference info
            DrawLeaderBoltInfoFrontView(Dxf);

            // The connector length is dimensioned here only when there are no beam bolts.
            // Otherwise the bolt dimensions already locate the connector.
            if (!IsBeamSideBolted())
                DrawFrontDimensionConnectorLength(Dxf);
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            if (PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
                DrawMomentAngleFrontView(Dxf);
            else
                DrawMomentTeeFrontView(Dxf);
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            //->In Top
            DrawFrontSupportSideBoltsInTop(Dxf);

            // Tees also carry bolts in the flange half on the far side of the stem. Translating by
            // BeamSectionD + tw and then flipping reflects the top bolts across the tee centre
            // line at (BeamSectionD + tw) / 2.
            if (!PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
            {
                Dxf.PushMatrix();
                Dxf.Translate(0, BeamSectionD + PRConnectorSectionTee.tw);
                Dxf.FlipVertical();
                DrawFrontSupportSideBoltsInTop(Dxf);
                Dxf.PopMatrix();
            }

            //->In Bottom
            DrawFrontSupportSideBoltsInBottom(Dxf);

            if (!PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
            {
                Dxf.PushMatrix();
                // Same reflection for the bottom tee, using the negated translation so the mirror
                // line is at -(BeamSectionD + tw) / 2.
                Dxf.Translate(0, -(BeamSectionD + PRConnectorSectionTee.tw));
                Dxf.FlipVertical();
                DrawFrontSupportSideBoltsInBottom(Dxf);
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            if (!IsBeamSideBolted())
                return;

            // Draws the top-flange bolt row. The flipped call below repeats it on the bottom
            // flange.
            DrawLateralBeamSideBolts(Dxf);

            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawLateralBeamSideBolts(Dxf);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            // Spacing and edge dimensions exist only for beam bolts. The section leader is drawn
            // for welded connectors too.
            if (IsBeamSideBolted())
            {
                DrawLateralDimensionBeamSpaV(Dxf);                     
                DrawLateralDimensionBeamLeV(Dxf);
            }

            DrawLateralDimensionConnectorLeaderSecMat(Dxf);
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            if (PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
                DrawMomentAngleLateralView(Dxf);
            else
                DrawMomentTeeLateralView(Dxf);
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            // The top call covers the upper connector. The vertical flip repeats everything,
            // including the tee's second bolt, for the lower one.
            DrawLateralSupportSideBoltTop(Dxf);

            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawLateralSupportSideBoltTop(Dxf);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            if (!IsBeamSideBolted())
            {
                // Welded beam sides show the weld symbol and size leaders instead of bolts.
                DrawWeldedTopView(Dxf);
                return;
            }

            // Inner bolts at ±SpaH / 2. Each call draws a full column of rows on both sides of y =
            // 0.
            DrawDxfTopBeamSide_DrawTwoBolts(Dxf, GetTopBeamSideInitialX(), PRConnectorBeamSpaH / 2);

            if (IsValidBeamFourBolts())
                DrawDxfTopBeamSide_DrawTwoBolts(Dxf, GetTopBeamSideInitialX(), PRConnectorBeamSpaH / 2 + PRConnectorBeamSpaH2);
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            //->Check beam side is bolted
            if (IsBeamSideBolted())
            {
                DrawTopDimensionBeamSpaH(Dxf);
                DrawTopDimensionBeamSpaH2(Dxf);
                DrawTopBeamDimensionLeH(Dxf);
                return;
            }

            //->Check it is a valid state to drawn the wings of the visual representation of the size of the atachment welds
            if (!IsValidWeldsBeamArrange())
                return;

            //->Offset settback
            Dxf.dxfConnectionDim(OnDxfVariable,
                                 GetCompleteCommandID(214),
                                 Location,
                                 55,  //-> Max Id for command label                
                                 GetTopDimensionStartPointForWeldSetback(),
                                 new xyz(WeldSetback, 0),
                                 4 * GlobalUnitSystem.Length.In);  //-> offset
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            if (PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
                DrawMomentAngleTopView(Dxf);
            else
                DrawMomentTeeTopView(Dxf);
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            // Inner support bolt pair at ±SpaH / 2. The outer pair follows SpaH2 further out when
            // there are more than two support columns.
            DrawTopSupportSideTwoBoltsColumn(Dxf, GetTopSupportSideInitialX(), PRConnectorSupportSpaH / 2);

            if (IsValidSupportFourBolts())
                DrawTopSupportSideTwoBoltsColumn(Dxf,
                                                 GetTopSupportSideInitialX(),
                                                 PRConnectorSupportSpaH / 2 + PRConnectorSupportSpaH2);
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            // No vertical eccentricity is applied for this connector.
            return 0;
        }

        /// <summary>
        /// Only forwards both plates to the base class. All geometry used by the drawing methods is
        /// read from the inherited properties.
        /// </summary>
        public TPRConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }
    }
}
