/*
 * Holds one row of beam-flange moment-connection loads per load case and serves the values for
 * whichever case the shared loads cursor currently points at. Every per-case accessor indexes
 * mLoads with mLoadsCursor.Current, so the caller must fill each slot through Assign and then move
 * the cursor before reading. Most getters pass the stored value through a load-type filter, so the
 * same row can give non-zero ordinary values and zero amplified values, or the reverse. The axial
 * maxima over all cases are computed lazily and cached, and Assign clears that cache.
 */
using System;
using System.Linq;

namespace AISCConnectionDesign.Loads
{
    /// <summary>
    /// Slots never passed to Assign stay as default Load structs: null description, zero forces and
    /// the default enum value.
    /// </summary>
    public class BeamDesignLoadsMomentConnectionsOnFlangesAISC : IDesignLoadsMomentConnectionsOnFlangesAISC
    {
        /// <summary>
        /// Sized once from the cursor count in the constructor and indexed by both Assign and the
        /// cursor's Current position.
        /// </summary>
        readonly Load[] mLoads;
        /// <summary>
        /// Cached results of CalculateMaxAxial; null means the cache is stale or has not been
        /// computed yet.
        /// </summary>
        double? mMaxAxialCompression = null;
        double? mMaxAxialTension = null;
        private readonly bool mConsiderSeismicProvisions;
        ConnectionDesignFramework.Design.ILoadsCursor mLoadsCursor;
        private double GetForceMagnitude(double Axial, double Shear)
        {
            return Math.Sqrt((Math.Pow(Shear, 2) + Math.Pow(Axial, 2)));
        }

        /// <summary>
        /// Skips the work only when both cached values are set. After any Assign, the next MaxAxial
        /// call recomputes over every slot.
        /// </summary>
        private void CalculateMaxAxial()
        {
            if ((mMaxAxialCompression != null) && (mMaxAxialTension != null))
                return;

            // The lambdas read the raw stored axial force with no load-type filtering, splitting
            // it into its positive part for tension and its non-positive part for compression.
            var axialCalculator = new SteelFrameConnectionElements.Loads.AxialMaximumValuesCalculator(mLoadsCursor.Count);
            axialCalculator.CalculateMaximumValues(
                (int loadIndex) => (GetTension(mLoads[loadIndex].Axial)),
                (int loadIndex) => (GetCompression(mLoads[loadIndex].Axial)),
                out mMaxAxialTension,
                out mMaxAxialCompression);
        }

        private double GetTension(double value)
        {
            return Math.Max(value, 0);
        }

        private double GetCompression(double value)
        {
            return Math.Min(value, 0);
        }

        /// <summary>
        /// Zeroes the value when the current case is Seismic and passes it through for any other
        /// type. For example, a Seismic case with Axial 50 gives Axial() = 0.
        /// </summary>
        private double NonAmplifiedLoad(double value)
        {
            return LoadType != SteelFrameConnectionElements.Loads.DesignLoadType.Seismic ? value : 0;
        }

        /// <summary>
        /// Zeroes the value only when seismic provisions are on and the current case is Design. For
        /// example, with provisions on, a Design case with Axial 50 gives AmplifiedAxial() = 0
        /// while Axial() still returns 50.
        /// </summary>
        private double AmplifiedLoad(double value)
        {
            return !mConsiderSeismicProvisions || LoadType != SteelFrameConnectionElements.Loads.DesignLoadType.Design ? value : 0;
        }

