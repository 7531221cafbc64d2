/*
 * Stores column moment-connection design loads, one per load case, and returns the values of the
 * case that the shared loads cursor currently points at. The store is sized from the cursor's
 * Count, each slot is filled with Assign, and then the caller moves the cursor and calls the
 * accessors, so every per-case result depends on where the cursor is at call time. Many accessors
 * pass the stored value through NonAmplifiedLoad, which zeroes it for seismic cases. The Amplified
 * accessors zero a value only for design cases when seismic provisions are on. Axial tension and
 * compression extremes over all cases are computed on first request and cached until the next
 * Assign.
 */
using System;
using SteelFrameConnectionElements.Loads;
using MathExtensions;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Design;

namespace AISCConnectionDesign.Loads
{
    /// <summary>
    /// Class that holds column design loads for Moment Conections using AISC Standards
    /// </summary>
    public class ColumnDesignLoadsMomentConnectionsAISC : IDesignLoadsMomentConnectionsOnFlangesAISC
    {
        /// <summary>
        /// One slot per load case, indexed by the cursor's Current position. The array is sized
        /// once in the constructor, so an index at or beyond that count throws
        /// IndexOutOfRangeException.
        /// </summary>
        private readonly ColumnDesignLoadsMomentConnectionsAISC.Load[] mLoads;
        /// <summary>
        /// Cached extremes over all cases. Null marks the cache as stale, and Assign resets both to
        /// null.
        /// </summary>
        private double ? mMaxAxialCompression;
        private double? mMaxAxialTension;
        /// <summary>
        /// Read only by AmplifiedLoad.
        /// </summary>
        private readonly bool mConsiderSeismicProvisions;
        /// <summary>
        /// Shared cursor. Its Current selects the case read by every per-case accessor, and its
        /// Count sizes the array and the max-axial scan.
        /// </summary>
        private readonly ILoadsCursor mLoadsCursor;

        /// <summary>
        /// Resultant of two perpendicular components, for example axial 3 and shear 4 give 5.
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
            // Returns early only when both cached values exist; otherwise both are recomputed
            // together.
            if (mMaxAxialCompression.HasValue && mMaxAxialTension.HasValue)
                return;

            // The callbacks read the raw stored Axial, so seismic cases take part in the scan even
            // though Axial() zeroes them. The scan length is the cursor's Count at call time.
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
            // With provisions on, a Design case returns 0 and a Seismic case returns its value;
            // with provisions off, every case returns its value.
            return !mConsiderSeismicProvisions || LoadType != DesignLoadType.Design ? value : 0.0;
        }

        /// <summary>
        /// Slots hold default Load values (null description, zero forces) until Assign fills them.
        /// </summary>
        public ColumnDesignLoadsMomentConnectionsAISC(ILoadsCursor loadsCursor, bool considerSeismicProvisions)
        {
            mLoadsCursor = loadsCursor;
            mConsiderSeismicProvisions = considerSeismicProvisions;
            mLoads = new ColumnDesignLoadsMomentConnectionsAISC.Load[loadsCursor.Count];
        }

