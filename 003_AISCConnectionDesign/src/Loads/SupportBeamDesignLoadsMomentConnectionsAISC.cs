/*
 * Stores support-beam moment-connection design loads, one per load case, and returns the values of
 * the case that the shared loads cursor currently points at. Unlike the column loads, each case
 * also holds left-side flange forces, a column axial force, panel-zone shear and a compression
 * buckling force; out-of-plane moment is not stored and reads as zero. The caller fills every slot
 * with Assign, then moves the cursor and calls the accessors, so every per-case result depends on
 * the cursor position at call time. Many accessors zero their value for seismic cases through
 * NonAmplifiedLoad. Axial extremes over all cases are computed on first request and cached until
 * the next Assign.
 */
using System;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelFrameConnectionElements.Loads;

namespace AISCConnectionDesign.Loads
{
    /// <summary>
    /// Class that holds support beam design loads for Moment Connections.
    /// </summary>
    public class SupportBeamDesignLoadsMomentConnectionsAISC : IDesignLoadsMomentConnectionsOnFlangesAISC
    {
        /// <summary>
        /// One slot per load case, indexed by the cursor's Current position and sized once from the
        /// cursor's Count in the constructor.
        /// </summary>
        private readonly SupportBeamDesignLoadsMomentConnectionsAISC.Load[] mLoads;
        /// <summary>
        /// Cached axial extremes. Null means stale, and each Assign sets both back to null.
        /// </summary>
        private double ? mMaxAxialCompression;
        private double? mMaxAxialTension;
        /// <summary>
        /// Read only by AmplifiedLoad; it plays no part in NonAmplifiedLoad.
        /// </summary>
        private readonly bool mConsiderSeismicProvisions;
        /// <summary>
        /// Shared cursor. Its Current picks the case for every per-case accessor, and its Count
        /// drives the max-axial scan.
        /// </summary>
        private readonly ILoadsCursor mLoadsCursor;

        /// <summary>
        /// Resultant of two perpendicular components, for example axial 6 and shear 8 give 10.
        /// </summary>
        private double GetForceMagnitude(double Axial, double Shear)
        {
            return Math.Sqrt(Shear.Sqr() + Axial.Sqr());
        }

        /// <summary>
        /// Calculates Maximum axial for maximum tension and compresion.
        /// </summary>
        private void CalculateMaxAxial()
        {
            // Skips the scan only when both cached values exist; otherwise both are recomputed
            // together.
            if (mMaxAxialCompression.HasValue && mMaxAxialTension.HasValue)
                return;

            // The callbacks read raw stored Axial values, so seismic cases count toward the
            // extremes even though Axial() returns 0 for them. The calculator is given the
            // cursor's Count at call time.
            new AxialMaximumValuesCalculator(mLoadsCursor.Count).CalculateMaximumValues(
                          (loadIndex) => { return GetTension(mLoads[loadIndex].Axial); },
                          (loadIndex) => { return GetCompression(mLoads[loadIndex].Axial); },
                          out mMaxAxialTension, out mMaxAxialCompression);
        }

        /// <summary>
        /// Returns the tensile axial force
        /// </summary>
        /// <param name="value">Value to process.</param>
        /// <returns>Max between 0.0 and the provided value.</returns>
        private double GetTension(double value) { return Math.Max(value, 0.0); }

        /// <summary>
        /// Returns the compressive axial force in double
        /// </summary>
        /// <param name="value">Value to process.</param>
        /// <returns>Min between 0.0 and the provided value.</returns>
        private double GetCompression(double value) { return Math.Min(value, 0.0); }

        /// <summary>
        /// Gets a load value dependant on whether or not it should be amplified, 
        /// based on the load type.
        /// </summary>
        /// <param name="value">Value to get.</param>
        /// <returns>Zero in case the value type is DesignLoadType.Seismic. Otherwise the value is returned.</returns>
        private double NonAmplifiedLoad(double value) { return LoadType != DesignLoadType.Seismic ? value : 0.0; }


        /// <summary>
        /// Gets a load value dependant on whether or not it should be amplified, based on the load type.
        /// </summary>
        /// <param name="value">Value to get.</param>
        /// <returns>Zero if seismic provisions are considered and the value type is DesignLoadType.Design</returns>
        private double AmplifiedLoad(double value)
        {
            // Only the combination of provisions on and a Design case yields 0. A Seismic case, or
            // any case with provisions off, keeps its value.
            return !mConsiderSeismicProvisions || LoadType != DesignLoadType.Design ? value : 0.0;
        }

        /// <summary>
        /// Slots stay at default Load values (null description, all forces zero) until Assign
        /// writes them.
        /// </summary>
        public SupportBeamDesignLoadsMomentConnectionsAISC(ILoadsCursor loadsCursor, bool considerSeismicProvisions)
        {
            this.mLoadsCursor = loadsCursor;
            this.mConsiderSeismicProvisions = considerSeismicProvisions;
            this.mLoads = new SupportBeamDesignLoadsMomentConnectionsAISC.Load[loadsCursor.Count];
        }

