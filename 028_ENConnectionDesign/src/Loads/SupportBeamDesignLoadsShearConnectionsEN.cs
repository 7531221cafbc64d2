/*
 * Holds one design load per entry of a loads cursor and reads the values of whichever entry the
 * cursor currently points at. The constructor sizes the array from the cursor count, Assign fills
 * it entry by entry, and the per-load accessors index it with the cursor's Current position. The
 * envelope methods MaxRup, MaxAxialTension and MaxAxialCompression scan the whole array once, keep
 * the result in nullable fields, and reuse it on later calls. DataTable exposes the array as rows
 * whose columns are defined by the attributes on the nested Load struct.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using System;
using Bentley.Structural.Units;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesign.Loads
{
    public class SupportBeamDesignLoadsShearConnectionsEN : IDesignLoads
    {
        /// <summary>
        /// This is an immutable record of one load case. Entries that are never passed to Assign
        /// keep the struct default: a null description and every value zero.
        /// </summary>
        private struct Load
        {
            private readonly string mDescription;
            private readonly double mAxial;
            private readonly double mRup;
            private readonly double mRupLeft;
            private readonly double mInPlaneMoment;
            private readonly double mMmax;
            private readonly double mC1Factor;

            public Load(string Description, double Axial, double Rup, double RupLeft, double InPlaneMoment, double Mmax, double C1Factor)
            {
                mDescription = Description;
                mAxial = Axial;
                mRup = Rup;
                mRupLeft = RupLeft;
                mInPlaneMoment = InPlaneMoment;
                mMmax = Mmax;
                mC1Factor = C1Factor;
            }

            /// <summary>
            /// The first argument of each DataTableColumn attribute sets the column order in the
            /// table, from 0 to 6. The others give the header text and, where present, the unit
            /// used to format the value.
            /// </summary>
            [DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENStrings))]
            public string Description { get { return mDescription; } }
            [DataTableColumn(1, "NEd", DataType.kN)]
            public double Axial { get { return mAxial; } }
            [DataTableColumn(2, "VEd", DataType.kN)]
            public double Rup { get { return mRup; } }
            [DataTableColumn(3, "Ved2", DataType.kN)]
            public double RupLeft { get { return mRupLeft; } }
            [DataTableColumn(4, "MEd", DataType.kNm)]
            public double InPlaneMoment { get { return mInPlaneMoment; } }
            [DataTableColumn(5, "MEdmax", DataType.kNm)]
            public double Mmax { get { return mMmax; } }
            [DataTableColumn(6, "C1")]
            public double C1Factor { get { return mC1Factor; } }
        }

        /// <summary>
        /// The array length is fixed to the cursor count at construction, so every Index given to
        /// Assign and every cursor position must stay below that count.
        /// </summary>
        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;
        /// <summary>
        /// These are envelope caches: null until first requested, then kept for the life of the
        /// object. They are not reset by Assign, so read the maxima only after all loads have been
        /// assigned.
        /// </summary>
        private double? mMaxRup;
        private double? mMaxAxialTension;
        private double? mMaxAxialCompression;

        public SupportBeamDesignLoadsShearConnectionsEN(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// The last argument, Mlt, is stored as the load's C1Factor. An Index outside the array
        /// throws IndexOutOfRangeException.
        /// </summary>
        public void Assign(int Index, string Description, double Axial, double Rup, double RupLeft, double InPlaneMoment, double Mmax, double Mlt)
        {
            mLoads[Index] = new Load(Description, Axial, Rup, RupLeft, InPlaneMoment, Mmax, Mlt);
        }

        public int Count { get { return mLoadsCursor.Count; } }

        /// <summary>
        /// This accessor and the ones that follow read the entry at mLoadsCursor.Current, so their
        /// results change when the cursor moves.
        /// </summary>
        public string Description { get { return mLoads[mLoadsCursor.Current].Description; } }

        public int ID { get { return mLoadsCursor.CurrentID; } }

        public double Axial() { return mLoads[mLoadsCursor.Current].Axial; }

        public double Rup() { return mLoads[mLoadsCursor.Current].Rup; }

        public double RupLeft() { return mLoads[mLoadsCursor.Current].RupLeft; }

        public double InPlaneMoment() { return mLoads[mLoadsCursor.Current].InPlaneMoment; }

        /// <summary>
        /// Positive axial values count as tension and are returned as they are, while compression
        /// is reported as 0. Example: -40 gives 0 and 25 gives 25.
        /// </summary>
        public double AxialTension() { return GetTension(mLoads[mLoadsCursor.Current].Axial); }
        
        public double Mmax() { return mLoads[mLoadsCursor.Current].Mmax; }

        /// <summary>
        /// Example: a Rup of 120 gives 60.
        /// </summary>
        public double HalfRup() { return mLoads[mLoadsCursor.Current].Rup / 2.0; }

        public double C1Factor() { return mLoads[mLoadsCursor.Current].C1Factor; }

        /// <summary>
        /// The magnitude of shear is used regardless of sign. Example: Rup values -80 and 60 give
        /// 80, and with no loads the result is 0.
        /// </summary>
        public double MaxRup()
        {
            CalculateMaxRup();
            return mMaxRup.Value;
        }
        public double MaxAxialTension()
        {
            CalculateMaxAxial();
            return mMaxAxialTension.Value;
        }
        public double MaxAxialCompression()
        {
            CalculateMaxAxial();
            return mMaxAxialCompression.Value;
        }

        /// <summary>
        /// Axial values follow the sign rule tension positive and compression negative. Each helper
        /// clips the other sign to 0.
        /// </summary>
        private double GetTension(double value) { return Math.Max(value, 0); }
        private double GetCompression(double value) { return Math.Min(value, 0); }

        private void CalculateMaxRup()
        {
            // The scan starts from 0, so an empty array yields 0 instead of leaving the cache
            // null.
            if (mMaxRup != null) return;

            mMaxRup = 0;

            for (var i = 0; i < mLoads.Length; i++)
                mMaxRup = Math.Max(Math.Abs(mLoads[i].Rup), mMaxRup.Value);
        }

        private void CalculateMaxAxial()
        {
            // Both caches are filled together, and the scan is skipped only when both already hold
            // a value.
            if ((mMaxAxialCompression != null) && (mMaxAxialTension != null)) return;

            // Starting both values at 0 means loads of the opposite sign never affect a result.
            // Example: axial values -30, 50 and 10 give a compression of -30 and a tension of 50.
            // The compression result is zero or negative.
            mMaxAxialCompression = 0;
            mMaxAxialTension = 0;

            for (var i = 0; i < mLoads.Length; i++)
            {
                mMaxAxialCompression = Math.Min(
                    GetCompression(mLoads[i].Axial), mMaxAxialCompression.Value
                );

                mMaxAxialTension = Math.Max(
                    GetTension(mLoads[i].Axial), mMaxAxialTension.Value
                );
            }
        }

        public double TieForce()
        {
            // The current axial value is floored at 75 kN, converted through the global force
            // unit. Example: 40 kN or any compressive value gives 75 kN, while 100 kN stays 100
            // kN.
            return Math.Max(
                mLoads[mLoadsCursor.Current].Axial, 75 * GlobalUnitSystem.Force.kN
            );
        }

        /// <summary>
        /// A new StructArrayDataTable is built over mLoads on every read, so it reflects the
        /// current array contents rather than a snapshot taken earlier.
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(mLoads); } }
    }
}
