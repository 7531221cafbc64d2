/*
 * Holds one axial force and one in-plane moment per load combination for a column splice, and
 * serves them at whatever combination the shared loads cursor currently points to. Callers fill
 * the array with Assign by explicit index, then move the cursor and read Axial, AxialTension,
 * AxialCompression or InPlaneMoment for the current case. Tension and compression are split from
 * the signed axial by clamping at zero. The maximum tension and compression over all cases are
 * computed on first request and cached until the next Assign.
 */
using System;
using ConnectionDesignFramework.Reports;
using ASConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;

namespace ASConnectionDesign.Loads {
    public class ColumnSpliceDesignLoadsMomentConnectionsAS : IDesignLoads {
        /// <summary>
        /// The array is sized once from the cursor's count, so every index later passed to Assign
        /// and every cursor position must lie in 0..Count-1.
        /// </summary>
        public ColumnSpliceDesignLoadsMomentConnectionsAS(ConnectionDesignFramework.Design.ILoadsCursor loadsCursor) {
            this.m_loadsCursor = loadsCursor;
            this.m_loads = new Load[loadsCursor.Count];
        }

        private readonly Load[] m_loads;

        public void Assign(int Index,
                           string Description,
                           double axial,
                           double InPlaneMoment,
                           DesignLoadType loadType) {
            // Stores by the given index rather than by the cursor position, so cases can be filled
            // in any order without moving the cursor.
            this.m_loads[Index] = new Load(Description, axial, InPlaneMoment, loadType);
            // Clearing both cached maxima forces CalculateMaxAxial to rescan on the next
            // MaxAxialCompression or MaxAxialTension call; without this the maxima would still
            // reflect the loads from before this Assign.
            this.m_maxAxialCompression = null;
            this.m_maxAxialTension = null;
        }

        /// <summary>
        /// Count comes from the cursor, not from the array; the two agree only while the cursor's
        /// count matches the one seen at construction.
        /// </summary>
        public int Count {
            get {
                return this.m_loadsCursor.Count;
            }
        }
        public string Description {
            get {
                return this.m_loads[this.m_loadsCursor.Current].Description;
            }
        }

        public int ID {
            get {
                return this.m_loadsCursor.CurrentID;
            }
        }

        public double Axial() {
            return this.m_loads[this.m_loadsCursor.Current].Axial;
        }

        /// <summary>
        /// Keeps only the positive part: an axial of 50 gives 50, an axial of -120 gives 0.
        /// </summary>
        public double AxialTension() {
            return GetTension(this.m_loads[this.m_loadsCursor.Current].Axial);
        }

        /// <summary>
        /// Keeps the negative sign: an axial of -120 gives -120, while 50 gives 0.
        /// </summary>
        public double AxialCompression() {
            return GetCompression(this.m_loads[this.m_loadsCursor.Current].Axial);
        }

        public double InPlaneMoment() {
            return this.m_loads[this.m_loadsCursor.Current].InPlaneMoment;
        }

        /// <summary>
        /// Null means not computed since construction or the last Assign; both start null.
        /// </summary>
        double? m_maxAxialCompression;
        double? m_maxAxialTension;

        /// <summary>
        /// The result covers all cases, not just the current one, so the cursor position does not
        /// change it.
        /// </summary>
        public double MaxAxialCompression() {
            this.CalculateMaxAxial();
            return this.m_maxAxialCompression.Value;
        }

        public double MaxAxialTension() {
            this.CalculateMaxAxial();
            return this.m_maxAxialTension.Value;
        }

        public DesignLoadType LoadType {
            get {
                return this.m_loads[this.m_loadsCursor.Current].LoadType;
            }
        }

        public IDataTable DataTable {
            get {
                return new StructArrayDataTable<ColumnSpliceDesignLoadsMomentConnectionsAS.Load>(m_loads);
            }
        }

        /// <summary>
        /// One report row per combination; LoadType carries no column attribute, unlike the three
        /// reported values.
        /// </summary>
        private struct Load {

            public Load(string Description, double axial, double InPlaneMoment, DesignLoadType LoadType) {
                this.m_description = Description;
                this.m_axial = axial;
                this.m_inPlaneMoment = InPlaneMoment;
                this.m_loadType = LoadType;
            }

            private readonly string m_description;
            readonly double m_axial;
            readonly double m_inPlaneMoment;
            readonly DesignLoadType m_loadType;

            [DataTableColumn(0, "REPORT_SER_0000037D", typeof(ASStrings))]
            public string Description {
                get {
                    return this.m_description;
                }
            }

            /// <summary>
            /// Axial and moment name the same top-heading string key.
            /// </summary>
            [DataTableColumn(1, "N*", General.Core.DataType.Load)]
            [DataTableColumnTopHeading("REPORT_SER_00000382", typeof(ASStrings))]
            public double Axial {
                get {
                    return this.m_axial;
                }
            }

            [DataTableColumn(2, "M*", General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_SER_00000382", typeof(ASStrings))]
            public double InPlaneMoment {
                get {
                    return this.m_inPlaneMoment;
                }
            }

            public DesignLoadType LoadType {
                get {
                    return m_loadType;
                }
            }
        }

        readonly ConnectionDesignFramework.Design.ILoadsCursor m_loadsCursor;

        #region Private methods

        /// <summary>
        /// The early return fires only when both maxima are cached. Otherwise a fresh calculator
        /// gets the case count and two delegates that read the array directly by index, so the scan
        /// neither uses nor moves the cursor, and both results are written back into the cache
        /// fields.
        /// </summary>
        void CalculateMaxAxial() {
            if (m_maxAxialCompression.HasValue && m_maxAxialTension.HasValue) {
                return;
            }
            var calculator = new AxialMaximumValuesCalculator(m_loadsCursor.Count);
            calculator.CalculateMaximumValues(
                AxialTension: new AxialMaximumValuesCalculator.DoubleDelegate(loadIndex => GetTension(m_loads[loadIndex].Axial)),
                AxialCompression: new AxialMaximumValuesCalculator.DoubleDelegate(loadIndex => GetCompression(m_loads[loadIndex].Axial)),
                MaxAxialTension: out this.m_maxAxialTension,
                MaxAxialCompression: out this.m_maxAxialCompression);
        }

        /// <summary>
        /// Clamps to the non-negative part; the same helper serves the current-case getters and the
        /// max scan, so both use one sign rule.
        /// </summary>
        double GetTension(double value) {
            return Math.Max(value, 0.0);
        }

        double GetCompression(double value) {
            return Math.Min(value, 0.0);
        }

        #endregion
    }
}
