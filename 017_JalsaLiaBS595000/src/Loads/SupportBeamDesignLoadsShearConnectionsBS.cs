/*
 * Keeps the forces and moments of each load case for a support-beam shear connection and serves
 * them for the case picked by the shared loads cursor. Assign fills the store by index after
 * construction, and each accessor then reads the slot at the cursor's Current position. The
 * maximum axial tension and compression cover all cases and are computed once, on the first
 * request. The whole store can also be shown as a report table whose columns come from the
 * attributes on Load.
 */
using JalsaLia.LanguageStrings;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Loads
{
    public class SupportBeamDesignLoadsShearConnectionsBS : IDesignLoads
    {
        private readonly ILoadsCursor mLoadsCursor;
        /// <summary>
        /// Sized once from the cursor's count. Unassigned slots keep default values: zeros and a
        /// null description.
        /// </summary>
        private readonly Load[] mLoads;

        private struct Load
        {

            private readonly string mDescription;
            private readonly double mAxial;
            private readonly double mRup;
            private readonly double mRupLeft;
            private readonly double mInPlaneMoment;
            private readonly double mMmax;
            private readonly double mMlt;


            public Load(string Description, double Axial, double Rup, double RupLeft, double InPlaneMoment,double Mmax, double Mlt)
            {
                mDescription = Description;
                mAxial = Axial;
                mRup = Rup;
                mRupLeft = RupLeft;
                mInPlaneMoment = InPlaneMoment;
                mMmax = Mmax;
                mMlt = Mlt;
            }

            /// <summary>
            /// The column attributes set the table column order (0 to 6), each heading key and the
            /// unit kind of each value. The Description heading is given as a key together with the
            /// BSStrings type.
            /// </summary>
            [DataTableColumn(0, "REPORT_SCR_000001D2", typeof(BSStrings))]
            public string Description { get { return mDescription; } }
            [DataTableColumn(1, "Pu", DataType.Force)]
            public double Axial { get { return mAxial; } }
            [DataTableColumn(2, "Ru", DataType.Force)]
            public double Rup { get { return mRup; } }
            [DataTableColumn(3, "RuLeft", DataType.Force)]
            public double RupLeft { get { return mRupLeft; } }
            [DataTableColumn(4, "Mu", DataType.Moment)]
            public double InPlaneMoment { get { return mInPlaneMoment; } }
            [DataTableColumn(5, "Mmax", DataType.Moment)]
            public double Mmax { get { return mMmax; } }
            [DataTableColumn(6, "Mlt", DataType.Moment)]
            public double Mlt { get { return mMlt; } }
        }

        public SupportBeamDesignLoadsShearConnectionsBS(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        public void Assign(int Index, string Description, double Axial, double Rup, double RupLeft, double InPlaneMoment,double Mmax, double Mlt)
        {
            // Index must be below the count given at construction, or an IndexOutOfRangeException
            // is thrown. If the same Index is assigned twice, only the last case is kept.
            mLoads[Index] = new Load(Description, Axial, Rup, RupLeft, InPlaneMoment,Mmax, Mlt);
        }

        public int Count
        {
            get
            {
                return mLoadsCursor.Count;
            }
        }

        public string Description
        {
            get
            {
                return mLoads[mLoadsCursor.Current].Description;
            }
        }

        public int ID
        {
            get
            {
                return mLoadsCursor.CurrentID;
            }
        }

        public double Axial()
        {
            return mLoads[mLoadsCursor.Current].Axial;
        }

        public double Rup()
        {
            return mLoads[mLoadsCursor.Current].Rup;
        }

        public double RupLeft()
        {
            return mLoads[mLoadsCursor.Current].RupLeft;
        }

        public double InPlaneMoment()
        {
            return mLoads[mLoadsCursor.Current].InPlaneMoment;
        }

        public double MaxAxialCompression()
        {
            CalculateMaxAxial();

            return (double)this.mMaxAxialCompression;
        }

        public double MaxAxialTension()
        {
            CalculateMaxAxial();

            return (double)this.mMaxAxialTension;
        }

        public double TieForce()
        {
            // Same 75 kN floor as in SupportBeamDesignLoadsBS: an axial of 40 kN yields 75 kN and
            // 100 kN yields 100 kN.
            return Math.Max(mLoads[mLoadsCursor.Current].Axial, 75 * GlobalUnitSystem.Force.kN);
        }

        public double Mmax()
        {
            return mLoads[mLoadsCursor.Current].Mmax;
        }

        public double HalfRup()
        {
            return mLoads[mLoadsCursor.Current].Rup / 2;
        }

        public double Mlt()
        {
            return mLoads[mLoadsCursor.Current].Mlt;
        }
        public IDataTable DataTable
        {
            get
            {
                // A new table object is built from mLoads on every get.
                return new StructArrayDataTable<Load>(mLoads);
            }
        }

        /// <summary>
        /// This function returns the tensile component of a load which is always given
        /// as a positive value
        /// </summary>
        /// <param name="value">The load being considered</param>
        /// <returns>The tensile component of the load</returns>
        private double GetTension(double value)
        {
            // Example: 50 gives 50 and -20 gives 0.
            return Math.Max(value, 0);
        }

        /// <summary>
        /// This function returns the compressive component of a load which is always given
        /// as a negative value
        /// </summary>
        /// <param name="value">The load being considered</param>
        /// <returns>The compressive component of the load</returns>
        private double GetCompression(double value)
        {
            // Example: -20 gives -20 and 50 gives 0, so compression keeps its sign.
            return Math.Min(value, 0);
        }

        /// <summary>
        /// This function calculates the maximum axial tension and compression.  These
        /// values are not calculated for each member of mLoads in the constructor to avoid
        /// unnecessary iteration through the load data.
        /// </summary>
        private void CalculateMaxAxial()
        {
            // Both caches are filled together, so after the first call this returns at once and an
            // Assign made later is not reflected in the extremes.
            if (this.mMaxAxialCompression != null && this.mMaxAxialTension != null)
            {
                return;
            }

            this.mMaxAxialCompression = 0;
            this.mMaxAxialTension = 0;

            // Both values start at 0, so each case can only push compression lower or tension
            // higher. Axials 50, -20 and -80 end as a tension of 50 and a compression of -80, and
            // an empty store gives 0 for both.
            for (int LoadNo = 0; LoadNo < this.mLoads.Length; LoadNo++)
            {
                (this.mMaxAxialCompression, this.mMaxAxialTension) = (Math.Min(GetCompression(this.mLoads[LoadNo].Axial), (double)this.mMaxAxialCompression),
                                                                      Math.Max(GetTension(this.mLoads[LoadNo].Axial), (double)this.mMaxAxialTension));
            }
        }
        /// <summary>
        /// Null means not yet computed. Once set, tension is &gt;= 0 and compression is &lt;= 0.
        /// </summary>
        private double? mMaxAxialTension = null;
        private double? mMaxAxialCompression = null;
    }
}
