/*
 * Holds per-case forces for a beam-to-support connection and serves them for the case at the
 * shared cursor, filtered by load type and by whether seismic provisions are on. Most values pass
 * either the non-amplified filter, which zeroes them for Seismic cases, or the amplified filter,
 * which zeroes them for Design cases only when seismic provisions are considered. Column forces
 * bypass both filters. Signed helpers split axial and flange forces into tension (zero or
 * positive) and compression (zero or negative). Maximum axial tension and compression over all
 * cases are computed on first request and cached until the next Assign.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;
using SteelFrameConnectionElements.Loads;

namespace AISCConnectionDesign.Loads
{
    public class SupportBeamDesignLoadsAISC : IDesignLoads
    {
        /// <summary>
        /// Read-only copy of one case's raw inputs; all filtering happens in the outer accessors,
        /// not here.
        /// </summary>
        private struct Load
        {
            private readonly string mDescription;
            private readonly double mRup;
            private readonly double mRupLeft;
            private readonly double mAxial;
            private readonly double mPufTop;
            private readonly double mPufBottom;
            private readonly double mInPlaneMoment;
            private readonly double mOutOfPlaneMoment;
            private readonly double mInPlaneMomentLeft;
            private readonly double mColumnAxial;
            private readonly double mColumnM22;
            private readonly double mColumnM33;
            private readonly double mColumnV2;
            private readonly double mPufTopLeft;
            private readonly double mPufBottomLeft;
            private readonly double mPanelZoneShear;
            private readonly double mMaxCompressionBucklingForce;
            private readonly DesignLoadType mLoadType;

            /// <summary>
            /// Parameter order differs from the field declaration order: the left flange forces
            /// come right after PufBottom, before the moments. Callers must follow this signature,
            /// not the field list.
            /// </summary>
            public Load(string Description, double Rup, double RupLeft, double Axial, double PufTop, double PufBottom, double PufTopLeft, double PufBottomLeft, double InPlaneMoment, double OutOfPlaneMoment,
                double InPlaneMomentLeft, double ColumnAxial, double ColumnM22, double ColumnM33, double ColumnV2, double PanelZoneShear, double MaxCompressionBucklingForce, DesignLoadType loadType)
            {
                mDescription = Description;
                mRup = Rup;
                mRupLeft = RupLeft;
                mAxial = Axial;
                mPufTop = PufTop;
                mPufBottom = PufBottom;
                mPufTopLeft = PufTopLeft;
                mPufBottomLeft = PufBottomLeft;
                mInPlaneMoment = InPlaneMoment;
                mOutOfPlaneMoment = OutOfPlaneMoment;
                mInPlaneMomentLeft = InPlaneMomentLeft;
                mColumnAxial = ColumnAxial;
                mColumnM22 = ColumnM22;
                mColumnM33 = ColumnM33;
                mColumnV2 = ColumnV2;
                mPanelZoneShear = PanelZoneShear;
                mMaxCompressionBucklingForce = MaxCompressionBucklingForce;
                mLoadType = loadType;
            }

            public string Description => mDescription;
            public double Rup => mRup;
            public double RupLeft => mRupLeft;
            public double Axial => mAxial;
            public double PufTop => mPufTop;
            public double PufBottom => mPufBottom;
            public double InPlaneMoment => mInPlaneMoment;
            public double OutOfPlaneMoment => mOutOfPlaneMoment;
            public double InPlaneMomentLeft => mInPlaneMomentLeft;
            public double ColumnAxial => mColumnAxial;
            public double ColumnM22 => mColumnM22;
            public double ColumnM33 => mColumnM33;
            public double ColumnV2 => mColumnV2;
            public double PufTopLeft => mPufTopLeft;
            public double PufBottomLeft => mPufBottomLeft;
            public double PanelZoneShear => mPanelZoneShear;
            public double MaxCompressionBucklingForce => mMaxCompressionBucklingForce;

            public DesignLoadType LoadType => mLoadType;
        }
        private readonly Load[] mLoads;
        /// <summary>
        /// Cache for the maximum over every case. It is null until CalculateMaxAxial fills it, and
        /// Assign resets it to null.
        /// </summary>
        private double? mMaxAxialCompression;
        private double? mMaxAxialTension;
        /// <summary>
        /// Fixed at construction; decides whether the amplified accessors drop Design cases.
        /// </summary>
        private readonly bool mConsiderSeismicProvisions;
        private readonly ConnectionDesignFramework.Design.ILoadsCursor mLoadsCursor;

        /// <summary>
        /// Resultant of shear and axial, sqrt(V² + P²); for shear 30 and axial 40 it returns 50.
        /// The sign is lost, so tension and compression of equal size give the same magnitude.
        /// </summary>
        private double GetForceMagnitude(double Axial, double Shear)
        {
            return Math.Sqrt((MathEx.Sqr(Shear)) + (MathEx.Sqr(Axial)));
        }

        private void CalculateMaxAxial()
        {
            // Returns early when both maxima are cached. Only Assign clears the cache, so moving
            // the cursor does not cause a rescan.
            if (mMaxAxialCompression.HasValue && mMaxAxialTension.HasValue) return;

            var calculator = new AxialMaximumValuesCalculator(mLoadsCursor.Count);

            // Feeds the raw stored Axial of each case by index, not the load-type filtered value
            // the per-case accessors return, so Seismic cases also count toward these maxima.
            calculator.CalculateMaximumValues(
                loadIndex => GetTension(mLoads[loadIndex].Axial),
                loadIndex => GetCompression(mLoads[loadIndex].Axial),
                out mMaxAxialTension,
                out mMaxAxialCompression);
        }

        /// <summary>
        /// Keeps tension (positive) values and turns compression into 0; for -30 it returns 0, for
        /// 25 it returns 25.
        /// </summary>
        private double GetTension(double value)
        {
            return MathEx.Max(value, 0);
        }

        /// <summary>
        /// Keeps negative values, so compression stays signed; for -30 it returns -30, for 25 it
        /// returns 0.
        /// </summary>
        private double GetCompression(double value)
        {
            return MathEx.Min(value, 0);
        }

        /// <summary>
        /// Reads the load type of the case at the cursor, so it must be called while the cursor
        /// points at the case the value came from. A Seismic case yields 0, so every non-amplified
        /// accessor reports nothing for seismic cases.
        /// </summary>
        private double NonAmplifiedLoad (double value)
        {
            if (LoadType == DesignLoadType.Seismic)
            {
                return 0;
            }
            return value;
        }

        /// <summary>
        /// Passes the value through unless seismic provisions are on and the current case is
        /// Design, in which case it returns 0. With provisions on, a Seismic case therefore shows
        /// up only in the amplified accessors, and a Design case only in the non-amplified ones.
        /// </summary>
        private double AmplifiedLoad(double value)
        {
            if (!mConsiderSeismicProvisions || LoadType != DesignLoadType.Design)
            {
                return value;
            }
            return 0;
        }

        /// <summary>
        /// The array is sized once from the cursor count, and Assign indices must stay below that
        /// count.
        /// </summary>
        public SupportBeamDesignLoadsAISC(ConnectionDesignFramework.Design.ILoadsCursor loadsCursor,
            bool considerSeismicProvisions)
        {
            mLoadsCursor = loadsCursor;
            mConsiderSeismicProvisions = considerSeismicProvisions;
            mLoads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Overwrites case Index. An index outside the array throws IndexOutOfRangeException, and a
        /// repeated index keeps the later values.
        /// </summary>
        public void Assign(int Index, string Description, double Rup, double RupLeft, double Axial, double PufTop, double PufBottom, double PufTopLeft, double PufBottomLeft, double InPlaneMoment, double OutOfPlaneMoment,
                double InPlaneMomentLeft, double ColumnAxial, double ColumnM22, double ColumnM33, double ColumnV2, double PanelZoneShear, double MaxCompressionBucklingForce, DesignLoadType loadType)
        {
            mLoads[Index] = new Load(Description, Rup, RupLeft, Axial, PufTop, PufBottom, PufTopLeft, PufBottomLeft, InPlaneMoment, OutOfPlaneMoment, InPlaneMomentLeft, ColumnAxial, ColumnM22, ColumnM33, ColumnV2, PanelZoneShear, MaxCompressionBucklingForce, loadType);

            // Clear maximums
            mMaxAxialCompression = null;
            mMaxAxialTension = null;
        }

        public int Count => mLoadsCursor.Count;

        public string Description => mLoads[mLoadsCursor.Current].Description;
        /// <summary>
        /// The ID comes from the cursor rather than from the stored case.
        /// </summary>
        public int ID => mLoadsCursor.CurrentID;
        public double Rup() => NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Rup);

        public double RupLeft() => NonAmplifiedLoad(mLoads[mLoadsCursor.Current].RupLeft);

        public double Axial() => NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Axial);
        public double InPlaneMoment() => NonAmplifiedLoad(mLoads[mLoadsCursor.Current].InPlaneMoment);
        public double OutOfPlaneMoment() => NonAmplifiedLoad(mLoads[mLoadsCursor.Current].OutOfPlaneMoment);

        /// <summary>
        /// Built on the filtered Axial, so a Seismic case gives 0 here even if it carries
        /// compression.
        /// </summary>
        public double AxialCompression() => GetCompression(Axial());
        public double AxialTension() => GetTension(Axial());
        /// <summary>
        /// Uses Rup as the shear component. For a Seismic case both inputs are 0, so the magnitude
        /// is 0.
        /// </summary>
        public double ForceMagnitude() => GetForceMagnitude(Axial(), Rup());

        public double PufTop() => NonAmplifiedLoad(mLoads[mLoadsCursor.Current].PufTop);
        public double PufBottom() =>  NonAmplifiedLoad(mLoads[mLoadsCursor.Current].PufBottom);
        public double PufTopLeft() => NonAmplifiedLoad(mLoads[mLoadsCursor.Current].PufTopLeft);
        public double PufBottomLeft() => NonAmplifiedLoad(mLoads[mLoadsCursor.Current].PufBottomLeft);
        /// <summary>
        /// Largest absolute flange force of top and bottom, with the sign lost; for top -5 and
        /// bottom 3 it returns 5.
        /// </summary>
        public double MaxPuf() => Math.Max(Math.Abs(PufTop()), Math.Abs(PufBottom()));

        /// <summary>
        /// For top 4 and bottom -2 this gives max(4, 0) = 4; if both are compressive it returns 0.
        /// </summary>
        public double MaxPufTension() => Math.Max(GetTension(PufTop()), GetTension(PufBottom()));
        /// <summary>
        /// Compression values are zero or negative, so this Min gives the larger compression; for top
        /// -5 and bottom -2 it returns -5.
        /// </summary>
        public double MaxPufCompression() => Math.Min(GetCompression(PufTop()), GetCompression(PufBottom()));

        /// <summary>
        /// Angle in degrees of the resultant, measured from the axial direction via Atan2(Rup,
        /// Axial). Rup 30 with Axial 30 gives 45, and Rup 10 with Axial -10 gives 135. When both
        /// are 0, as for any Seismic case, Atan2 gives 0.
        /// </summary>
        public double ForceAngle() => MathEx.RadToDeg(Math.Atan2(Rup(), Axial()));

        public double AmplifiedRup() => AmplifiedLoad(mLoads[mLoadsCursor.Current].Rup);

        public double AmplifiedAxial() => AmplifiedLoad(mLoads[mLoadsCursor.Current].Axial);

        /// <summary>
        /// Same angle from the amplified values. With seismic provisions on and a Design case, both
        /// values are 0 and the angle is 0.
        /// </summary>
        public double AmplifiedForceAngle() => MathEx.RadToDeg(Math.Atan2(AmplifiedRup(), AmplifiedAxial()));

        public double AmplifiedAxialCompression() => GetCompression(AmplifiedAxial());
        public double AmplifiedAxialTension() => GetTension(AmplifiedAxial());
        public double AmplifiedForceMagnitude() => GetForceMagnitude(AmplifiedAxial(), AmplifiedRup());

        public double AmplifiedInPlaneMoment() => AmplifiedLoad(mLoads[mLoadsCursor.Current].InPlaneMoment);

        /// <summary>
        /// Returned from the cache after CalculateMaxAxial runs; it spans all cases regardless of
        /// cursor position.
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

        /// <summary>
        /// Column forces are returned raw, with neither filter, so a value reads the same whatever
        /// the case's load type.
        /// </summary>
        public double ColumnAxial() => mLoads[mLoadsCursor.Current].ColumnAxial;
        public double ColumnM22() => mLoads[mLoadsCursor.Current].ColumnM22;
        public double ColumnM33() => mLoads[mLoadsCursor.Current].ColumnM33;

        public double ColumnV2() => mLoads[mLoadsCursor.Current].ColumnV2;

        public double PufBottomCompression() => GetCompression(PufBottom());

        public double PufTopCompression() => GetCompression(PufTop());

        public double PufBottomTension() => GetTension(PufBottom());

        public double PufTopTension() => GetTension(PufTop());

        public double MaxPufLeft() => Math.Max(Math.Abs(PufTopLeft()), Math.Abs(PufBottomLeft()));

        public double PufBottomLeftCompression() => GetCompression(PufBottomLeft());

        public double PufTopLeftCompression() => GetCompression(PufTopLeft());

        public double PufBottomLeftTension() => GetTension(PufBottomLeft());

        public double PufTopLeftTension() => GetTension(PufTopLeft());

        /// <summary>
        /// Panel zone shear and the buckling force below go through the non-amplified filter,
        /// unlike the column values.
        /// </summary>
        public double PanelZoneShear() => NonAmplifiedLoad(mLoads[mLoadsCursor.Current].PanelZoneShear);

        public double ColumnAxialCompression() => GetCompression(ColumnAxial());

        public double MaxCompressionBucklingForce() => NonAmplifiedLoad(mLoads[mLoadsCursor.Current].MaxCompressionBucklingForce);
        public DesignLoadType LoadType => mLoads[mLoadsCursor.Current].LoadType;
    }
}
