using System;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelFrameConnectionElements.Loads;

namespace AISCConnectionDesign.Loads
{
    /// <summary>
    /// Beam design loads for moment connections, with one in-plane moment per case and no flange
    /// forces.
    /// </summary>
    public class BeamDesignLoadsMomentConnectionsAISC : IDesignLoadsMomentConnectionsAISC
    {
        /// <summary>
        /// One entry per load case, sized from the cursor count; both Current and the Assign index
        /// must stay below it.
        /// </summary>
        private readonly BeamDesignLoadsMomentConnectionsAISC.Load[] mLoads;
        private readonly bool mConsiderSeismicProvisions;
        /// <summary>
        /// Cached maxima over all cases; null means they must be recalculated.
        /// </summary>
        private double? mMaxAxialCompression;
        private double? mMaxAxialTension;
        private readonly ILoadsCursor mLoadsCursor;

        /// <summary>
        /// Gets the magnitude of the resultant of axial and shear.
        /// </summary>
        /// <param name="Axial">Axial component.</param>
        /// <param name="Shear">Shear component.</param>
        private double GetForceMagnitude(double Axial, double Shear)
        {
            return Math.Sqrt(Shear.Sqr() + Axial.Sqr());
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
            // Factored cases are zeroed only when seismic provisions apply; otherwise every value
            // passes through.
            return !mConsiderSeismicProvisions  || LoadType != DesignLoadType.Design ? value : 0.0;
        }

        /// <summary>
        /// Calculates Maximum axial for maximum tension and compresion.
        /// </summary>
        private void CalculateMaxAxial()
        {
            // Skips the work only when both maxima are cached; one calculator call sets both.
            if (mMaxAxialCompression.HasValue && mMaxAxialTension.HasValue)
                return;

            // Uses the stored axial of every case, including Amplified ones, which Axial() would
            // report as zero.
            new AxialMaximumValuesCalculator(mLoadsCursor.Count).CalculateMaximumValues(
                         (loadIndex) => { return GetTension(mLoads[loadIndex].Axial); },
                         (loadIndex) => { return GetCompression(mLoads[loadIndex].Axial); },
                         out mMaxAxialTension, out mMaxAxialCompression);
        }

        public BeamDesignLoadsMomentConnectionsAISC(ILoadsCursor loadsCursor, bool considerSeismicProvisions) 
        {
            this.mLoadsCursor = loadsCursor;
            this.mConsiderSeismicProvisions = considerSeismicProvisions;
            this.mLoads = new BeamDesignLoadsMomentConnectionsAISC.Load[loadsCursor.Count];
        }
    
        /// <summary>
        /// Replacing a case makes the cached maxima stale, so both are cleared.
        /// </summary>
        public void Assign(int Index, string Description, double Rup, double Axial, double InPlaneMoment, DesignLoadType loadType)
        {
            mLoads[Index] = new BeamDesignLoadsMomentConnectionsAISC.Load(Description, Rup, Axial, InPlaneMoment, loadType);
            mMaxAxialCompression = null;
            mMaxAxialTension = null;
        }

        /// <summary>
        /// Struct that holds the values of a single load
        /// </summary>
        private struct Load
        {
            #region Fields
            private readonly string m_description;
            private readonly double m_rup;
            private readonly double m_axial;
            private readonly double m_inPlaneMoment;
            private readonly DesignLoadType m_loadType;
            #endregion

            #region Constructor
            public Load(string Description, double Rup, double Axial, double InPlaneMoment, DesignLoadType LoadType)
            {
                this.m_description = Description;
                this.m_rup = Rup;
                this.m_axial = Axial;
                this.m_inPlaneMoment = InPlaneMoment;
                this.m_loadType = LoadType;
            }
            #endregion

            #region Properties
            [DataTableColumn(0, "REPORT_SCR_00000323", typeof(AISCStrings))]
            public string Description
            {
                get { return this.m_description; }
            }

            [DataTableColumn(1, "Ru", General.Core.DataType.Force)]
            public double Rup
            {
                get { return this.m_rup; }
            }

            [DataTableColumn(2, "Pu", General.Core.DataType.Force)]
            public double Axial
            {
                get { return this.m_axial; }
            }

            [DataTableColumn(3, "Mu", General.Core.DataType.Moment)]
            public double InPlaneMoment
            {
                get { return this.m_inPlaneMoment; }
            }

            /// <summary>
            /// Not a report column; it is used only to choose between the amplified and
            /// non-amplified values.
            /// </summary>
            public DesignLoadType LoadType
            {
                get { return this.m_loadType; }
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

        public double ForceAngle()
        {
            // Shear is the first argument, so pure axial gives 0 degrees and shear 1 with axial 1
            // gives 45 degrees. Amplified cases give Atan2(0, 0), which is 0.
            return MathEx.RadToDeg(Math.Atan2(Rup(), Axial()));
        }

        public double AxialTension()
        {
            // Zeroes first, then splits by sign, so Amplified cases give 0 for both tension and
            // compression.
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

        public DesignLoadType LoadType
        {
            get { return mLoads[mLoadsCursor.Current].LoadType; }
        }

        public IDataTable DataTable
        {
            get
            {
                // Wraps the full array of cases for the report table.
                return new StructArrayDataTable<Load>(this.mLoads);
            }
        }
        #endregion
    }
}