        public BeamDesignLoadsMomentConnectionsOnFlangesAISC(ConnectionDesignFramework.Design.ILoadsCursor loadsCursor, bool considerSeismicProvisions)
        {
            mLoadsCursor = loadsCursor;
            mConsiderSeismicProvisions = considerSeismicProvisions;
            mLoads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Argument order is Rup, Axial, PufTop, PufBottom, InPlaneMoment, which differs from the
        /// report column order, so callers must match it. Writing any slot invalidates the cached
        /// maxima.
        /// </summary>
        public void Assign(int Index, string Description, double Rup, double Axial, double PufTop, double PufBottom, double InPlaneMoment, SteelFrameConnectionElements.Loads.DesignLoadType loadType)
        {
            mLoads[Index] = new Load(Description, Rup, Axial, PufTop, PufBottom, InPlaneMoment, loadType);

            mMaxAxialCompression = null;
            mMaxAxialTension = null;
        }

        public int Count => mLoadsCursor.Count;

        public string Description => mLoads[mLoadsCursor.Current].Description;

        public int ID => mLoadsCursor.CurrentID;

        public double Rup()
        {
            return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Rup);
        }

        public double Axial()
        {
            return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Axial);
        }

        /// <summary>
        /// Both inputs go through the Seismic filter, so a Seismic case gives atan2(0, 0) = 0. Rup
        /// 10 and Axial 10 give 45 degrees.
        /// </summary>
        public double ForceAngle()
        {
            return MathExtensions.MathEx.RadToDeg(Math.Atan2(Rup(), Axial()));
        }

