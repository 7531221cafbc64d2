/*
 * Draws the bolts through a beam web plate in top, lateral and front views, with dimensions only
 * in the lateral view. Positions are measured from the plate edges. Columns start at b - LeH -
 * total gage, so the last column sits LeH in from b. Rows start at L/2 - LeV - total pitch, so the
 * top row sits LeV below L/2.
 */
using MathExtensions;

using ConnectionDesignFramework.Framework;

using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing.BoltedPlate
{
    public class TDxfBoltedForBeamWeb : TDxfBoltedBase
    {
        private readonly IDxf mDxf;

        private void dxfBoltsTopView()
        {
            mDxf.PushMatrix();

            TGenericPlate plate = FBolts;

            mDxf.Translate(plate.b - plate.LeH - GetGageSpaH(), plate.BoltLength/2 - plate.tp);

            mDxf.Rotate(-90.0);

            dxfRectangularBolts(plate.ncol, plate.SpaH, Diameter, plate.BoltLength);

            mDxf.PopMatrix();
        }

        private void dxfBoltsLateralView()
        {
            mDxf.PushMatrix();

            // The origin moves to the lowest-left bolt, then rows grow up by SpaV and columns
            // right by SpaH; b = 6, LeH = 1.5 and 2 columns at 3 put the columns at x = 1.5 and
            // 4.5.
            mDxf.Translate(dxfBoltsLateralView_GetPositionYForBolts(), FBolts.L/2 - FBolts.LeV - GetSPitchSpaV());

            TGenericPlate plate = FBolts;

            dxfCircularBolts(plate.nrow, plate.ncol, plate.SpaV, plate.SpaH, Diameter);

            mDxf.PopMatrix();
        }

        private double dxfBoltsLateralView_GetPositionYForBolts()
        {
            TGenericPlate plate = FBolts;

            return plate.b - plate.LeH - GetGageSpaH();
        }

        private void dxfBoltsFrontView()
        {
            mDxf.PushMatrix();

            TGenericPlate plate = FBolts;

            mDxf.Translate(0, plate.L/2 - plate.LeV - GetSPitchSpaV());

            // Side-view bolts run up y from the lowest row at spacing SpaV, mirrored horizontally.
            mDxf.FlipHorizontal();

            dxfRectangularBolts(plate.nrow, plate.SpaV, Diameter, plate.BoltLength);

            mDxf.PopMatrix();
        }

        private void DrawDimensionSpaV()
        {
            RDimensionValues dimValues;

            TGenericPlate plate = FBolts;

            dimValues = new RDimensionValues(mDxf, GetCompleteDimensionID(37), plate.b, plate.L/2 - plate.LeV - GetSPitchSpaV());

            dimValues.AssignTextForSectionDimension(FBolts.nrow - 1, GetSPitchSpaV());

            // With exactly two rows the text is forced to the side.
            if (FBolts.nrow < 3)
            {
                dimValues.Style = DxfDrawing.EDimStyles.ForceTextASide;
            }

            dimValues.DrawInY(GetSPitchSpaV(), -GetHorizontalSizeForDims() / 2, FOnDxfVariable, FLocation, 1);
        }

        private void DrawDimensionLeV()
        {
            TGenericPlate plate = FBolts;

            RDimensionValues dimValues = new RDimensionValues(mDxf, GetCompleteDimensionID(38), plate.b, plate.L/2);

            // Only an editable edge distance gets the callback and option number; otherwise it is
            // drawn as a plain dimension.
            if (IsEditableLeV())
            {
                dimValues.DrawInY(-plate.LeV, GetHorizontalSizeForDims(), FOnDxfVariable, FLocation, 4);
            }
            else
            {
                dimValues.DrawInY(-plate.LeV, GetHorizontalSizeForDims());
            }
        }

        private void DrawDimensionGageSpaH()
        {
            TGenericPlate plate = FBolts;

            // Starts at the last column, b - LeH, and measures back by the total gage along the
            // plate's lower edge at -L/2.
            RDimensionValues dimValues = new RDimensionValues(mDxf, GetCompleteDimensionID(39), plate.b - plate.LeH, -plate.L/2);

            dimValues.AssignTextForSectionDimension(plate.ncol - 1, GetGageSpaH());

            dimValues.DrawInX(-GetGageSpaH(), GetVerticalSizeForDims() / 2, FOnDxfVariable, FLocation, 2);

        }

        /// <summary>
        /// Draws a dimension placed in Option number 40
        /// </summary>
        private void DrawDimensionLeH()
        {
            TGenericPlate plate = FBolts;

            RDimensionValues DimValues = new RDimensionValues(mDxf, GetCompleteDimensionID(40), plate.b, plate.L/2);

            DimValues.DrawInX(-plate.LeH, -GetVerticalSizeForDims() / 2, FOnDxfVariable, FLocation, 5);
        }

        private void dxfDimsLateralView()
        {
            // Spacing dimensions need at least two bolts in that direction, while both edge
            // distances are always drawn, even when zero.
            if (FBolts.nrow > 1)
            {
                DrawDimensionSpaV();
            }

            DrawDimensionLeV();

            if (FBolts.ncol > 1)
            {
                DrawDimensionGageSpaH();
            }

            DrawDimensionLeH();
        }

        public TDxfBoltedForBeamWeb(IDxf Dxf, TGenericPlate Bolts, TOnDxfVariable OnDxfVariable, int Location) : base(Dxf, Bolts, OnDxfVariable, Location)
        {
            mDxf = Dxf;
        }

        public void DrawTopView()
        {
            dxfBoltsTopView();
        }

        public void DrawLateralView()
        {
            dxfBoltsLateralView();

            // ConnectorDimension sets the dimension attributes inside a saved state, so PopAttrib
            // restores the caller's attributes.
            mDxf.PushAttrib();

            mDxf.ConnectorDimension();

            dxfDimsLateralView();

            mDxf.PopAttrib();
        }

        public void DrawFrontView()
        {
            dxfBoltsFrontView();
        }
    }
}
