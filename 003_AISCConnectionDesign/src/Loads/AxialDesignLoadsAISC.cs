using System;
using System.Linq;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Loads;
using General.Core;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.Loads
{
    /// <summary>
    /// Class containing AISC specific axial load properties and methods
    /// </summary>
    public class AxialDesignLoadsAISC : IDesignLoads
    {
        readonly ILoadsCursor mLoadsCursor;
        readonly Load[] mLoads;
        readonly bool mConsiderSeismicProvisions;
        /// <summary>
        /// Struct containing axial load data
        /// </summary>
        struct Load
        {
            readonly string mDescription;
            readonly double mAxial;
            readonly DesignLoadType mLoadType;
            readonly bool m_restrained;

            /// <summary>
            /// Create a load
            /// </summary>
            /// <param name="Description">Load description,  i.e. LRFD 1.4 DL</param>
            /// <param name="Axial">Axial load</param>
            /// <param name="LoadType">Indicates if the load is due to gravity or earthquake</param>
            public Load(string Description, double Axial, bool restrained, DesignLoadType LoadType)
            {
                mDescription = Description;
                mAxial = Axial;
                mLoadType = LoadType;
                m_restrained = restrained;
            }

            /// <summary>
            /// Load description, i.e. LRFD 1.4 DL
            /// </summary>
            [DataTableColumnAttribute(0, "REPORT_SCR_00000323", typeof(AISCStrings))]
            public string Desription
            {
                get { return mDescription; }
            }
            /// <summary>
            /// Axial load
            /// </summary>
            [DataTableColumnAttribute(0, "Pu", General.Core.DataType.Force)]
            public double Axial
            {
                get { return mAxial; }
            }

            public bool Restrained
            {
                get { return m_restrained; }
            }

            /// <summary>
            /// Type of load
            /// </summary>
            public DesignLoadType LoadType
            {
                get { return mLoadType; }
            }

        }
        /// <summary>
        /// Private member to calculate the maximum axial values
        /// </summary>
        private void UpdateMaxAxial()
        {
            // Returns early if either cached value is present. Assign clears both values.
            if (mMaxAxialCompression != null || mMaxAxialTension != null)
                return;
            mMaxAxialTension = 0;
            mMaxAxialCompression = 0;

            foreach (Load load in mLoads)
            {
                if(load.Axial > 0)
                    mMaxAxialTension = Math.Max((double) mMaxAxialTension, Math.Abs(load.Axial));
                else
                    mMaxAxialCompression = Math.Max((double)mMaxAxialCompression, Math.Abs(load.Axial));
            }
            
        }

        /// <summary>
        /// This method keeps its own two cached fields, separate from those of UpdateMaxAxial.
        /// </summary>
        private void UpdateMaxAmplifiedAxial()
        {
            if (mMaxAmplifiedAxialCompression != null || mMaxAmplifiedAxialTension != null)
                return;
            mMaxAmplifiedAxialTension = 0;
            mMaxAmplifiedAxialCompression = 0;

            foreach (Load load in mLoads)
            {
                // Gravity combinations count as zero when seismic provisions are on.
                double loadAxial =AmplifiedAxial(load.LoadType, load.Axial);
                double loadAxialCompression = Math.Abs(Math.Min(loadAxial, 0.0));
                double loadAxialTension = Math.Max(loadAxial, 0.0);

                if (loadAxial > 0)
                    mMaxAmplifiedAxialTension = Math.Max((double)mMaxAmplifiedAxialTension, loadAxialTension);
                else
                    mMaxAmplifiedAxialCompression = Math.Max((double)mMaxAmplifiedAxialCompression, loadAxialCompression);
            }

        }

        private double AmplifiedAxial(DesignLoadType p_DesignLoadType, double p_Axial)
        {
            double loadAxial = p_Axial;
            if (mConsiderSeismicProvisions && p_DesignLoadType == DesignLoadType.Design)
                loadAxial = 0;
            return loadAxial;
        }

        /// <summary>
        /// These start at 0 rather than null. Until the first Assign, the maximum getters return 0
        /// without scanning.
        /// </summary>
        private System.Double? mMaxAxialCompression = 0;
        private System.Double? mMaxAxialTension = 0;
        private System.Double? mMaxAmplifiedAxialCompression = 0;
        private System.Double? mMaxAmplifiedAxialTension = 0;


        /// <summary>
        /// Create the load class an provide a valid LoadsCursor
        /// </summary>
        /// <param name="LoadsCoursor">ILoadsCursor object to work through the load collection</param>
        public AxialDesignLoadsAISC(ILoadsCursor LoadsCoursor, bool considerSeismicProvisions)
        {
            mLoadsCursor = LoadsCoursor;
            mLoads = new Load[LoadsCoursor.Count];
            mConsiderSeismicProvisions = considerSeismicProvisions;
        }

        public void Assign(string description, double axial, bool restrained, DesignLoadType loadType)
        {
            // Writes at the cursor's current position, so the cursor must be moved to each
            // combination before its load is assigned.
            mLoads[mLoadsCursor.Current] = new Load(description, axial, restrained, loadType);
            // Clearing the cache forces the next maximum query to rescan every load.
            mMaxAxialCompression = null;
            mMaxAxialTension = null;
            mMaxAmplifiedAxialCompression = null;
            mMaxAmplifiedAxialTension = null;
        }

        /// <summary>
        /// Return the axial including any non applicable load modifications
        /// </summary>
        public virtual double Axial()
        {
            return mLoads[mLoadsCursor.Current].Axial;
        }

        public bool Restrained()
        {
            return mLoads[mLoadsCursor.Current].Restrained;
        }

        public double AxialCompression()
        {
            // Compression is returned as a value of zero or less and tension as zero or more. This
            // matches the positive-tension sign convention.
            return Math.Min(Axial(), 0);
        }

        public double AxialTension()
        {
            return Math.Max(Axial(), 0);
        }

        /// <summary>
        /// Return the amplified axial including any non applicable load modifications
        /// </summary>
        public double AmplifiedAxial()
        {
            // Gravity combinations read as zero when seismic provisions are on. All other cases
            // return the stored axial unchanged.
            if (mConsiderSeismicProvisions && LoadType == DesignLoadType.Design)
            {
                return 0;
            }
            return mLoads[mLoadsCursor.Current].Axial;
		}

        public double AmplifiedAxialCompression()
        {
            return Math.Min(AmplifiedAxial(), 0.0);
        }

        public double AmplifiedAxialTension()
        {
            return Math.Max(AmplifiedAxial(), 0);
        }

        /// <summary>
        /// The load type
        /// </summary>
        public DesignLoadType LoadType
        {
            get { return mLoads[mLoadsCursor.Current].LoadType; }
        }
        
        /// <summary>
        /// No shear so it returns 0
        /// </summary>
        public double AmplifiedRup()
        {
            return 0;
        }

        /// <summary>
        /// No moments so it returns 0
        /// </summary>
        public double AmplifiedInPlaneMoment()
        {
            return 0;
        }

        /// <summary>
        /// Return the maximum axial load
        /// </summary>
        public double MaxAxialCompression()
        {
            UpdateMaxAxial();
            return (double)mMaxAxialCompression;
        }

        /// <summary>
        /// Return the maximum axial load
        /// </summary>
        public double MaxAxialTension()
        {
            UpdateMaxAxial();
            return (double)mMaxAxialTension;
        }

        public double MaxAmplifiedAxialTension()
        {
            UpdateMaxAmplifiedAxial();
            return (double)mMaxAmplifiedAxialTension;
        }

        /// <summary>
        /// IDataTable containing the load data
        /// </summary>
        public IDataTable DataTable
        {
            get
            {
                // The table is built over the full array, not only the combination under the
                // cursor.
                return new StructArrayDataTable<Load>(mLoads);
            }
        }

    }
}
