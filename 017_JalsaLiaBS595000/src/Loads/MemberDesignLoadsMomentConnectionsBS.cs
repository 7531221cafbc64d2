namespace JalsaLia.BS5950_00.Loads
{
    using System;
    using System.Linq;

    using General.Core;
    using SteelFrameConnectionElements.Loads;
    using ConnectionDesignFramework.Reports;
    using ConnectionDesignFramework.Design;
    using JalsaLia.LanguageStrings;

    /// <summary>
    /// Variance of moment load cases for moment connections
    /// </summary>
    public class MemberDesignLoadsMomentConnectionsBS : IDesignLoads
    {
        /// <summary>
        /// Load variant data
        /// </summary>
        private struct Load 
        {
            private readonly String mDescription;
            private readonly Double mRup;
            private readonly Double mAxial;
            private readonly Double mInPlaneMoment;
            private readonly Double mOutOfPlaneMoment;


            public Load(String Description, Double Rup,
                        Double Axial, Double InPlaneMoment, Double OutOfPlaneMoment)
            {
                mDescription = Description;
                mRup = Rup;
                mAxial = Axial;
                mInPlaneMoment = InPlaneMoment;
                mOutOfPlaneMoment = OutOfPlaneMoment;
            }

            /// <summary>
            /// The first DataTableColumn argument sets the report column order: description, axial,
            /// then the two moments.
            /// </summary>
            [DataTableColumn(0, "REPORT_SCR_000001D2",
                             typeof(LanguageStrings.BSStrings))]
            public String Description
            {
                get
                {
                    return mDescription;
                }
            }

            [DataTableColumn(1, NomenclatureKeys.PU, DataType.DATA_FORCE)]
            public Double Axial
            {
                get
                {
                    return mAxial;
                }
            }

            [DataTableColumn(2, NomenclatureKeys.MU33, DataType.DATA_MOMENT)]
            public Double InPlaneMoment
            {
                get
                {
                    return mInPlaneMoment;
                }
            }

            [DataTableColumn(3, NomenclatureKeys.MU22, DataType.DATA_MOMENT)]
            public Double OutOfPlaneMoment
            {
                get
                {
                    return mOutOfPlaneMoment;
                }
            }

        }

        /// <summary>
        /// One slot per load case. Slots are read at the cursor's Current index, so Assign must
        /// have filled every index before the cursor reaches it.
        /// </summary>
        private readonly Load[] mLoads;

        private readonly ILoadsCursor mLoadsCursor;

        /// <summary>
        /// Both extremes stay null until first requested and are then cached for the object's
        /// lifetime. An Assign after that point does not refresh them.
        /// </summary>
        private Double? mMaxAxialCompression = null;

        private Double? mMaxAxialTension = null;

        public MemberDesignLoadsMomentConnectionsBS(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            // The array length is fixed from the cursor's Count at construction. Slots not yet
            // assigned hold the default struct, with a null description and zero forces.
            mLoads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// Assigns load data to the internal storage
        /// </summary>
        /// <param name="Index">The index of the load</param>
        /// <param name="Description">Load case description</param>
        public void Assign(Int32 Index, String Description, Double Rup,
                            Double Axial, Double InPlaneMoment, Double OutOfPlaneMoment)
        {
            // Index must lie in 0..Count-1 as taken at construction, otherwise
            // IndexOutOfRangeException is thrown. Here Rup comes before Axial in the argument
            // list, the reverse of the shear-connection Assign.
            this.mLoads[Index] = new Load(Description, Rup, Axial, InPlaneMoment, 
                                          OutOfPlaneMoment);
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
            // Description and the force accessors all read the slot at the cursor's current
            // position, so they follow the cursor rather than holding state of their own.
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
        /// Moment about local axis 3
        /// </summary>
        public double InPlaneMoment()
        {
            return mLoads[mLoadsCursor.Current].InPlaneMoment;
        }

        /// <summary>
        /// Moment about local axis 2
        /// </summary>
        public double OutOfPlaneMoment()
        {
            return mLoads[mLoadsCursor.Current].OutOfPlaneMoment;
        }

        private void CalculateMaxAxial()
        {
            // Recalculation happens only while either cached extreme is still null.
            if (this.mMaxAxialCompression.HasValue && this.mMaxAxialTension.HasValue) { return; }

            AxialMaximumValuesCalculator Calculator = new AxialMaximumValuesCalculator(mLoadsCursor.Count);
            // Each case's axial force is split by sign before the calculator sees it, so positive
            // axial is treated as tension. Example: axials 50, -30 and 10 give tension inputs 50,
            // 0, 10 and compression inputs 0, -30, 0.
            Calculator.CalculateMaximumValues(delegate(Int32 loadIndex) { return GetTension(this.mLoads[loadIndex].Axial); },
                                              delegate(Int32 loadIndex) { return GetCompression(this.mLoads[loadIndex].Axial); },
                                              out mMaxAxialTension, out mMaxAxialCompression);
        }

        private Double GetTension(Double value)
        {
            return Math.Max(value, 0.0);
        }

        private Double GetCompression(Double value)
        {
            return Math.Min(value, 0.0);
        }

        /// <summary>
        /// Maximum axial compression in all of the design load cases.
        /// </summary>
        public double MaxAxialCompression()
        {
            CalculateMaxAxial();
            // .Value throws InvalidOperationException if the calculator left the out value null.
            return mMaxAxialCompression.Value;
        }

        /// <summary>
        /// Maximum axial tension in all of the design load cases.
        /// </summary>
        public double MaxAxialTension()
        {
            CalculateMaxAxial();
            return mMaxAxialTension.Value;
        }

        /// <summary>
        /// DataTable that exposes this connection's documentable data to the user
        /// </summary>
        public IDataTable DataTable
        {
            // Each get builds a new table over the same array, so it reflects any later Assign.
            get { return new StructArrayDataTable<Load>(mLoads); }
        }
        #endregion
    }
}
