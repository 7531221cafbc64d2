/*
 * Stores one set of support-beam design forces for each load case and answers queries for
 * whichever case the shared loads cursor currently points at. The constructor sizes the store from
 * the cursor's count, Assign fills each slot by index, and each per-case accessor then reads the
 * slot at the cursor's Current position, so moving the cursor changes every answer at once. The
 * maximum axial tension and compression cover every case instead. They are worked out on the first
 * request and kept for later calls.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using System;

namespace JalsaLia.BS5950_00.Loads
{
    public class SupportBeamDesignLoadsBS : IDesignLoads
    {
        private readonly ConnectionDesignFramework.Design.ILoadsCursor mLoadsCursor;
        /// <summary>
        /// Indexed by the cursor's Current value. Slots not yet filled by Assign hold a default
        /// Load, whose numbers are zero and whose Description is null.
        /// </summary>
        private readonly Load[] mLoads;

        /// <summary>
        /// Holds the values of one load case and cannot be changed. Assign replaces a slot with a
        /// new instance rather than editing one in place.
        /// </summary>
        private struct Load
        {

            private readonly string mDescription;
            private readonly double mAxial;
            private readonly double mRup;
            private readonly double mRupLeft;
            private readonly double mInPlaneMoment;
            private readonly double mOutOfPlaneMoment;
            private readonly double mPufTop;
            private readonly double mPufBottom;
            private readonly double mPufTopLeft;
            private readonly double mPufBottomLeft;
            private readonly double mPanelZoneShear;
            private readonly double mMmax;
            private readonly double mMlt;


            public Load(string Description, double Axial, double Rup, double RupLeft, double InPlaneMoment, double OutOfPlaneMoment, double PufTop, double PufBottom, double PufTopLeft, double PufBottomleft, double PanelZoneShear, double Mmax, double Mlt)
            {
                mDescription = Description;
                mAxial = Axial;
                mRup = Rup;
                mRupLeft = RupLeft;
                mInPlaneMoment = InPlaneMoment;
                mOutOfPlaneMoment = OutOfPlaneMoment;
                mPufTop = PufTop;
                mPufBottom = PufBottom;
                mPufTopLeft = PufTopLeft;
                mPufBottomLeft = PufBottomleft;
                mPanelZoneShear = PanelZoneShear;
                mMmax = Mmax;
                mMlt = Mlt;
            }

            public string Description { get { return mDescription; } }
            public double Axial { get { return mAxial; } }
            public double Rup { get { return mRup; } }
            public double RupLeft { get { return mRupLeft; } }
            public double InPlaneMoment { get { return mInPlaneMoment; } }
            public double OutOfPlaneMoment { get { return mOutOfPlaneMoment; } }
            public double PufTop { get { return mPufTop; } }
            public double PufBottom { get { return mPufBottom; } }
            public double Mmax { get { return mMmax; } }
            public double Mlt { get { return mMlt; } }
            public double PanelZoneShear { get { return mPanelZoneShear; } }
            public double PufTopLeft { get { return mPufTopLeft; } }
            public double PufBottomLeft { get { return mPufBottomLeft; } }
        }

        public SupportBeamDesignLoadsBS(ConnectionDesignFramework.Design.ILoadsCursor LoadsCursor)
        {
            this.mLoadsCursor = LoadsCursor;
            // The array length is fixed here from the cursor's count, so the cursor must already
            // know how many cases there are when this object is built.
            mLoads = new Load[LoadsCursor.Count];
        }

        public double Axial()
        {
            // Current must be a valid index into mLoads, otherwise an IndexOutOfRangeException is
            // thrown; the same holds for every per-case accessor below.
            return mLoads[mLoadsCursor.Current].Axial;
        }

        public double Rup()
        {
            return mLoads[mLoadsCursor.Current].Rup;
        }

        public double HalfRup()
        {
            // Plain half of the current case's shear, e.g. a Rup of 120 kN gives 60 kN.
            return mLoads[mLoadsCursor.Current].Rup / 2;
        }

        public double RupLeft()
        {
            return mLoads[mLoadsCursor.Current].RupLeft;
        }

        public double InPlaneMoment()
        {
            return mLoads[mLoadsCursor.Current].InPlaneMoment;
        }

        public double OutOfPlaneMoment()
        {
            return mLoads[mLoadsCursor.Current].OutOfPlaneMoment;
        }

        public double TieForce()
        {
            // Axial is raised to a floor of 75 kN, written with the unit system's kN factor. An
            // axial of 40 kN gives 75 kN, 120 kN gives 120 kN, and a compressive (negative) axial
            // also gives 75 kN.
            return Math.Max(mLoads[mLoadsCursor.Current].Axial, 75 * GlobalUnitSystem.Force.kN);
        }

        public double Mmax()
        {
            return mLoads[mLoadsCursor.Current].Mmax;
        }
        
        public double Mlt()
        {
            return mLoads[mLoadsCursor.Current].Mlt;
        }

        public double PufBottom()
        {
            return mLoads[mLoadsCursor.Current].PufBottom;
        }

        public double PufTop()
        {
            return mLoads[mLoadsCursor.Current].PufTop;
        }

        public double PufBottomLeft()
        {
            return mLoads[mLoadsCursor.Current].PufBottomLeft;
        }

        public double PufTopLeft()
        {
            return mLoads[mLoadsCursor.Current].PufTopLeft;
        }

        public double MaxAxialTension()
        {
            CalculateMaxAxial();

            return (double)this.mMaxAxialTension;
        }

        public double MaxAxialCompression()
        {
            CalculateMaxAxial();

            return (double)this.mMaxAxialCompression;
        }

        public double MaxPufTension()
        {
            // Negative values are clipped to zero before the comparison, so the result is the
            // larger positive value or 0: PufTop -30 with PufBottom 20 gives 20, and two negative
            // values give 0.
            return Math.Max(Math.Max(0, mLoads[mLoadsCursor.Current].PufTop), Math.Max(0, mLoads[mLoadsCursor.Current].PufBottom));
        }

        public double MaxPufCompression()
        {
            // Returns a magnitude, not a signed value: PufTop -30 with PufBottom 20 gives 30,
            // whereas PufTopCompression would return -30.
            return Math.Max(Math.Abs(Math.Min(0, mLoads[mLoadsCursor.Current].PufTop)), Math.Abs(Math.Min(0, mLoads[mLoadsCursor.Current].PufBottom)));
        }

        public double PufBottomCompression()
        {
            // The sign is kept, so compression comes back as zero or negative: a PufBottom of -15
            // gives -15 and a PufBottom of 10 gives 0.
            return Math.Min(mLoads[mLoadsCursor.Current].PufBottom, 0);
        }

        public double PufBottomTension()
        {
            return Math.Max(mLoads[mLoadsCursor.Current].PufBottom, 0);
        }

        public double PufTopCompression()
        {
            return Math.Min(mLoads[mLoadsCursor.Current].PufTop, 0);
        }

        public double PufTopTension()
        {
            return Math.Max(mLoads[mLoadsCursor.Current].PufTop, 0);
        }

        public double PanelZoneShear()
        {
            return mLoads[mLoadsCursor.Current].PanelZoneShear;
        }

        public void Assign(int Index, string Description, double Axial, double Rup, double RupLeft, double InPlaneMoment, double OutOfPlaneMoment, double PufTop, double PufBottom, double PufTopLeft, double PufBottomLeft, double PanelZoneShear, double Mmax, double Mlt)
        {
            // Index must be below the cursor count given at construction, or an
            // IndexOutOfRangeException is thrown. A second call with the same Index overwrites the
            // earlier case.
            mLoads[Index] = new Load(Description, Axial, Rup, RupLeft, InPlaneMoment, OutOfPlaneMoment, PufTop, PufBottom, PufTopLeft, PufBottomLeft, PanelZoneShear, Mmax, Mlt);
        }

        public int Count
        {
            get
            {
                // Taken from the cursor, not from mLoads.Length.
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

        private double GetTension(double value)
        {
            return Math.Max(value,0);
        }

        private double GetCompression(double value)
        {
            return Math.Min(value, 0);
        }

        private void CalculateMaxAxial()
        {
            // Both caches are set together, so once they are filled the scan never runs again. Any
            // Assign made after the first MaxAxialTension or MaxAxialCompression call is therefore
            // not counted.
            if (this.mMaxAxialCompression != null && this.mMaxAxialTension != null)
            {
                return;
            }

            // Starting at 0 means an empty store, or one with no compressive case, reports 0 for
            // compression; in the same way, a store with no tensile case reports 0 for tension.
            this.mMaxAxialCompression = 0;
            this.mMaxAxialTension = 0;

            // Each case's axial is split into its tensile and compressive parts, and the tuple
            // assignment reads both old extremes before writing either. Example: axials 50, -20
            // and -80 give a tension of 50 and a compression of -80.
            for (int LoadNo = 0; LoadNo < this.mLoads.Length; LoadNo++)
            {
                (this.mMaxAxialCompression, this.mMaxAxialTension) = (Math.Min(GetCompression(this.mLoads[LoadNo].Axial), (double)this.mMaxAxialCompression),
                                                                      Math.Max(GetTension(this.mLoads[LoadNo].Axial), (double)this.mMaxAxialTension));
            }
        }

        /// <summary>
        /// Null marks a value not yet computed. After CalculateMaxAxial runs, tension is &gt;= 0
        /// and compression is &lt;= 0.
        /// </summary>
        private double? mMaxAxialTension = null;
        private double? mMaxAxialCompression = null;
    }
}
