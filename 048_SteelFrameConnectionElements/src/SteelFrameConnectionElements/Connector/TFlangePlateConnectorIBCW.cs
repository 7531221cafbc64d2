/*
 * Builds the 3D drawing and report lengths for a flange-plate connection where the top and bottom
 * plates sit between the flanges of a supporting beam and are either bolted or welded to the
 * supported beam. The plate width is the clear depth between the support flanges. The drawing
 * methods place the plates, the support-side fillet welds and the beam-side bolts or welds, each
 * inside its own PushMatrix/PopMatrix pair so that one piece's transforms never carry into the
 * next. Report lengths depend on whether each plate is bolted and on WeldsBeamArrangeF.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;
using System;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// ConnectionType: TFlangePlate
    /// Support.Type: Beam
    /// Support.Plate.Type: Welded
    /// Beam.Type: Beam
    /// Beam.Plate.Type: Welded or Bolted
    /// Beam.Plate.ConcurrentType: Concurrent
    /// </summary>
    public abstract class TFlangePlateConnectorIBCW : TFlangePlateConnectorBaseDxf
    {
        #region attributes

        /// <summary>
        /// The drawing code reads the size fields below, not these weld objects.
        /// </summary>
        private Weld FColumnWebWeld;
        private double FColumnWebWeldSize;
        private Weld FBottomColumnWebWeld;
        private double FBottomColumnWebWeldSize;
        #endregion

        #region private methods

        /// <summary>
        /// Draws one web weld in a rotated frame. DrawSupportSide calls it twice, with Sign 1 for
        /// the top plate and -1 for the bottom one.
        /// </summary>
        private void DrawSupportSideDrawWebWeld(Id3d d3d, double PlateThickness, double Sign, bool IsTopFlangeWeld)
        {
            d3d.PushMatrix();
            // The 90° turn about Y lays the fillet across the support web. The pop at the end
            // undoes it for the caller.
            d3d.RotateAboutY(90);

            // Both branches use the same geometry: a fillet spanning the support web thickness T,
            // centred on zero, at height Sign*(d+t)/2. That height is the mid-thickness of the
            // plate. For example, d 400 and t 20 give y = ±210. Only the weld size differs between
            // the branches.
            if (IsTopFlangeWeld)
                d3d.DrawFilletWeld(new xyz(-SupportPlate.Section.T / 2, Sign * (GetBeamSection().d + PlateThickness) / 2),
                    new xyz(SupportPlate.Section.T / 2, Sign * (GetBeamSection().d + PlateThickness) / 2),
                    FColumnWebWeldSize, PlateThickness,
                    Transformer);
            else
                d3d.DrawFilletWeld(new xyz(-SupportPlate.Section.T / 2, Sign * (GetBeamSection().d + PlateThickness) / 2),
                    new xyz(SupportPlate.Section.T / 2, Sign * (GetBeamSection().d + PlateThickness) / 2),
                    FBottomColumnWebWeldSize, PlateThickness,
                    Transformer);

            d3d.PopMatrix();
        }
        #endregion
        #region protected methods

        /// <summary>
        /// The bottom plate width is the clear depth between the support flanges, d - 2*tf. For
        /// example, d 400 and tf 20 give 360. The top plate uses the same value.
        /// </summary>
        protected override double GetGeometricBottomFlangePlateWidth()
        {
            return SupportPlate.Section.d - 2 * SupportPlate.Section.tf;
        }

        protected override double GetGeometricTopFlangePlateWidth()
        {
            return SupportPlate.Section.d - 2 * SupportPlate.Section.tf;
        }

        protected override void DrawFlangePlates(Id3d d3d)
        {
            // Offset is how far the support flange extends past the web on one side, (bf - tw)/2.
            // For example, bf 200 and tw 10 give 95. It extends the drawn plate into the support.
            double offset = ((SupportPlate.Section.bf) - SupportPlate.Section.tw) / 2;
            // The top plate's type decides the layout of both plates.
            if (GetTopFlangePlateBeam().PlateType == ConnectionTypes.Welded)
            {
                d3d.PushMatrix();
                if (WeldsBeamArrangeF == FilletArrangeType.Lateral)
                {
                    // Dividing by CosSlope keeps the plate centred on the flange's mid-thickness
                    // when the beam is sloped. The rotation that follows tilts the plate to the
                    // slope.
                    d3d.Translate(0, 0.5 * (BeamPlate.Section.d + TopFlangePlateThickness) / CosSlope());
                    d3d.RotateAboutZ(SlopeAngle);
                    // With the lateral arrangement, the trapezoid covers the whole
                    // TopFlangePlateLength as a single piece.
                    d3d.DrawSlantedTrapecio(SupportPlate.Section.d - 2 * SupportPlate.Section.tf, TopFlangePlateWidth, offset, TopFlangePlateLength,
                        TopFlangePlateThickness, SkewAngle, HorizontalEccentricity);
                }
                else
                {
                    d3d.Translate(0, 0.5 * (BeamPlate.Section.d + TopFlangePlateThickness) / CosSlope());
                    d3d.RotateAboutZ(SlopeAngle);
                    // For other arrangements, the trapezoid stops at the weld setback, and a box
                    // of length TopFlangePlateLength + offset completes the plate.
                    d3d.DrawSlantedTrapecio(SupportPlate.Section.d - 2 * SupportPlate.Section.tf, TopFlangePlateWidth, offset, TopFlangePlateWeldSetback,
                        TopFlangePlateThickness, SkewAngle, HorizontalEccentricity);
                    d3d.DrawSlantedBox(TopFlangePlateWidth, TopFlangePlateThickness, TopFlangePlateLength + offset, 0, SkewAngle);
                }
                d3d.PopMatrix();

                d3d.PushMatrix();
                // The bottom plate mirrors the top one with a negative offset. It is always drawn
                // as trapezoid plus box.
                d3d.Translate(0, -0.5 * (BeamPlate.Section.d + BottomFlangePlateThickness) / CosSlope());
                d3d.RotateAboutZ(SlopeAngle);
                d3d.DrawSlantedTrapecio(SupportPlate.Section.d - 2 * SupportPlate.Section.tf, BottomFlangePlateWidth, offset, BottomFlangePlateWeldSetback,
                    BottomFlangePlateThickness, SkewAngle, HorizontalEccentricity);
                d3d.DrawSlantedBox(BottomFlangePlateWidth, BottomFlangePlateThickness, BottomFlangePlateLength + offset, 0, SkewAngle);
                d3d.PopMatrix();
            }
            else
            {
                // Bolted plates are drawn as a single trapezoid of full length, top and bottom.
                d3d.PushMatrix();
                d3d.Translate(0, 0.5 * (BeamPlate.Section.d + TopFlangePlateThickness) / CosSlope());
                d3d.RotateAboutZ(SlopeAngle);
                d3d.DrawSlantedTrapecio(SupportPlate.Section.d - 2 * SupportPlate.Section.tf, TopFlangePlateWidth, offset, TopFlangePlateLength,
                    TopFlangePlateThickness, SkewAngle, HorizontalEccentricity);
                d3d.PopMatrix();

                d3d.PushMatrix();
                d3d.Translate(0, -0.5 * (BeamPlate.Section.d + BottomFlangePlateThickness) / CosSlope());
                d3d.RotateAboutZ(SlopeAngle);
                d3d.DrawSlantedTrapecio(SupportPlate.Section.d - 2 * SupportPlate.Section.tf, BottomFlangePlateWidth, offset, BottomFlangePlateLength,
                    BottomFlangePlateThickness, SkewAngle, HorizontalEccentricity);
                d3d.PopMatrix();
            }
        }
        #endregion
        protected override void DrawSupportSide(Id3d d3d)
        {
            // The web welds come first; each restores the matrix itself, so the flange welds start
            // from the same origin.
            DrawSupportSideDrawWebWeld(d3d, TopFlangePlateThickness, 1, true);
            DrawSupportSideDrawWebWeld(d3d, BottomFlangePlateThickness, -1, false);
            d3d.PushMatrix();
            // The frame moves to the inner face of one support flange (-d/2 + tf) at the top of
            // the beam. It then tilts by the slope and shifts by t/2*tan(slope), so the weld meets
            // the plate's sloped edge.
            d3d.RotateAboutX(90);
            d3d.Translate(0, -SupportPlate.Section.d / 2 + SupportPlate.Section.tf, -BeamPlate.Section.d / 2 / CosSlope());
            d3d.RotateAboutY(SlopeAngle);
            d3d.Translate(TopFlangePlateThickness / 2 * SinSlope() / CosSlope(), 0, 0);
            d3d.DrawWeldFillet(SupportWeldSize, (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2, TopFlangePlateThickness, false);
            // Moving across the clear depth and down one plate thickness, then turning 180° about
            // X, mirrors the frame. The second weld therefore lands on the opposite support
            // flange.
            d3d.Translate(0, SupportPlate.Section.d - 2 * SupportPlate.Section.tf, -TopFlangePlateThickness);
            d3d.RotateAboutX(180);
            d3d.DrawWeldFillet(SupportWeldSize, (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2, TopFlangePlateThickness, false);
            d3d.PopMatrix();
            d3d.PushMatrix();
            // The bottom welds repeat the top sequence. This first shift drops one bottom plate
            // thickness (scaled by 1/cos slope) so the welds sit on the plate's lower face.
            d3d.Translate(0, -BottomFlangePlateThickness / CosSlope(), 0);
            d3d.RotateAboutX(90);
            d3d.Translate(0, -SupportPlate.Section.d / 2 + SupportPlate.Section.tf, (BeamPlate.Section.d / 2) / CosSlope());
            d3d.RotateAboutY(SlopeAngle);
            d3d.Translate(BottomFlangePlateThickness / 2 * SinSlope() / CosSlope(), 0, 0);
            d3d.DrawWeldFillet(BottomSupportWeldSize, (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2, BottomFlangePlateThickness, false);
            d3d.Translate(0, SupportPlate.Section.d - 2 * SupportPlate.Section.tf, -BottomFlangePlateThickness);
            d3d.RotateAboutX(180);
            d3d.DrawWeldFillet(BottomSupportWeldSize, (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2, BottomFlangePlateThickness, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Everything here is drawn in a frame shifted by HorizontalEccentricity and turned by
        /// SkewAngle. The outer pop at the end removes both.
        /// </summary>
        protected override void DrawBeamSide(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, 0, HorizontalEccentricity);
            d3d.RotateAboutY(SkewAngle);
            double offset = ((SupportPlate.Section.bf) - SupportPlate.Section.tw) / 2;
            // The top plate's type decides whether both plates get bolts or welds.
            if (GetTopFlangePlateBeam().PlateType == ConnectionTypes.Bolted)
            {
                d3d.PushMatrix();
                d3d.Translate(0, BeamPlate.Section.d / 2 / CosSlope() + VerticalEccentricity, 0);
                d3d.RotateAboutX(-90);
                d3d.RotateAboutY(-SlopeAngle);
                // The first bolt line sits beyond the beam setback, the support overhang (divided
                // by CosSkew to follow the skew) and the edge distance. A slope correction of
                // t/2*tan(slope) is added. The frame then turns 90° so the bolt pattern lies along
                // the plate.
                d3d.Translate(BeamPlate.Setback + offset /
                    CosSkew() + TopFlangePlateDistToBeamEdge + TopFlangePlateThickness / 2 * SinSlope() / CosSlope(), -FlangePlateBeamSpaH / 2);
                d3d.RotateAboutZ(90);
                d3d.DrawBoltsAndWeldsFromInitialPoint(GetTopFlangePlateBeam(), false);
                d3d.PopMatrix();

                d3d.PushMatrix();
                d3d.RotateAboutX(90);
                d3d.Translate(0, 0, BeamPlate.Section.d / 2 / CosSlope());
                d3d.RotateAboutY(SlopeAngle);
                // The bottom bolts use the same start point, but the slope correction is
                // subtracted because this plate lies on the other face.
                d3d.Translate(BottomFlangePlateDistToBeamEdge + BeamPlate.Setback + offset / CosSkew() - BottomFlangePlateThickness / 2 * SinSlope() / CosSlope(), -FlangePlateBeamSpaH / 2);
                d3d.RotateAboutZ(90);
                d3d.DrawBoltsAndWeldsFromInitialPoint(GetBottomFlangePlateBeam(), false);
                d3d.PopMatrix();
            }
            else // If beam weld is welded
            {
                double FlangePlateFilletWeldLenght;
                double DistanceError = 0; // Necesary for weldsBeamArrangeF==Full . We draw two drowWeldFillet for this mode
                d3d.PushMatrix();
                // The lateral arrangement corrects the overhang for skew. Other arrangements use
                // it unskewed and record in DistanceError how far the plate runs past its weld
                // setback.
                if (WeldsBeamArrangeF == FilletArrangeType.Lateral)
                {
                    FlangePlateFilletWeldLenght = TopFlangePlateLength + (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2 / CosSkew();
                }
                else
                {
                    DistanceError = TopFlangePlateLength - TopFlangePlateWeldSetback;
                    FlangePlateFilletWeldLenght = TopFlangePlateLength + (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2;
                }
                d3d.Translate(0, BeamPlate.Section.d / 2 / CosSlope(), TopFlangePlateWidth / 2);
                d3d.RotateAboutY(90);
                d3d.RotateAboutX(-SlopeAngle);
                d3d.Translate(0, 0, FlangePlateFilletWeldLenght +
                    TopFlangePlateThickness / 2 * SinSlope() / CosSlope());
                // This is the end weld across the top plate's full width, placed at
                // FlangePlateFilletWeldLenght along the plate.
                d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize, TopFlangePlateWidth, 0, false);
                d3d.PopMatrix();

                d3d.PushMatrix();
                double FlangePlateWeldedLenght = (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2;
                d3d.Translate(0, -BeamPlate.Section.d / 2 / CosSlope(), BeamPlate.Section.bf / 2);
                d3d.RotateAboutZ(SlopeAngle);
                d3d.Translate(BottomFlangePlateWeldSetback + FlangePlateWeldedLenght, 0, 0);
                // The weld starts at setback + overhang, and the length terms reduce to
                // BottomFlangePlateLength - BottomFlangePlateWeldSetback. For example, length 300
                // and setback 100 give 200.
                d3d.DrawWeldFillet(BottomFlangePlateBeamWeldSize, FlangePlateWeldedLenght + BottomFlangePlateLength -
                    (BottomFlangePlateWeldSetback + FlangePlateWeldedLenght), BeamPlate.Section.bf, true);
                d3d.PopMatrix();

                d3d.PushMatrix();
                d3d.Translate(0, BeamPlate.Section.d / 2 / CosSlope(), TopFlangePlateWidth / 2);
                d3d.RotateAboutZ(SlopeAngle);
                d3d.Translate(FlangePlateFilletWeldLenght - DistanceError, 0);

                // For a non-lateral arrangement, a longitudinal top weld of length DistanceError
                // ends at the end weld. With the lateral arrangement, DistanceError stays 0 and
                // nothing is drawn. A setback at or beyond the plate length also draws nothing.
                if (DistanceError > 0)
                {
                    d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize, DistanceError, TopFlangePlateWidth, true);
                }
                d3d.PopMatrix();
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// This connector always reports the beam as outside the support.
        /// </summary>
        protected override bool GetIsBeamInsideSupport()
        {
            return false;
        }

        public TFlangePlateConnectorIBCW(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }

        /// <summary>
        /// The weld between the web of the beam and the column
        /// </summary>
        /// <remarks>It is the weld fitted by the user, not the final one</remarks>
        public Weld ColumnWebWeld
        {
            get { return FColumnWebWeld; }
            set { FColumnWebWeld = value; }
        }

        /// <summary>
        /// The weld between the web of the beam and the column
        /// </summary>
        /// <remarks>It is the weld fitted by the user, not the final one</remarks>
        public Weld BottomColumnWebWeld
        {
            get { return FBottomColumnWebWeld; }
            set { FBottomColumnWebWeld = value; }
        }

        /// <summary>
        /// This size is used only for the top web weld in the drawing. The bottom web weld uses
        /// BottomColumnWebWeldSize.
        /// </summary>
        public double ColumnWebWeldSize
        {
            get { return FColumnWebWeldSize; }
            set { FColumnWebWeldSize = value; }
        }

        public double BottomColumnWebWeldSize
        {
            get { return FBottomColumnWebWeldSize; }
            set { FBottomColumnWebWeldSize = value; }
        }

        /// <summary>
        /// A bolted plate reports the edge distance plus the distance from its first bolt line to
        /// the beam end. A welded plate reports a length chosen by the weld arrangement.
        /// </summary>
        public override double TopFlangePlateDataReportPartialLength()
        {
            if (IsTopFlangePlateBolted())
            {
                return TopFlangePlateDistToBeamEdge + TopFlangeBoltedFromFirstBoltLineToBeamEnd();
            }
            else
            {
                switch (WeldsBeamArrangeF)
                {
                    case FilletArrangeType.Lateral:
                        return TopFlangePlateLength;
                    case FilletArrangeType.Full:
                        // The full arrangement takes the larger of setback and length. For
                        // example, setback 350 and length 300 report 350.
                        return Math.Max(TopFlangePlateWeldSetback, TopFlangePlateLength);
                    case FilletArrangeType.None:
                    case FilletArrangeType.BottomLateral:
                    case FilletArrangeType.TopLateral:
                    case FilletArrangeType.TopLateralBottom:
                    case FilletArrangeType.LateralBothSides:
                        // The arrangements listed above throw. A value not named in the switch
                        // falls to the default and reports the plate length.
                        throw new InvalidOperationException("Only lateral and full weld arrangement implemented");
                    default:
                        return TopFlangePlateLength;
                }
            }
        }

        /// <summary>
        /// This mirrors the top-plate report using the bottom plate's own bolted flag, edge
        /// distance, setback and length.
        /// </summary>
        public override double BottomFlangePlateDataReportPartialLength()
        {
            if (IsBottomFlangePlateBolted())
            {
                return BottomFlangePlateDistToBeamEdge + BottomFlangeBoltedFromFirstBoltLineToBeamEnd();
            }
            else
            {
                switch (WeldsBeamArrangeF)
                {
                    case FilletArrangeType.Lateral:
                        return BottomFlangePlateLength;
                    case FilletArrangeType.Full:
                        return Math.Max(BottomFlangePlateWeldSetback, BottomFlangePlateLength);
                    case FilletArrangeType.None:
                    case FilletArrangeType.BottomLateral:
                    case FilletArrangeType.TopLateral:
                    case FilletArrangeType.TopLateralBottom:
                    case FilletArrangeType.LateralBothSides:
                        throw new InvalidOperationException("Only lateral and full weld arrangement implemented");
                    default:
                        return BottomFlangePlateLength;
                }
            }
        }
    }
}
