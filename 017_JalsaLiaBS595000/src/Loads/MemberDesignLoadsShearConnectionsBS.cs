namespace JalsaLia.BS5950_00.Loads
{
    using System;

    using General.Core;
    using SteelFrameConnectionElements.Loads;
    using ConnectionDesignFramework.Reports;
    using ConnectionDesignFramework.Design;
    using JalsaLia.LanguageStrings;

    /// <summary>
    /// Load cases for shear connections
    /// </summary>
    public class MemberDesignLoadsShearConnectionsBS : IDesignLoads
    {
        /// <summary>
        /// Load information
        /// </summary>
        private struct Load
        {
            /// <summary>
            /// The field and constructor order here is Description, Axial, Rup. That differs from
            /// the moment-connection Load, where Rup precedes Axial.
            /// </summary>
            private readonly String mDescription;
            private readonly Double mAxial;
            private readonly Double mRup;

            public Load(String Description, Double Axial, Double Rup)
            {
                this.mDescription = Description;
                this.mAxial = Axial;
                this.mRup = Rup;
            }

            [DataTableColumn(0, "REPORT_SCR_000001D2",
                             typeof(LanguageStrings.BSStrings))]
            public String Description
            {
                get { return mDescription; }
            }

            [DataTableColumn(1, NomenclatureKeys.PU, DataType.DATA_FORCE)]
            public Double Axial
            {
                get { return mAxial; }
            }

            /// <summary>
            /// Rup is exposed as the third report column. Column order follows the index argument,
            /// not the declaration order.
            /// </summary>
            [DataTableColumn(2, NomenclatureKeys.RU, DataType.DATA_FORCE)]
            public Double Rup
            {
                get { return mRup; }
            }
        }

        private readonly ILoadsCursor mLoadsCursor;

        private readonly Load[] mLoads;

        public MemberDesignLoadsShearConnectionsBS(ILoadsCursor LoadsCursor)
        {
            this.mLoadsCursor = LoadsCursor;
            // Sized once from the cursor's Count. Unassigned slots read as a null description and
            // zero forces.
            this.mLoads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// Assigns load data to the internal storage
        /// </summary>
        /// <param name="Index">The index of the load</param>
        /// <param name="Description">Load case description</param>
        public void Assign(Int32 Index, String Description, Double Axial, Double Rup)
        {
            // Index must be within the length fixed at construction. The argument order is Axial
            // then Rup, the reverse of the moment-connection Assign.
            this.mLoads[Index] = new Load(Description, Axial, Rup);
        }

        #region IDesignLoads interface implementation

        /// <summary>
        /// Gets the number of load cases
        /// </summary>
        public int Count
        {
            get { return this.mLoadsCursor.Count; }
        }

        /// <summary>
        /// Gets the load case description
        /// </summary>
        public String Description
        {
            get { return mLoads[mLoadsCursor.Current].Description; }
        }

        /// <summary>
        /// Gets the current load case internal identifier
        /// </summary>
        public int ID
        {
            get { return mLoadsCursor.CurrentID; }
        }

        /// <summary>
        /// Axial force
        /// </summary>
        public double Axial()
        {
            return mLoads[mLoadsCursor.Current].Axial;
        }

        /// <summary>
        /// Ru BS5950
        /// </summary>
        public Double Rup()
        {
            // Like Axial, this reads the slot at the cursor's current index.
            return mLoads[mLoadsCursor.Current].Rup;
        }

        /// <summary>
        /// Necessary for the Moment checks
        /// </summary>
        public double InPlaneMoment()
        {
            // Shear connections carry no moment, so this is always zero whatever was assigned.
            return 0.0;
        }

        public double MaxAxialCompression()
        {
             // Always zero. Unlike the moment-connection class, the stored axial forces are never
             // scanned for extremes.
             return 0.0;
        }

        /// <summary>
        /// Maximum axial tension in all of the design load cases.
        /// </summary>
        public double MaxAxialTension()
        {
            // Always zero regardless of any positive Axial values assigned.
            return 0.0;
        }

        /// <summary>
        /// DataTable that exposes this connection's documentable data to the user
        /// </summary>
        public IDataTable DataTable
        {
            // Each get builds a new table over the same array, so later Assign calls show up in
            // it.
            get { return new StructArrayDataTable<Load>(this.mLoads); }
        }

        #endregion
    }
}
