/*
 * Holds, per load combination of a column splice with moment connections on the flange, an
 * unfactored and a factored axial, an in-plane moment and top and bottom flange forces, and serves
 * them at the shared cursor's current combination. Assign fills cases by explicit index, while the
 * getters read through the cursor. The tension and compression splits and the cached maxima over
 * all cases come from the factored axial; the unfactored axial is only returned by Axial and
 * reported. Flange forces are split by the same clamping at zero, and the per-case flange maxima
 * combine the top and bottom values.
 */
using System;
using SteelFrameConnectionElements.Loads;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Reports;

namespace ASConnectionDesign.Loads {
    public class ColumnSpliceDesignLoadsMomentConnectionsOnFlangeAS : IDesignLoads {

        /// <summary>
        /// Array length is fixed here from the cursor's count; Assign indices and cursor positions
        /// must stay below it.
        /// </summary>
        public ColumnSpliceDesignLoadsMomentConnectionsOnFlangeAS(ConnectionDesignFramework.Design.ILoadsCursor loadsCursor) {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        private readonly Load[] m_loads;
        readonly ConnectionDesignFramework.Design.ILoadsCursor m_loadsCursor;

        public void Assign(int Index,
                           string Description,
                           double axial,
                           double factoredAxial,
                           double PufTop,
                           double PufBottom,
                           double InPlaneMoment,
                           DesignLoadType loadType) {
            // axial and factoredAxial are adjacent double parameters, so a caller passing them in
            // the wrong order compiles but changes which value drives the tension, compression and
            // maxima.
            m_loads[Index] = new Load(Description, axial, factoredAxial, PufTop, PufBottom, InPlaneMoment, loadType);
            // Resets the cached maxima so the next MaxAxialCompression or MaxAxialTension rescans
            // all cases, including this one.
            m_maxAxialCompression = null;
            m_maxAxialTension = null;
        }

        #region IConnectionLoads Members
        
        public int Count {
            get {
                return m_loadsCursor.Count;
            }
        }
        public string Description {
            get {
                return m_loads[m_loadsCursor.Current].Description;
            }
        }

        public int ID {
            get {
                return m_loadsCursor.CurrentID;
            }
        }

        public double Axial() {
            return m_loads[m_loadsCursor.Current].Axial;
        }
        public double FactoredAxial() {
            return m_loads[m_loadsCursor.Current].FactoredAxial;
        }
        /// <summary>
        /// Taken from FactoredAxial: a factored axial of 80 gives 80 and one of -200 gives 0,
        /// whatever the unfactored Axial holds.
        /// </summary>
        public double AxialTension() {
            return GetTension(m_loads[m_loadsCursor.Current].FactoredAxial);
        }
        /// <summary>
        /// Also from FactoredAxial: -200 gives -200 and 80 gives 0.
        /// </summary>
        public double AxialCompression() {
            return GetCompression(m_loads[m_loadsCursor.Current].FactoredAxial);
        }
        public double InPlaneMoment() {
            return m_loads[m_loadsCursor.Current].InPlaneMoment;
        }
        /// <summary>
        /// PufTop and PufBottom return the signed values; the Tension and Compression variants
        /// below clamp them at zero like the axial.
        /// </summary>
        public double PufTop() {
            return m_loads[m_loadsCursor.Current].PufTop;
        }
        public double PufBottom() {
            return m_loads[m_loadsCursor.Current].PufBottom;
        }
        public double PufTopTension() {
            return GetTension(m_loads[m_loadsCursor.Current].PufTop);
        }
        public double PufBottomTension() {
            return GetTension(m_loads[m_loadsCursor.Current].PufBottom);
        }

        public double PufTopCompression() {
            return GetCompression(m_loads[m_loadsCursor.Current].PufTop);
        }

        public double PufBottomCompression() {
            return GetCompression(m_loads[m_loadsCursor.Current].PufBottom);
        }

        /// <summary>
        /// Drops the sign: a top of 30 and a bottom of -45 give 45, so the result alone does not
        /// tell tension from compression.
        /// </summary>
        public double MaxPuf() {
            return Math.Max(Math.Abs(m_loads[m_loadsCursor.Current].PufTop), Math.Abs(m_loads[m_loadsCursor.Current].PufBottom));
        }

        /// <summary>
        /// Counts only tensile parts: a top of 30 and a bottom of -45 give max(30, 0) = 30; if both
        /// sides are compressive the result is 0.
        /// </summary>
        public double MaxPufTension() {
            return Math.Max(GetTension(m_loads[m_loadsCursor.Current].PufTop),
                            GetTension(m_loads[m_loadsCursor.Current].PufBottom));
        }
        /// <summary>
        /// Each side is first clamped to zero or a negative value, so 30 and -45 become 0 and -45
        /// before MathEx.MaxAbs chooses between them.
        /// </summary>
        public double MaxPufCompression() {
            return MathExtensions.MathEx.MaxAbs(GetCompression(m_loads[m_loadsCursor.Current].PufTop),
                                     GetCompression(m_loads[m_loadsCursor.Current].PufBottom));
        }

        /// <summary>
        /// Null until computed; Assign sets both back to null.
        /// </summary>
        double? m_maxAxialCompression;
        double? m_maxAxialTension;

        /// <summary>
        /// Returns early only if both maxima are cached. Otherwise a new calculator gets the case
        /// count and delegates that read FactoredAxial directly by array index, independent of the
        /// cursor, and writes both results into the cache fields.
        /// </summary>
        void CalculateMaxAxial() {
            if (m_maxAxialCompression.HasValue && m_maxAxialTension.HasValue) {
                return;
            }
            var calculator = new AxialMaximumValuesCalculator(m_loadsCursor.Count);
            calculator.CalculateMaximumValues(
                AxialTension: new AxialMaximumValuesCalculator.DoubleDelegate(loadIndex => GetTension(m_loads[loadIndex].FactoredAxial)),
                AxialCompression: new AxialMaximumValuesCalculator.DoubleDelegate(loadIndex => GetCompression(m_loads[loadIndex].FactoredAxial)),
                MaxAxialTension: out this.m_maxAxialTension,
                MaxAxialCompression: out this.m_maxAxialCompression);
        }
        double GetTension(double value) {
            return Math.Max(value, 0.0);
        }

        double GetCompression(double value) {
            return Math.Min(value, 0.0);
        }

        /// <summary>
        /// Spans all cases rather than the current one, and is recomputed only after an Assign has
        /// cleared the cache.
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
                return m_loads[m_loadsCursor.Current].LoadType;
            }
        }

