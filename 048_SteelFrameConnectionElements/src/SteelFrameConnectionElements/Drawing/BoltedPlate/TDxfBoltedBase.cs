/*
 * Adds plate-driven helpers to the bolt drawer. Subclasses read bolt spacing, edge distances and
 * the bolt diameter from the plate, and use the location base so dimension IDs of different plates
 * do not collide. The variable callback is kept for subclasses to hand to the dimensions they
 * draw.
 */
using MathExtensions;

using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Drawing.BoltedPlate
{
    public class TDxfBoltedBase : TDxfBolted
    {
        private double[] FBoltsYCoordArray;
        protected TGenericPlate FBolts;
        protected TOnDxfVariable FOnDxfVariable;
        protected int FLocation;

        private double GetDiameter()
        {
            return FBolts.Bolt.Diameter;
        }

        protected double Diameter => GetDiameter();

        protected double[] BoltsYCoord => FBoltsYCoordArray;

        /// <summary>
        /// Leaves the array untouched when the plate has no rows, so it can stay null.
        /// </summary>
        protected virtual void FillYCoordVariableBolts()
        {
            if (FBolts.RowCount > 0)
            {
                FBoltsYCoordArray = new double[FBolts.RowCount];

                for (int i = 0; i < FBolts.RowCount; i++)
                {
                    BoltsYCoord[i] = FBolts.GetRowY(i);
                }
            }
        }

        /// <summary>
        /// Total distance between the outer bolt columns, e.g. 3 columns at 3 give 6; a single
        /// column, or none, gives 0 rather than a zero or negative span.
        /// </summary>
        protected double GetGageSpaH()
        {
            if (FBolts.ncol > 1)
            {
                return (FBolts.ncol - 1) * FBolts.SpaH;
            }

            return 0.00;
        }

        protected double GetSPitchSpaV()
        {
            if (FBolts.nrow > 1)
            {
                return (FBolts.nrow - 1) * FBolts.SpaV;
            }

            return 0.00;
        }

        /// <summary>
        /// A centred bolt group counts as editable only when the plate length L is less than
        /// Length, within the MathEx.ZERO tolerance.
        /// </summary>
        protected bool IsEditableLeV()
        {
            if (!FBolts.BoltCentered)
                return true;

            return FBolts.L - FBolts.Length < MathEx.ZERO;
        }

        protected double GetHorizontalSizeForDims()
        {
            return 8.00 * GlobalUnitSystem.Length.In;
        }

        protected double GetVerticalSizeForDims()
        {
            return FBolts.L;
        }

        /// <summary>
        /// Location offsets dimension IDs in the same way as leader IDs.
        /// </summary>
        protected int GetCompleteDimensionID(int Id)
        {
            return Id + FLocation;
        }

        public TDxfBoltedBase(IDxf Dxf, TGenericPlate Bolts, TOnDxfVariable OnDxfVariable, int Location) : base(Dxf)
        {
            FBolts = Bolts;
            FLocation = Location;
            FOnDxfVariable = OnDxfVariable;
        }
    }
}
