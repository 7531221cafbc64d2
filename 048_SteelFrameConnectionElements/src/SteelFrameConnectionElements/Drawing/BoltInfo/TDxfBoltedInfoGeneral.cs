/*
 * Places the bolt leader for one plate in a chosen view. DrawBeamSide and DrawSupportSide pick the
 * leader's start point on the bolt pattern from the plate dimensions and the view. They then pass
 * the vector from that point to the caller's end point, with the plate's total bolt count nrow ×
 * ncol, to the inherited Draw.
 */
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing.BoltInfo
{
    public class TDxfBoltedInfoGeneral : TDxfBoltedInfoBase
    {
        private readonly ViewType FView;

        private double GetPositionBeamLateralX()
        {
            TGenericPlate plate = FBolted;

            return plate.b - plate.LeH;
        }

        private xyz GetPositionBeamFront(bool IsUp)
        {
            TGenericPlate plate = FBolted;

            if (!IsUp)
            {
                // Lower bolt row: for L = 12, LeV = 1.5 and SpaVTotal = 6, y = 6 - 1.5 - 6 = -1.5,
                // while the upper row gives 4.5.
                return new xyz(plate.BoltLength/2, plate.L/2 - plate.LeV - FBolted.SpaVTotal);
            }

            return new xyz(plate.BoltLength/2, plate.L/2 - plate.LeV);
        }

        private xyz GetPositionBeamLateral()
        {
            TGenericPlate plate = FBolted;

            // Points at the lowest row, (nrow-1)·SpaV below the top row, at the column given by b
            // - LeH.
            return new xyz(GetPositionBeamLateralX(), plate.L/2 - plate.LeV - (plate.nrow-1)*plate.SpaV);
        }

        private xyz GetPositionSupportFront(bool IsUp)
        {
            TGenericPlate plate = FBolted;

            if(!IsUp)
            {
                return new xyz(plate.LeH - plate.b, plate.L/2 - plate.LeV - FBolted.SpaVTotal);
            }

            return new xyz(plate.LeH - plate.b, plate.L/2 - plate.LeV);
        }

        private xyz GetPositionSupportTop()
        {
            TGenericPlate plate = FBolted;

            return new xyz(plate.tp - plate.BoltLength, - plate.b + plate.LeH);
        }

        public TDxfBoltedInfoGeneral(IDxf Dxf, int Location, TGenericPlate Bolted, ViewType View) : base(Dxf, Location, Bolted)
        {
            FView = View;
        }

        public void DrawBeamSide(int ArrowId, xyz EndPoint)
        {
            xyz startpoint = xyz.ZERO;

            switch (FView)
            {
                case ViewType.Lateral:
                    startpoint = GetPositionBeamLateral();
                    break;
                case ViewType.Front:
                    // An end point on or above y = 0, within the MathEx.ZERO tolerance, attaches
                    // the leader to the top row, and a lower end point attaches it to the bottom
                    // row.
                    startpoint = GetPositionBeamFront(EndPoint.y > -MathEx.ZERO);
                    break;
                // Other views keep the origin as the start point.
                default:
                    break;
            }

            // The leader is passed as a start plus the offset to the end, e.g. start (2, 4.5) and
            // end (8, 10) give DistanceX 6 and DistanceY 5.5.
            xyz delta = EndPoint - startpoint;

            Draw(ArrowId, startpoint, delta.x, delta.y, FBolted.nrow * FBolted.ncol);
        }

        public void DrawSupportSide(int ArrowId, xyz EndPoint)
        {
            xyz startpoint = xyz.ZERO;

            switch (FView)
            {
                case ViewType.Top:
                    startpoint = GetPositionSupportTop();
                    break;
                case ViewType.Front:
                    startpoint = GetPositionSupportFront(EndPoint.y > -MathEx.ZERO);
                    break;
                default:
                    break;
            }

            xyz delta = EndPoint - startpoint;

            Draw(ArrowId, startpoint, delta.x, delta.y, FBolted.nrow * FBolted.ncol);

        }
    }
}
