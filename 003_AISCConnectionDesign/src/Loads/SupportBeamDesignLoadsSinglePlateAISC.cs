/*
 * Holds, per load combination, the shear and axial force of a single plate connection on a support
 * beam together with the supporting column's axial force and two moments, and serves the row
 * chosen by the shared ILoadsCursor. Assign fills rows by index into an array whose size is fixed
 * from the cursor count at construction. Each getter reads the row at mLoadsCursor.Current, so the
 * cursor must be moved first. Plain getters return 0 for Seismic rows and amplified getters return
 * 0 for Design rows when seismic provisions are on. Maximum axial tension and compression over all
 * rows are computed once on request and cached.
 */
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using System;

using System.Linq;
using SteelFrameConnectionElements.Loads;


namespace AISCConnectionDesign.Loads
{
    public class SupportBeamDesignLoadsSinglePlateAISC : IDesignLoadsShearConnectionsAISC
    {


        /// <summary>
        /// One immutable row; Rup and Axial share one top heading key and the three column values
        /// share another, so the report groups beam forces apart from column forces.
        /// </summary>
        struct Load
        {
            readonly double mRup;
            readonly double mAxial;
            readonly double mColumnAxial;
            readonly double mColumnM22;
            readonly double mColumnM33;
            readonly DesignLoadType mLoadType;
            readonly string mDescription;

            public Load(string Description, double Rup, double Axial, double ColumnAxial,
                        double ColumnM22, double ColumnM33, DesignLoadType loadType)
            {
                mDescription = Description;
                mRup = Rup;
                mAxial = Axial;
                mColumnAxial = ColumnAxial;
                mColumnM22 = ColumnM22;
                mColumnM33 = ColumnM33;
                mLoadType = loadType;
            }

            [DataTableColumnAttribute(0, "REPORT_SCR_00000323", typeof(AISCStrings))]
            public string Description
            {
                get { return mDescription; }
            }

            [DataTableColumnAttribute(1, "Ru", General.Core.DataType.Force)]
            [DataTableColumnTopHeadingAttribute("REPORT_JOA_00000003", typeof(AISCStrings))]
            public double Rup
            {
                get { return mRup; }
            }

            [DataTableColumnAttribute(2, "Pu", General.Core.DataType.Force)]
            [DataTableColumnTopHeadingAttribute("REPORT_JOA_00000003", typeof(AISCStrings))]
            public double Axial
            {
                get { return mAxial; }
            }

            [DataTableColumnAttribute(3, "Pu", General.Core.DataType.Force)]
            [DataTableColumnTopHeadingAttribute("REPORT_JOA_00000004", typeof(AISCStrings))]
            public double ColumnAxial
            {
                get { return mColumnAxial; }
            }

            [DataTableColumnAttribute(4, "Mu22", General.Core.DataType.Moment)]
            [DataTableColumnTopHeadingAttribute("REPORT_JOA_00000004", typeof(AISCStrings))]
            public double ColumnM22
            {
                get { return mColumnM22; }
            }

            [DataTableColumnAttribute(5, "Mu33", General.Core.DataType.Moment)]
            [DataTableColumnTopHeadingAttribute("REPORT_JOA_00000004", typeof(AISCStrings))]
            public double ColumnM33
            {
                get { return mColumnM33; }
            }

            public DesignLoadType LoadType
            {
                get { return mLoadType; }
            }

        }


        readonly Load[] mLoads;
        readonly bool mConsiderSeismicProvisions;
        readonly ILoadsCursor mLoadsCursor;
        /// <summary>
        /// Nullable caches, null until CalculateMaxAxial first runs; both must be non-null for the
        /// cached values to be reused.
        /// </summary>
        double? mMaxAxialCompression;
        double? mMaxAxialTension;
        bool mHasMoment;

        private double GetTension(double value) { return Math.Max(value, 0); }
        private double GetCompression(double value) { return Math.Min(value, 0); }
        /// <summary>
        /// Resultant of axial and shear, the square root of their summed squares; axial 6 and shear
        /// 8 give 10.
        /// </summary>
        private double GetForceMagnitude(double Axial, double Shear) { return Math.Sqrt(MathEx.Sqr(Shear) + MathEx.Sqr(Axial)); }

        /// <summary>
        /// Function to return the non amplified load
        /// </summary>
        private double NonAmplifiedLoad(double value)
        {
            // Uses the LoadType of the current row, so the value passed in must come from that
            // row. Example: a Seismic row with ColumnM22 120 returns 0 from ColumnM22(), while a
            // Design row returns 120.
            if (LoadType != DesignLoadType.Seismic)
                return value;
            else
                return 0;
        }
        

        /// <summary>
        /// Function to return the ampilified load.  Also checks to see if seismic provisions should be considered
        /// </summary>
        private double AmplifiedLoad(double value)
        {
            // Only the combination of provisions on and a Design row yields 0; with provisions off
            // every row, Seismic included, passes through.
            if(mConsiderSeismicProvisions && LoadType == DesignLoadType.Design)                
                return 0.0;
            else
                return value;
        }