        /// <summary>
        /// Index is an array position, not the cursor's ID. Any replacement clears both cached
        /// extremes, so MaxAxialTension and MaxAxialCompression rescan on their next call.
        /// </summary>
        public void Assign(int Index, string Description, double Rup, double Axial, double PufTop, double PufBottom, double PufTopLeft, double PufBottomLeft,
                           double InPlaneMoment, double ColumnAxial, double PanelZoneShear, double MaxCompressionBucklingForce, DesignLoadType loadType)
        {
            // The Load constructor takes the same positional order as Assign: right-side Puf pair,
            // left-side Puf pair, then moment, column axial, panel-zone shear and buckling force.
            // Swapping two doubles would compile but store values in the wrong fields.
            mLoads[Index] = new SupportBeamDesignLoadsMomentConnectionsAISC.Load(Description, Rup, Axial, PufTop, PufBottom, PufTopLeft, PufBottomLeft,
                                                                               InPlaneMoment, ColumnAxial, PanelZoneShear, MaxCompressionBucklingForce, loadType);
            mMaxAxialCompression = null;
            mMaxAxialTension = null;
        }

        /// <summary>
        /// Struct that holds the values of a single load
        /// </summary>
        private struct Load
        {
            #region Fields
            private readonly string mDescription;
            private readonly double mRup ;
            private readonly double mAxial ;
            private readonly double mInPlaneMoment;
            private readonly double mPufTop;
            private readonly double mPufBottom;
            private readonly double mPufBottomLeft;
            private readonly double mPufTopLeft;
            private readonly double mColumnAxial;
            private readonly double mPanelZoneShear;
            private readonly double mMaxCompressionBucklingForce;
            private readonly DesignLoadType mLoadType;

            #endregion

            #region Constructor
            public Load(string Description, double Rup, double Axial, double PufTop, double PufBottom, double PufTopLeft, double PufBottomLeft,
                        double InPlaneMoment, double ColumnAxial, double PanelZoneShear, double MaxCompressionBucklingForce, DesignLoadType LoadType)
            {                
                this.mDescription = Description;
                this.mRup = Rup;
                this.mAxial = Axial;                
                this.mInPlaneMoment = InPlaneMoment;
                this.mPufTop = PufTop;
                this.mPufBottom = PufBottom;
                this.mPufTopLeft = PufTopLeft;
                this.mPufBottomLeft = PufBottomLeft;
                this.mColumnAxial = ColumnAxial;
                this.mPanelZoneShear = PanelZoneShear;
                this.mMaxCompressionBucklingForce = MaxCompressionBucklingForce;
                this.mLoadType = LoadType;
            }
            #endregion

            #region Properties
            /// <summary>
            /// The column attributes set position, heading and data type. The top-heading
            /// attributes group columns under a shared AISCStrings key.
            /// </summary>
            [DataTableColumn(0, "REPORT_SCR_00000323", typeof(AISCStrings))]
            public string Description
            {
                get { return this.mDescription; }
            }

            [DataTableColumn(1, "Ru", General.Core.DataType.Force)]
            [DataTableColumnTopHeading("REPORT_JOA_00000003", typeof(AISCStrings))]
            public double Rup
            {
                get { return this.mRup; }
            }

            [DataTableColumn(2, "Pu", General.Core.DataType.Force)]
            [DataTableColumnTopHeading("REPORT_JOA_00000003", typeof(AISCStrings))]
            public double Axial
            {
                get { return this.mAxial; }
            }