        /// <summary>
        /// Index is an array position, not the cursor's ID. Replacing a case clears both cached
        /// extremes, so the next MaxAxial call rescans.
        /// </summary>
        public void Assign(int Index, string Description, double Rup, double Axial, double PufTop, double PufBottom,
                                double InPlaneMoment, double OutOfPlaneMoment, DesignLoadType loadType)
        {
            // Arguments are positional and follow the Load constructor's order. Swapping two
            // doubles would still compile but would store values in the wrong fields.
            mLoads[Index] = new ColumnDesignLoadsMomentConnectionsAISC.Load(Description,
                Rup, Axial, PufTop, PufBottom, InPlaneMoment, OutOfPlaneMoment, loadType);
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
            private readonly double mRup;
            private readonly double mAxial;
            private readonly double mInPlaneMoment;
            private readonly double mOutOfPlaneMoment;
            private readonly double mPufTop;
            private readonly double mPufBottom;
            private readonly DesignLoadType mLoadType;
            #endregion


            #region Constructor
            public Load(string Description, double Rup, double Axial, double PufTop, double PufBottom,
                        double InPlaneMoment, double OutOfPlaneMoment, DesignLoadType LoadType)
            {
                this.mDescription = Description;
                this.mRup = Rup;
                this.mAxial = Axial;
                this.mInPlaneMoment = InPlaneMoment;
                this.mOutOfPlaneMoment = OutOfPlaneMoment;
                this.mPufTop = PufTop;
                this.mPufBottom = PufBottom;
                this.mLoadType = LoadType;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Each column attribute gives the column's position, heading key and data type; the
            /// Description heading is looked up through AISCStrings.
            /// </summary>
            [DataTableColumn(0, "REPORT_SCR_00000323", typeof(AISCStrings))]
            public string Description
            {
                get { return this.mDescription; }
            }

            [DataTableColumn(1, "Ru", General.Core.DataType.Force)]
            public double Rup
            {
                get { return this.mRup; }
            }

            [DataTableColumn(2, "Pu", General.Core.DataType.Force)]
            public double Axial
            {
                get { return this.mAxial; }
            }

            [DataTableColumn(3, "Mu33", General.Core.DataType.Moment)]
            public double InPlaneMoment
            {
                get { return this.mInPlaneMoment; }
            }

            [DataTableColumn(4, "Mu22", General.Core.DataType.Moment)]
            public double OutOfPlaneMoment
            {
                get { return this.mOutOfPlaneMoment; }
            }

            [DataTableColumn(5, "PufTop", General.Core.DataType.Force)]
            public double PufTop
            {
                get { return this.mPufTop; }
            }

            [DataTableColumn(6, "PufBot", General.Core.DataType.Force)]
            public double PufBottom
            {
                get { return this.mPufBottom; }
            }

            /// <summary>
            /// Carries no DataTableColumn attribute, unlike the other properties.
            /// </summary>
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
            get { return this.mLoadsCursor.CurrentID; }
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
        /// Angle in degrees of the force with components Rup and Axial. For example Rup 10 with
        /// Axial 10 gives 45, with Axial -10 gives 135, and with Axial 0 gives 90. A seismic case
        /// has both components zeroed, and Atan2(0, 0) gives 0.
        /// </summary>
        public double ForceAngle()
        {
            return MathEx.RadToDeg(Math.Atan2(Rup(), Axial()));
        }

        /// <summary>
        /// Seismic zeroing happens before the sign split. For example axial -12 on a design case
        /// gives 0 here and -12 from AxialCompression.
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

        public double OutOfPlaneMoment()
        {
            return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].OutOfPlaneMoment);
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
        /// Reads the stored PufTop without NonAmplifiedLoad, so a seismic case can return a nonzero
        /// value here while PufTop() returns 0.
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
        /// PufTopLeft() and PufBottomLeft() always return 0 here, so this method and the other
        /// three Left tension and compression methods always return 0.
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
        /// Compares magnitudes of the raw stored values. For example top -30 and bottom 20 give 30.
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
            // Compression values are zero or negative, so Min returns the larger compression. For
            // example -5 and -20 give -20.
            return Math.Min(GetCompression(mLoads[mLoadsCursor.Current].PufTop), GetCompression(mLoads[mLoadsCursor.Current].PufBottom));
        }

        /// <summary>
        /// Column loads store no left-side flange forces, so both Left values are fixed at zero.
        /// </summary>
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
        /// Column loads store no column-axial, buckling or panel-zone values, so these three
        /// methods return 0.
        /// </summary>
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
        /// NonAmplifiedLoad and AmplifiedLoad both read this, so they judge each value by the case
        /// at the current cursor position.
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
