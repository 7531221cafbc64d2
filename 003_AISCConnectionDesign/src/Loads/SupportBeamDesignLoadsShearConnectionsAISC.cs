/*
 * Holds one row of factored shear and axial load per load combination for a shear connection on a
 * support beam, and serves the row chosen by the shared ILoadsCursor. Rows are written by index
 * through Assign into an array sized from the cursor's count at construction. Every per-row getter
 * reads mLoads at mLoadsCursor.Current, so the caller must position the cursor before reading. The
 * plain getters zero out Seismic rows, and the amplified getters zero out Design rows when seismic
 * provisions are on. Maximum axial values over all rows are computed on first request and then
 * cached.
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
    public class SupportBeamDesignLoadsShearConnectionsAISC : IDesignLoadsShearConnectionsAISC
    {


        /// <summary>
        /// One immutable load combination row; the attribute indexes 0 to 2 set the order of the
        /// report columns.
        /// </summary>
        struct Load
        {
            readonly double mRup;
            readonly double mAxial;
            readonly DesignLoadType mLoadType;
            readonly string mDescription;

            public Load(string Description, double Rup, double Axial, DesignLoadType loadType)
            {
                mDescription = Description;
                mRup = Rup;
                mAxial = Axial;
                mLoadType = loadType;
            }

            [DataTableColumnAttribute(0, "REPORT_SCR_00000323", typeof(AISCStrings))]
            public string Description
            {
                get { return mDescription; }
            }

            [DataTableColumnAttribute(1, "Ru", General.Core.DataType.Force)]
            public double Rup
            {
                get { return mRup; }
            }

            [DataTableColumnAttribute(2, "Pu", General.Core.DataType.Force)]
            public double Axial
            {
                get { return mAxial; }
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
        /// Cached extremes over all rows; both start as null, the default for a nullable field,
        /// until CalculateMaxAxial fills them.
        /// </summary>
        double? mMaxAxialCompression;
        double? mMaxAxialTension;
        bool mHasMoment;

        private double GetTension(double value) { return Math.Max(value, 0); }
        private double GetCompression(double value) { return Math.Min(value, 0); }
        /// <summary>
        /// Resultant of the two components, the square root of the summed squares, so axial 3 and
        /// shear 4 give 5.
        /// </summary>
        private double GetForceMagnitude(double Axial, double Shear) { return Math.Sqrt(MathEx.Sqr(Shear) + MathEx.Sqr(Axial)); }

        /// <summary>
        /// Function to return the non amplified load
        /// </summary>
        private double NonAmplifiedLoad(double value)
        {
            // Reads the type of the row under the cursor, so it only fits values taken from that
            // same row, as every caller here does. Example: a Seismic row with Rup 50 gives 0 from
            // Rup() but 50 from AmplifiedRup().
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
            // With provisions on, a Design row yields 0; with provisions off every row passes
            // through unchanged, Seismic rows included.
            if (mConsiderSeismicProvisions && LoadType == DesignLoadType.Design)
                return 0.0;
            else
                return value;
        }

        private void CalculateMaxAxial()
        {
            // Skips only when both caches are set; otherwise every row is visited again.
            if (mMaxAxialCompression != null && mMaxAxialTension != null)
                return;
            AxialMaximumValuesCalculator axialMaximumCalculator;
            axialMaximumCalculator = new AxialMaximumValuesCalculator(mLoadsCursor.Count);
            // Tension is fed as Max(Axial, 0) and compression as Min(Axial, 0), so a row of -25
            // contributes 0 tension and -25 compression.
            axialMaximumCalculator.CalculateMaximumValues(loadIndex => GetTension(mLoads[loadIndex].Axial),
                                                          loadIndex => GetCompression(mLoads[loadIndex].Axial),
                                                          out mMaxAxialTension,
                                                          out mMaxAxialCompression);
        }

        public SupportBeamDesignLoadsShearConnectionsAISC(ILoadsCursor loadsCursor, bool considerSeismicProvisions)
        {
            mLoadsCursor = loadsCursor;
            mConsiderSeismicProvisions = considerSeismicProvisions;
            // The array length is fixed here from the cursor count; Assign indexes must lie in 0
            // to Count-1 or the array access throws.
            mLoads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Assign a load to the array
        /// </summary>
        public void Assign(int Index, string Description, double Rup, double Axial, DesignLoadType loadType)
        {
           // Writes at the given index, not at the cursor position, and does not reset the cached
           // maxima.
           mLoads[Index] = new Load(Description, Rup, Axial, loadType);
        }

        public int Count
        {
            // Reports the cursor's count, not the array length.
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
        public double AxialTension() { return GetTension(Axial()); }
        public double ForceMagnitude() { return GetForceMagnitude(Axial(), Rup()); }
        /// <summary>
        /// Math.Atan2(Rup, Axial) gives the angle from the axial direction toward the shear in
        /// radians before conversion; zero axial with positive shear gives π/2.
        /// </summary>
        public double ForceAngle() { return MathEx.RadToDeg(Math.Atan2(Rup(), Axial())); }
        public double AmplifiedRup() { return AmplifiedLoad(mLoads[mLoadsCursor.Current].Rup); }
        public double AmplifiedAxial() { return AmplifiedLoad(mLoads[mLoadsCursor.Current].Axial); }
        public double AmplifiedForceAngle() { return MathEx.RadToDeg(Math.Atan2(AmplifiedRup(), AmplifiedAxial())); }
        public double AmplifiedAxialTension() { return GetTension(AmplifiedAxial()); }
        public double AmplifiedAxialCompression() { return GetCompression(AmplifiedAxial()); }
        public double AmplifiedForceMagnitude() { return GetForceMagnitude(AmplifiedAxial(), AmplifiedRup()); }
        public double AmplifiedInPlaneMoment() { return 0; }
        /// <summary>
        /// Both values come from the cache, so they reflect the rows present when CalculateMaxAxial
        /// first ran.
        /// </summary>
        public double MaxAxialCompression() { CalculateMaxAxial(); return mMaxAxialCompression.Value; }
        public double MaxAxialTension() { CalculateMaxAxial(); return mMaxAxialTension.Value; }
 
        /// <summary>
        /// This class stores no column forces, so the three column getters return 0 for every row.
        /// </summary>
        public double ColumnAxial() { return 0; }
        public double ColumnM22() { return 0; }
        public double ColumnM33() { return 0; }

        public DesignLoadType LoadType { get { return mLoads[mLoadsCursor.Current].LoadType; } }

        /// <summary>
        /// The IDataTable object of the load class
        /// </summary>
        public IDataTable DataTable
        {
            // A new table wrapper over the same array is built on each access; slots never
            // assigned show as default structs.
            get { return new StructArrayDataTable<Load>(mLoads); }
        }

        /// <summary>
        /// Stored flag only; no other member of this class reads it.
        /// </summary>
        public bool HasMoment
        {
            get { return mHasMoment; }
            set { mHasMoment = value; }
        }

    }
}
