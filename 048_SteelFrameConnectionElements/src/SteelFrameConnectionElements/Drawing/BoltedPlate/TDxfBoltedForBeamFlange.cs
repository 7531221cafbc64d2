/*
 * Draws the bolts through a beam flange plate in top, lateral and front views, with dimensions
 * only in the top view. Each view first moves the origin to a reference point on the plate, then
 * steps to the first bolt, and the bolt shapes come from the base drawer. Invert changes the side
 * views' bolt offset and flip, and selects alternative style numbers for the edge dimensions.
 */
using System;
using MathExtensions;

using ConnectionDesignFramework.Framework;

using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Drawing.BoltedPlate
{
    public class TDxfBoltedForBeamFlange : TDxfBoltedBase
    {
        private readonly IDxf mDxf;
        private readonly bool FInvert;

        private void dxfBoltsTopView()
        {
            mDxf.PushMatrix();

            TGenericPlate plate = FBolts;

            // Steps back by edge distance plus total pitch along x and by edge distance plus total
            // gage along y, reaching the first bolt of the grid.
            mDxf.Translate(-(plate.LeV + GetSPitchSpaV()), -(plate.LeH + GetGageSpaH()));

            // Passes ncol as the per-column count with SpaH and nrow as the column count with
            // SpaV, so here ncol bolts are stacked along y and repeated nrow times at SpaV along
            // x.
            dxfCircularBolts(plate.ncol, plate.nrow, plate.SpaH, plate.SpaV, Diameter);

            mDxf.PopMatrix();
        }

        private void dxfBoltsLateralView()
        {
            mDxf.PushMatrix();

            TGenericPlate plate = FBolts;

            // With Invert the bolts are offset by BoltLength/2 - tp and are not flipped; otherwise
            // the offset is -BoltLength/2 and they are flipped after the quarter turn, e.g. tp = 1
            // and BoltLength = 3 give 0.5 versus -1.5.
            mDxf.Translate(-(GetSPitchSpaV() + plate.LeV), FInvert ? -plate.tp + plate.BoltLength/2 : -plate.BoltLength/2);

            mDxf.Rotate(-90.0);

            if (!FInvert)
            {
                mDxf.FlipHorizontal();
            }

            dxfRectangularBolts(plate.nrow, plate.SpaV, Diameter, plate.BoltLength);

            mDxf.PopMatrix();
        }

        private void dxfBoltsFrontView()
        {
            mDxf.PushMatrix();

            TGenericPlate plate = FBolts;

            mDxf.Translate(-(plate.LeH + GetGageSpaH()), FInvert ? -plate.tp + plate.BoltLength/2 : -plate.BoltLength/2);

            mDxf.Rotate(-90.0);

            if (!FInvert)
            {
                mDxf.FlipHorizontal();
            }

            dxfRectangularBolts(plate.ncol, plate.SpaH, Diameter, plate.BoltLength);

            mDxf.PopMatrix();
        }

        private void DrawDimLeV()
        {
            // A zero edge distance draws no dimension; Invert only swaps the style number passed
            // with the callback.
            if (Math.Abs(FBolts.LeV) < MathEx.ZERO) return;

            int STYLE_NUMBER = 0x01FA;

            if (FInvert)
            {
                STYLE_NUMBER = 0x0217;
            }

            RDimensionValues dimValues = new RDimensionValues(mDxf, GetCompleteDimensionID(41), 0, 0);

            dimValues.DrawInX(-FBolts.LeV, -6.00 * GlobalUnitSystem.Length.In, FOnDxfVariable, FLocation, STYLE_NUMBER);

            

        }

        private void DrawDimSpaV()
        {
            // A single row has no pitch to show. The dimension starts at the first bolt, -(LeV +
            // pitch), and its text carries the number of spaces and the total, e.g. 3 rows at 3
            // give 2 spaces totalling 6.
            if (FBolts.nrow < 2) return;

            RDimensionValues dimValues = new RDimensionValues(mDxf, GetCompleteDimensionID(42), -(FBolts.LeV + GetSPitchSpaV()), 0);

            dimValues.AssignTextForSectionDimension(FBolts.nrow - 1, GetSPitchSpaV());

            dimValues.DrawInX(GetSPitchSpaV(), 4.00 * GlobalUnitSystem.Length.In, FOnDxfVariable, FLocation, 1);
        }

        private void dxfDimsTopView_DrawDimLeH()
        {
            if (Math.Abs(FBolts.LeH) < MathEx.ZERO) return;

            int STYLE_NUMBER = 0x01FB;

            if (FInvert)
            {
                STYLE_NUMBER = 0x0218;
            }

            RDimensionValues dimValues = new RDimensionValues(mDxf, GetCompleteDimensionID(43), 0, 0);

            dimValues.DrawInY(-FBolts.LeH, 6.00 * GlobalUnitSystem.Length.In, FOnDxfVariable, FLocation, STYLE_NUMBER);



        }

        private void DrawDimSpaH()
        {
            if (FBolts.ncol < 2) return;

            RDimensionValues dimValues = new RDimensionValues(mDxf, GetCompleteDimensionID(44), 0, -(FBolts.LeH + GetGageSpaH()));

            dimValues.AssignTextForSectionDimension(FBolts.ncol - 1, GetGageSpaH());

            dimValues.Style = DxfDrawing.EDimStyles.ForceTextASide;

            dimValues.DrawInY(GetGageSpaH(), -3.00 * GlobalUnitSystem.Length.In, FOnDxfVariable, FLocation, 2);
        }

        private void dxfDimsTopView()
        {
            DrawDimLeV();

            DrawDimSpaV();

            dxfDimsTopView_DrawDimLeH();

            DrawDimSpaH();

        }

        public TDxfBoltedForBeamFlange(IDxf Dxf, TGenericPlate Bolts, bool Invert, TOnDxfVariable OnDxfVariable, int Location) : base(Dxf, Bolts, OnDxfVariable, Location)
        {
            mDxf = Dxf;
            FInvert = Invert;
        }

        public void DrawTopView()
        {
            mDxf.PushMatrix();

            TGenericPlate plate = FBolts;

            // The top view is placed from the plate's far end at L and its mid-width b/2, and the
            // bolts are then located back from there.
            mDxf.Translate(plate.L, plate.b/2);

            dxfBoltsTopView();

            mDxf.PushAttrib();

            mDxf.ConnectorDimension();

            dxfDimsTopView();

            mDxf.PopAttrib();

            mDxf.PopMatrix();
        }

        public void DrawLateralView()
        {
            mDxf.PushMatrix();

            TGenericPlate plate = FBolts;

            // The lateral and front views draw bolts only, with no dimensions.
            mDxf.Translate(plate.L, plate.tp/2);

            dxfBoltsLateralView();

            mDxf.PopMatrix();
        }

        public void DrawFrontView()
        {
            mDxf.PushMatrix();

            TGenericPlate plate = FBolts;

            mDxf.Translate(plate.b/2, plate.tp/2);

            dxfBoltsFrontView();

            mDxf.PopMatrix();
        }
    }
}