        private void CalculateMaxAxial()
        {
            // Returns early only when both extremes are already cached.
            if (mMaxAxialCompression != null && mMaxAxialTension != null)
                return;
            AxialMaximumValuesCalculator axialMaximumCalculator;
            axialMaximumCalculator = new AxialMaximumValuesCalculator(mLoadsCursor.Count);
            // Tension is taken as Max(Axial, 0) and compression as Min(Axial, 0), so compression
            // reaches the calculator as zero or negative; an axial of 40 gives 40 tension and 0
            // compression.
            axialMaximumCalculator.CalculateMaximumValues(loadIndex => GetTension(mLoads[loadIndex].Axial),
                                                          loadIndex => GetCompression(mLoads[loadIndex].Axial),
                                                          out mMaxAxialTension,
                                                          out mMaxAxialCompression);
        }

        public SupportBeamDesignLoadsSinglePlateAISC(ILoadsCursor loadsCursor, bool considerSeismicProvisions)
        {
            mLoadsCursor = loadsCursor;
            mConsiderSeismicProvisions = considerSeismicProvisions;
            // Sized once from the cursor count; indexes given to Assign outside 0 to Count-1 make
            // the array access throw.
            mLoads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Assign a load to the array
        /// </summary>
        public void Assign(int Index, string Description, double Rup, double Axial, double ColumnAxial,
                           double ColumnM22, double ColumnM33, DesignLoadType loadType)
        {
           // Stores at the given index rather than at the cursor, and leaves the cached maxima as
           // they are.
           mLoads[Index] = new Load(Description, Rup, Axial,ColumnAxial,ColumnM22,ColumnM33,  loadType);
        }

        public int Count
        {
            // Taken from the cursor, not from the array length.
            get { return mLoadsCursor.Count; }
        }

        public string Description
        {
            get { return mLoads[mLoadsCursor.Current].Description; }
        }

        public int ID
        {
            get { return mLoadsCursor.CurrentID; }
        }

        public double Rup() { return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Rup); }
        public double Axial() { return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Axial); }
        /// <summary>
        /// Negative axial values become 0, so compression never shows up in this getter.
        /// </summary>
        public double AxialTension() { return GetTension(Axial()); }
        public double ForceMagnitude() { return GetForceMagnitude(Axial(), Rup()); }
        /// <summary>
        /// Math.Atan2(Rup, Axial) measures from the axial direction toward the shear, in radians
        /// before RadToDeg; axial -10 with shear 0 gives π.
        /// </summary>
        public double ForceAngle() { return MathEx.RadToDeg(Math.Atan2(Rup(), Axial())); }
        public double AmplifiedRup() { return AmplifiedLoad(mLoads[mLoadsCursor.Current].Rup); }
        public double AmplifiedAxial() { return AmplifiedLoad(mLoads[mLoadsCursor.Current].Axial); }
        /// <summary>
        /// Same angle from the amplified pair; for a Design row with provisions on both inputs are
        /// 0, and Math.Atan2(0, 0) returns 0.
        /// </summary>
        public double AmplifiedForceAngle() { return MathEx.RadToDeg(Math.Atan2(AmplifiedRup(), AmplifiedAxial())); }
        public double AmplifiedAxialTension() { return GetTension(AmplifiedAxial()); }
        public double AmplifiedAxialCompression() { return GetCompression(AmplifiedAxial()); }
        public double AmplifiedForceMagnitude() { return GetForceMagnitude(AmplifiedAxial(), AmplifiedRup()); }
        public double AmplifiedInPlaneMoment() { return 0; }
        /// <summary>
        /// Served from the cache, so the result reflects the rows present when CalculateMaxAxial
        /// first filled it.
        /// </summary>
        public double MaxAxialCompression() { CalculateMaxAxial(); return mMaxAxialCompression.Value; }
        public double MaxAxialTension() { CalculateMaxAxial(); return mMaxAxialTension.Value; }
        /// <summary>
        /// Returned as stored, with no load-type filtering, unlike the two column moments below.
        /// </summary>
        public double ColumnAxial() { return mLoads[mLoadsCursor.Current].ColumnAxial; }
        /// <summary>
        /// Column moments pass through NonAmplifiedLoad, so a Seismic row gives 0 for both.
        /// </summary>
        public double ColumnM22() { return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].ColumnM22); }
        public double ColumnM33() { return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].ColumnM33); }
        public DesignLoadType LoadType { get { return mLoads[mLoadsCursor.Current].LoadType; } }

        /// <summary>
        /// The IDataTable object of the load class
        /// </summary>
        public IDataTable DataTable
        {
            // A new wrapper over the same array on every access; unassigned slots appear as
            // default structs.
            get { return new StructArrayDataTable<Load>(mLoads); }
        }

        /// <summary>
        /// Plain stored flag; nothing else in this class reads it.
        /// </summary>
        public bool HasMoment
        {
            get { return mHasMoment; }
            set { mHasMoment = value; }
        }

    }
}
