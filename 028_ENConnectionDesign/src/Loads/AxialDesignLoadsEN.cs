/*
 * Holds one axial force per load case and answers for the case at the cursor's current position.
 * It also gives the largest tension and compression over all cases. Assign writes into the slot
 * the cursor points at, so the caller moves the cursor through every case and assigns each one
 * before asking for the maxima. The maxima are computed on first request and cached, so Assign
 * calls made after that do not change them.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using ENConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;

namespace ENConnectionDesign.Loads
{
    /// <summary>
    /// One axial force per load case, read through the shared cursor; positive is tension, negative
    /// compression.
    /// </summary>
    public class AxialDesignLoadsEN
    {
        /// <summary>
        /// LoadType is stored but has no DataTableColumn attribute, so the report table shows only
        /// the description and NEd.
        /// </summary>
        private struct Load
        {
            private readonly string mDescription;
            private readonly double mAxial;
            private readonly DesignLoadType mLoadType;

            public Load(string Description, double Axial, DesignLoadType LoadType)
            {
                mDescription = Description;
                mAxial = Axial;
                mLoadType = LoadType;
            }

            [DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENStrings))]
            public string Description { get { return mDescription; } }
            [DataTableColumn(1, "NEd", DataType.kN)]
            public double Axial { get { return mAxial; } }

            public DesignLoadType LoadType { get { return mLoadType; } }
        }

        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;
        private double? mMaxAxialTension;
        private double? mMaxAxialCompression;

        /// <summary>
        /// Keeps only the tension part: 5 gives 5 and -3 gives 0.
        /// </summary>
        private double GetTension(double Axial) { return Math.Max(Axial, 0); }

        /// <summary>
        /// Keeps only the compression part, with its sign: -3 gives -3 and 5 gives 0.
        /// </summary>
        private double GetCompression(double Axial) { return Math.Min(Axial, 0); }

        private void CalculateMaxAxial()
        {
            // One calculator pass sets both cached values, so once both are set the array is not
            // scanned again.
            if (mMaxAxialTension.HasValue && mMaxAxialCompression.HasValue)
                return;
            var calculator = new AxialMaximumValuesCalculator(mLoadsCursor.Count);
            calculator.CalculateMaximumValues(i => GetTension(mLoads[i].Axial), i => GetCompression(mLoads[i].Axial),
                out mMaxAxialTension, out mMaxAxialCompression);
        }

        public AxialDesignLoadsEN(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            // Slots not yet assigned hold a default Load, with a null description and zero axial
            // force.
            mLoads = new Load[LoadsCursor.Count];
        }

        public void Assign(string Description, double Axial, DesignLoadType LoadType)
        {
            mLoads[mLoadsCursor.Current] = new Load(Description, Axial, LoadType);
        }

        public double Axial() { return mLoads[mLoadsCursor.Current].Axial; }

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

        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(mLoads); } }
    }
}