            [DataTableColumn(3, "Mu", General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_JOA_00000003", typeof(AISCStrings))]
            public double InPlaneMoment
            {
                get { return this.mInPlaneMoment; }
            }

            [DataTableColumn(4, "PufTop", General.Core.DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SCR_00000325", typeof(AISCStrings))]
            public double PufTop
            {
                get { return this.mPufTop; }
            }

            [DataTableColumn(5, "PufBot", General.Core.DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SCR_00000325", typeof(AISCStrings))]
            public double PufBottom
            {
                get { return this.mPufBottom; }
            }

            /// <summary>
            /// Uses the same PufTop heading as column 4 but a different top heading, which
            /// separates the left-side pair from the right-side pair.
            /// </summary>
            [DataTableColumn(6, "PufTop", General.Core.DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SCR_00000326", typeof(AISCStrings))]
            public double PufTopLeft
            {
                get { return this.mPufTopLeft; }
            }

            [DataTableColumn(7, "PufBot", General.Core.DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SCR_00000326", typeof(AISCStrings))]
            public double PufBottomLeft
            {
                get { return this.mPufBottomLeft; }
            }

            /// <summary>
            /// Column axial is reported under the same Pu heading as the beam axial in column 2,
            /// with a different top heading.
            /// </summary>
            [DataTableColumn(8, "Pu", General.Core.DataType.Force)]
            [DataTableColumnTopHeading("REPORT_JOA_00000004", typeof(AISCStrings))]
            public double ColumnAxial
            {
                get { return this.mColumnAxial; }
            }

            [DataTableColumn(9, "Vu", General.Core.DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SCR_0000032D", typeof(AISCStrings))]
            public double PanelZoneShear
            {
                get { return this.mPanelZoneShear; }
            }

            /// <summary>
            /// Has no DataTableColumn attribute, unlike the properties above; LoadType below has
            /// none either.
            /// </summary>
            public double MaxCompressionBucklingForce
            {
                get { return this.mMaxCompressionBucklingForce; }
            }

            public DesignLoadType LoadType
            {
                get { return this.mLoadType; }
            }

            #endregion
        }


        #region Evaluated Methods

        public int Count
        {
            get { return mLoadsCursor.Count; }
        }

        public string Description
        {
            get { return mLoads[mLoadsCursor.Current].Description; }
        }

        /// <summary>
        /// Comes from the cursor, not from the stored Load.
        /// </summary>
        public int ID
        {
            get { return this.mLoadsCursor.CurrentID;}
        }

        public double Rup()
        {
            return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Rup);
        }

        public double Axial()
        {
            return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Axial);
        }

        /// <summary>
        /// Degrees from Atan2(Rup, Axial). For example Rup 5 with Axial 5 gives 45, and Rup 5 with
        /// Axial 0 gives 90. A seismic case zeroes both inputs, and Atan2(0, 0) gives 0.
        /// </summary>
        public double ForceAngle()
        {
            return MathEx.RadToDeg(Math.Atan2(Rup(), Axial()));
        }

        /// <summary>
        /// Seismic zeroing is applied before the sign split. For example axial 8 on a design case
        /// gives 8 here and 0 from AxialCompression.
        /// </summary>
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

        /// <summary>
        /// Support-beam loads store no out-of-plane moment, so this always returns 0.
        /// </summary>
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
        /// These four right-side tension and compression methods read the stored Puf values without
        /// NonAmplifiedLoad, so a seismic case can return a nonzero value here while PufTop()
        /// returns 0.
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
        /// The left-side versions go through PufTopLeft() and PufBottomLeft(), which do apply
        /// NonAmplifiedLoad, so they return 0 for seismic cases.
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
        /// Uses magnitudes of the raw stored values. For example top -30 and bottom 20 give 30,
        /// even for a seismic case.
        /// </summary>
        public double MaxPuf()
        {
            return Math.Max(Math.Abs(mLoads[mLoadsCursor.Current].PufTop), Math.Abs(mLoads[mLoadsCursor.Current].PufBottom));
        }

        /// <summary>
        /// For example top -30 and bottom 20 give 20; if both are negative the result is 0.
        /// </summary>
        public double MaxPufTension()
        {
            return Math.Max(GetTension(mLoads[mLoadsCursor.Current].PufTop), GetTension(mLoads[mLoadsCursor.Current].PufBottom));
        }

        public double MaxPufCompression()
        {
            // Compression values are zero or negative, so Min picks the larger magnitude. For
            // example -5 and -20 give -20.
            return Math.Min(GetCompression(mLoads[mLoadsCursor.Current].PufTop), GetCompression(mLoads[mLoadsCursor.Current].PufBottom));
        }

        public double PufTopLeft()
        {
            return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].PufTopLeft);
        }

        public double PufBottomLeft()
        {
            return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].PufBottomLeft);
        }

        /// <summary>
        /// Built from the zeroed accessors, so a seismic case gives 0. For example a design case
        /// with left top 12 and left bottom -18 gives 18.
        /// </summary>
        public double MaxPufLeft()
        {
            return Math.Max(Math.Abs(PufTopLeft()), Math.Abs(PufBottomLeft()));
        }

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
        /// Reading .Value relies on the calculator filling both out values; a null would throw
        /// InvalidOperationException.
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
        /// Keeps only the compressive part of the raw stored column axial, without seismic zeroing.
        /// For example 40 gives 0 and -40 gives -40.
        /// </summary>
        public double ColumnAxialCompression()
        {
            return GetCompression( mLoads[mLoadsCursor.Current].ColumnAxial);
        }

        /// <summary>
        /// Returns 0 for seismic cases and the stored value otherwise.
        /// </summary>
        public double MaxCompressionBucklingForce()
        {
            return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].MaxCompressionBucklingForce);
        }

        public double PanelZoneShear()
        {
            return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].PanelZoneShear);
        }

        /// <summary>
        /// NonAmplifiedLoad and AmplifiedLoad both read this, so each value is judged by the load
        /// type of the case at the current cursor position.
        /// </summary>
        public DesignLoadType LoadType
        {
            get { return mLoads[mLoadsCursor.Current].LoadType; }
        }

        /// <summary>
        /// Builds a new StructArrayDataTable around mLoads on every access.
        /// </summary>
        public IDataTable DataTable
        {
            get { return new StructArrayDataTable<Load>(mLoads); }
        }
        #endregion
    }
}