        public double AxialTension()
        {
            return GetTension(NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Axial));
        }

        public double AxialCompression()
        {
            return GetCompression(NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Axial));
        }

        public double InPlaneMoment()
        {
            return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].InPlaneMoment);
        }

        public double OutOfPlaneMoment()
        {
            return 0.0;
        }

        public double PufTop()
        {
            return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].PufTop);
        }

        public double PufBottom()
        {
            return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].PufBottom);
        }

        /// <summary>
        /// Reads the stored top flange force with no load-type filtering and keeps only its
        /// positive part, so -12 gives 0.
        /// </summary>
        public double PufTopTension()
        {
            return GetTension(mLoads[mLoadsCursor.Current].PufTop);
        }

        public double PufBottomTension()
        {
            return GetTension(mLoads[mLoadsCursor.Current].PufBottom);
        }

        public double PufTopCompression()
        {
            return GetCompression(mLoads[mLoadsCursor.Current].PufTop);
        }

        public double PufBottomCompression()
        {
            return GetCompression(mLoads[mLoadsCursor.Current].PufBottom);
        }

        /// <summary>
        /// PufTopLeft always returns 0, so this and the other three Left tension and compression
        /// getters always return 0.
        /// </summary>
        public double PufTopLeftTension()
        {
            return GetTension(PufTopLeft());
        }

        public double PufBottomLeftTension()
        {
            return GetTension(PufBottomLeft());
        }

        public double PufTopLeftCompression()
        {
            return GetCompression(PufTopLeft());
        }

        public double PufBottomLeftCompression()
        {
            return GetCompression(PufBottomLeft());
        }

        /// <summary>
        /// Compares raw magnitudes, so top 30 and bottom -45 give 45.
        /// </summary>
        public double MaxPuf()
        {
            return Math.Max(Math.Abs(mLoads[mLoadsCursor.Current].PufTop), Math.Abs(mLoads[mLoadsCursor.Current].PufBottom));
        }

        /// <summary>
        /// Top 30 and bottom -45 give max(30, 0) = 30.
        /// </summary>
        public double MaxPufTension()
        {
            return Math.Max(GetTension(mLoads[mLoadsCursor.Current].PufTop), GetTension(mLoads[mLoadsCursor.Current].PufBottom));
        }

        public double MaxPufCompression()
        {
            return MathExtensions.MathEx.MaxAbs(GetCompression(mLoads[mLoadsCursor.Current].PufTop), GetCompression(mLoads[mLoadsCursor.Current].PufBottom));
        }

        public double PufTopLeft()
        {
            return 0.0;
        }

        public double PufBottomLeft()
        {
            return 0.0;
        }

        public double MaxPufLeft()
        {
            return Math.Max(Math.Abs(PufTopLeft()), Math.Abs(PufBottomLeft()));
        }

        /// <summary>
        /// Uses the Design-type filter instead of the Seismic one; see AmplifiedLoad for which
        /// cases come back as zero.
        /// </summary>
        public double AmplifiedRup()
        {
            return AmplifiedLoad(mLoads[mLoadsCursor.Current].Rup);
        }

        public double AmplifiedAxial()
        {
            return AmplifiedLoad(mLoads[mLoadsCursor.Current].Axial);
        }

        public double AmplifiedInPlaneMoment()
        {
            return AmplifiedLoad(mLoads[mLoadsCursor.Current].InPlaneMoment);
        }

        /// <summary>
        /// Forces the lazy computation first, so the result reflects every assigned slot rather
        /// than only the current case.
        /// </summary>
        public double MaxAxialCompression()
        {
            CalculateMaxAxial();
            return mMaxAxialCompression.Value;
        }

        public double MaxAxialTension()
        {
            CalculateMaxAxial();
            return mMaxAxialTension.Value;
        }

        public double ColumnAxialCompression()
        {
            return 0.0;
        }

        public double MaxCompressionBucklingForce() 
        {
            return 0.0;            
        }

        public double PanelZoneShear()
        {
            return 0.0;
        }

        /// <summary>
        /// Feeds both filters, so it must be read for the current case; an unassigned slot yields
        /// the enum's default value.
        /// </summary>
        public SteelFrameConnectionElements.Loads.DesignLoadType LoadType => mLoads[mLoadsCursor.Current].LoadType;

        /// <summary>
        /// Builds a new table object on each access over the same mLoads array, so rows reflect any
        /// later Assign calls.
        /// </summary>
        public ConnectionDesignFramework.Reports.IDataTable DataTable => new ConnectionDesignFramework.Reports.StructArrayDataTable<Load>(mLoads);

        /// <summary>
        /// Immutable row; the public properties carrying DataTableColumn attributes define the
        /// report columns by their index, 0 to 5.
        /// </summary>
        private struct Load
        {
            private readonly string mDescription;
            private readonly double mRup;
            private readonly double mAxial;
            private readonly double mInPlaneMoment;
            private readonly double mPufTop;
            private readonly double mPufBottom;
            private readonly SteelFrameConnectionElements.Loads.DesignLoadType mLoadType;

            public Load(string Description, 
                        double Rup, 
                        double Axial, 
                        double PufTop, 
                        double PufBottom,
                        double InPlaneMoment, 
                        SteelFrameConnectionElements.Loads.DesignLoadType LoadType)
            {
                mDescription = Description;
                mRup = Rup;
                mAxial = Axial;
                mInPlaneMoment = InPlaneMoment;
                mPufTop = PufTop;
                mPufBottom = PufBottom;
                mLoadType = LoadType;
            }

            [ConnectionDesignFramework.Reports.DataTableColumn(0, "REPORT_SCR_00000323", typeof(LanguageStrings.AISCStrings))]
            public string Description => mDescription;

            [ConnectionDesignFramework.Reports.DataTableColumn(1, "Ru", General.Core.DataType.Force)]
            public double Rup => mRup;

            [ConnectionDesignFramework.Reports.DataTableColumn(2, "Pu", General.Core.DataType.Force)]
            public double Axial => mAxial;

            [ConnectionDesignFramework.Reports.DataTableColumn(3, "Mu", General.Core.DataType.Moment)]
            public double InPlaneMoment => mInPlaneMoment;

            [ConnectionDesignFramework.Reports.DataTableColumn(4, "PufTop", General.Core.DataType.Force)]
            public double PufTop => mPufTop;

            [ConnectionDesignFramework.Reports.DataTableColumn(5, "PufBot", General.Core.DataType.Force)]
            public double PufBottom => mPufBottom;

            /// <summary>
            /// Carries no DataTableColumn attribute, so it is kept for the filters rather than
            /// tagged as a column.
            /// </summary>
            public SteelFrameConnectionElements.Loads.DesignLoadType LoadType => mLoadType;
        }
    }
}