        public IDataTable DataTable {
            get {
                return new StructArrayDataTable<ColumnSpliceDesignLoadsMomentConnectionsOnFlangeAS.Load>(m_loads);
            }
        }

        /// <summary>
        /// One report row per case; each reported property uses its own column index.
        /// </summary>
        private struct Load {
            /// <summary>
            /// Each argument is copied into the readonly field of the same meaning; the struct is
            /// never changed after this.
            /// </summary>
            public Load(string Description,
                        double axial,
                        double factoredAxial,
                        double PufTop,
                        double PufBottom,
                        double InPlaneMoment,
                        DesignLoadType LoadType) {
                m_description = Description;
                m_factoredAxial = factoredAxial;
                this.m_axial = axial;
                this.m_inPlaneMoment = InPlaneMoment;
                this.m_PufTop = PufTop;
                this.m_PufBottom = PufBottom;
                this.m_loadType = LoadType;
            }

            private readonly string m_description;
            readonly double m_axial;
            readonly double m_factoredAxial;
            readonly double m_inPlaneMoment;
            readonly double m_PufTop;
            readonly double m_PufBottom;
            readonly DesignLoadType m_loadType;

            [DataTableColumn(0, "REPORT_SER_0000037D", typeof(ASStrings))]
            public string Description {
                get {
                    return m_description;
                }
            }

            [DataTableColumn(1, "N*", General.Core.DataType.Load)]
            [DataTableColumnTopHeading("REPORT_SER_00000382", typeof(ASStrings))]
            public double Axial {
                get {
                    return m_axial;
                }
            }

            /// <summary>
            /// Declared second but given column index 5, after PufBot at 4, while the unfactored
            /// Axial takes index 1.
            /// </summary>
            [DataTableColumn(5, "N* (factored)", General.Core.DataType.Load)]
            [DataTableColumnTopHeading("REPORT_SER_00000382", typeof(ASStrings))]
            public double FactoredAxial {
                get {
                    return m_factoredAxial;
                }
            }

            /// <summary>
            /// The in-plane moment is labelled Mu here, where the non-flange splice load class
            /// labels it M*.
            /// </summary>
            [DataTableColumn(2, "Mu", General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_SER_00000382", typeof(ASStrings))]
            public double InPlaneMoment {
                get {
                    return m_inPlaneMoment;
                }
            }

            [DataTableColumn(3, "PufTop", General.Core.DataType.Load)]
            [DataTableColumnTopHeading("REPORT_SER_00000382", typeof(ASStrings))]
            public double PufTop {
                get {
                    return m_PufTop;
                }
            }

            [DataTableColumn(4, "PufBot", General.Core.DataType.Load)]
            [DataTableColumnTopHeading("REPORT_SER_00000382", typeof(ASStrings))]
            public double PufBottom {
                get {
                    return m_PufBottom;
                }
            }
            /// <summary>
            /// Has no column attribute, unlike the reported values; the outer LoadType property
            /// reads it for the current case.
            /// </summary>
            public DesignLoadType LoadType {
                get {
                    return m_loadType;
                }
            }
        }
        #endregion
    }
}
