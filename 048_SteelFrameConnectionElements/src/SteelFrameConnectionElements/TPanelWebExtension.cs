/*
 * Computes 2D outline vertices for a panel web extension plate, a lateral plate on its left edge
 * and a top plate along the beam flange. The inputs are lengths, thicknesses, a slope angle in
 * degrees, a plate direction and an opposite-connection flag, all copied in the constructor. Each
 * read of VerticesCoordinates rebuilds all three quadrilaterals, and the lateral and top plates
 * are derived from the four panel vertices, so they follow whichever plate direction case the
 * panel uses.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing;

namespace SteelFrameConnectionElements
{
    public class TPanelWebExtension
    {
        /// <summary>
        /// Pi over 180, which converts the degree slope angle before it goes to Math.Sin, Math.Cos
        /// and Math.Tan, since those take radians.
        /// </summary>
        private const double DEG_TO_RAD_COEFF = 0.017453292519943295;

        private readonly double FPanelLengthToColumn;
        private readonly double FPanelLengthToBeam;
        private readonly double FColumnFlangeThickness;
        private readonly double FBeamFlangeThickness;
        private readonly double FBeamSlopeAngle;
        private readonly PlateDirection FBoltedPlateLocation;
        private readonly bool FHasOppositeConnection;

        public TPanelWebExtension(RPanelWebExtensionGeometry PanelGeometry)
        {
            FPanelLengthToColumn = PanelGeometry.PanelLengthToColumn;
            FPanelLengthToBeam = PanelGeometry.PanelLengthToBeam;
            FColumnFlangeThickness = PanelGeometry.ColumnFlangeThickness;
            FBeamFlangeThickness = PanelGeometry.BeamFlangeThickness;
            FBeamSlopeAngle = PanelGeometry.BeamSlopeAngle;
            FBoltedPlateLocation = PanelGeometry.BoltedPlateLocation;
            FHasOppositeConnection = PanelGeometry.HasOppositeConnection;

        }

        /// <summary>
        /// Nothing is cached: every read recomputes everything, and the panel vertices are rebuilt
        /// three times because each plate helper calls GetPanelCoordinates itself.
        /// </summary>
        public RDrawingPanelWebExtensionCoordinates VerticesCoordinates => GetVerticesCoordinates();
        private RDrawingPanelWebExtensionCoordinates GetVerticesCoordinates()
        {
            return new RDrawingPanelWebExtensionCoordinates(GetPanelCoordinates(), GetLateralPlateCoordinates(), GetTopPlateCoordinates());
        }

        private xyz[] GetPanelCoordinates()
        {
            return new xyz[] { GetPanelCoordinatesOriginVertex(), GetPanelCoordinatesSecondVertex(), GetPanelCoordinatesThirdVertex(), GetPanelCoordinatesFourthVertex() };
        }
        private xyz[] GetLateralPlateCoordinates()
        {
            xyz[] LateralPlateCoordinates = new xyz[4];
            xyz[] PanelCoordinates = GetPanelCoordinates();
            // The lateral plate lies left of the panel, from the origin's y up to the fourth
            // vertex's y. Its width is the column flange thickness, or zero with an opposite
            // connection, which collapses it to a line.
            LateralPlateCoordinates[0] = new xyz(PanelCoordinates[0].x - GetColumnFlangeThickness(), PanelCoordinates[0].y);
            LateralPlateCoordinates[1] = new xyz(PanelCoordinates[0].x, PanelCoordinates[0].y);
            LateralPlateCoordinates[2] = new xyz(PanelCoordinates[3].x, PanelCoordinates[3].y);
            LateralPlateCoordinates[3] = new xyz(PanelCoordinates[0].x - GetColumnFlangeThickness(), PanelCoordinates[3].y);

            return LateralPlateCoordinates;
        }
        private xyz[] GetTopPlateCoordinates()
        {
            xyz[] TopPlateCoordinates = new xyz[4];
            xyz[] PanelCoordinates = GetPanelCoordinates();
            // The bottom edge is the panel's top edge. The upper corners are the panel's top
            // corners pushed up and sideways by flange thickness offsets; with thickness 10 and
            // slope 0, every case gives offsets of (0, 10), which is a 10-thick strip.
            TopPlateCoordinates[0] = new xyz(PanelCoordinates[3].x, PanelCoordinates[3].y);
            TopPlateCoordinates[1] = new xyz(PanelCoordinates[2].x, PanelCoordinates[2].y);
            TopPlateCoordinates[2] = new xyz(PanelCoordinates[2].x - GetTopPlateCoordinatesTopRigthXOffset(), PanelCoordinates[2].y + GetTopPlateCoordinatesTopRigthYOffset());
            TopPlateCoordinates[3] = new xyz(PanelCoordinates[3].x - GetTopPlateCoordinatesTopLeftXOffset(), PanelCoordinates[3].y + GetTopPlateCoordinatesTopLeftYOffset());

            return TopPlateCoordinates;
        }
        private double GetColumnFlangeThickness() => !FHasOppositeConnection ? FColumnFlangeThickness : 0;
        private xyz GetPanelCoordinatesOriginVertex() => new xyz(0, 0);
        private xyz GetPanelCoordinatesSecondVertex() => new xyz(FPanelLengthToColumn, 0);

        private xyz GetPanelCoordinatesThirdVertex()
        {

            // Horizontal and Vertical keep the third vertex straight above the second; any other
            // enum value collapses the vertex to the origin.
            switch (FBoltedPlateLocation)
            {
                case PlateDirection.Horizontal:
                case PlateDirection.Vertical:
                    return new xyz(FPanelLengthToColumn, FPanelLengthToBeam);
                case PlateDirection.BeamAligned:
                    // The right edge is the beam length laid along the slope, leaning left: with
                    // column length 100, beam length 200 and a 30° slope this gives (100 - 100,
                    // 173.2) = (0, 173.2).
                    return new xyz(FPanelLengthToColumn - FPanelLengthToBeam * Math.Sin(FBeamSlopeAngle * DEG_TO_RAD_COEFF),
                                                       FPanelLengthToBeam * Math.Cos(FBeamSlopeAngle * DEG_TO_RAD_COEFF));
                default:
                    return xyz.ZERO;
            }
        }
        private xyz GetPanelCoordinatesFourthVertex()
        {
            switch (FBoltedPlateLocation)
            {
                case PlateDirection.Horizontal:
                    // Lowers the left top corner by column length times tan of the slope so the
                    // top edge rises at the slope angle: lengths 100 and 200 at 10° give (0,
                    // 182.37).
                    return new xyz(0, FPanelLengthToBeam - FPanelLengthToColumn * Math.Tan(FBeamSlopeAngle * DEG_TO_RAD_COEFF));
                case PlateDirection.Vertical:
                    return !FHasOppositeConnection ? new xyz(0, FPanelLengthToBeam - FPanelLengthToColumn * Math.Tan(FBeamSlopeAngle * DEG_TO_RAD_COEFF)) : new xyz(0, FPanelLengthToBeam);
                case PlateDirection.BeamAligned:
                    // Without an opposite connection, the top edge runs from the third vertex back
                    // to x = 0 at the slope. With one, this vertex mirrors the third, so both side
                    // edges lean inward by the slope angle.
                    return !FHasOppositeConnection ? new xyz(0, FPanelLengthToBeam * Math.Cos(FBeamSlopeAngle * DEG_TO_RAD_COEFF) - (FPanelLengthToColumn - FPanelLengthToBeam * Math.Sin(FBeamSlopeAngle * DEG_TO_RAD_COEFF)) * Math.Tan(FBeamSlopeAngle * DEG_TO_RAD_COEFF)) :
                                                                                          new xyz(FPanelLengthToBeam * Math.Sin(FBeamSlopeAngle * DEG_TO_RAD_COEFF),
                                                                                                  FPanelLengthToBeam * Math.Cos(FBeamSlopeAngle * DEG_TO_RAD_COEFF));
                default:
                    return xyz.ZERO;
            }
        }

        private double GetTopPlateCoordinatesTopRigthXOffset()
        {
            // Beam aligned plates shift the upper right corner left by thickness times tan of the
            // slope with an opposite connection, and by thickness times sin without one. Every
            // other direction leaves it unshifted.
            if (FHasOppositeConnection && FBoltedPlateLocation == PlateDirection.BeamAligned)
                return FBeamFlangeThickness * (MathEx.SinDeg(FBeamSlopeAngle) / MathEx.CosDeg(FBeamSlopeAngle));
            if (FBoltedPlateLocation == PlateDirection.BeamAligned)
                return FBeamFlangeThickness * MathEx.SinDeg(FBeamSlopeAngle);

            return 0;
        }
        /// <summary>
        /// Without an opposite connection the upper left corner moves along the sloped edge's
        /// normal, (t sin a, t cos a). With one, it moves right by the amount the right corner
        /// moves left, which makes the top plate symmetric.
        /// </summary>
        private double GetTopPlateCoordinatesTopLeftXOffset() => !FHasOppositeConnection ? FBeamFlangeThickness * MathEx.SinDeg(FBeamSlopeAngle) : -GetTopPlateCoordinatesTopRigthXOffset();

        private double GetTopPlateCoordinatesTopRigthYOffset()
        {
            if (FHasOppositeConnection)
                return FBeamFlangeThickness;
            // With an opposite connection both upper corners rise by the full flange thickness.
            // Otherwise beam aligned uses t cos a, while horizontal and vertical rise by t / cos
            // a, the vertical depth of a sloped flange: 10 at 30° gives 11.55.
            return FBoltedPlateLocation == PlateDirection.BeamAligned ? FBeamFlangeThickness * MathEx.CosDeg(FBeamSlopeAngle) : FBeamFlangeThickness / MathEx.CosDeg(FBeamSlopeAngle);
        }
        private double GetTopPlateCoordinatesTopLeftYOffset() => !FHasOppositeConnection ? FBeamFlangeThickness * MathEx.CosDeg(FBeamSlopeAngle) : FBeamFlangeThickness;
    }
}
