/*
 * Keeps one immutable Load per load case in an array sized from the cursor's count. Callers fill
 * it through Assign by index, and the design checks then read whichever case the cursor points at
 * through the parameterless getters. Tension and compression split the signed axial force by its
 * sign. Their maxima over all cases are worked out once, on first request, and cached. DataTable
 * wraps the same array for the report.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Loads;

namespace CSAConnectionDesign.Loads {
    /// <summary>
    /// Shear connection load cases of a supported beam: shear, axial force and the moment that the
    /// connector is not designed for (callers flag it through HasMoment). The column getters
    /// return zero, as this connection carries no column forces.
    /// </summary>
    public class SupportBeamDesignLoadsShearConnectionsCSA : IDesignLoadsShearConnectionsCSA {
        /// <summary>
        /// Only Description, Shear and Axial carry DataTableColumn attributes, so the report table
        /// shows those three; the moment and column values are held for the checks only.
        /// </summary>
        private struct Load {
            private readonly string m_description;
            private readonly double m_shear, m_axial, m_inPlaneMoment, m_columnAxial, m_columnM22, m_columnM33;

            public Load(string description, double shear, double axial, double moment, double columnAxial, double columnM22, double columnM33) {
                m_description = description;
                m_shear = shear;
                m_axial = axial;
                m_inPlaneMoment = moment;
                m_columnAxial = columnAxial;
                m_columnM22 = columnM22;
                m_columnM33 = columnM33;
            }

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof(LanguageStrings.CSAStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "V*", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double Shear { get { return m_shear; } }

            [DataTableColumn(2, "N*", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double Axial { get { return m_axial; } }

            public double InPlaneMoment { get { return m_inPlaneMoment; } }
            public double ColumnAxial { get { return m_columnAxial; } }
            public double ColumnM22 { get { return m_columnM22; } }
            public double ColumnM33 { get { return m_columnM33; } }
        }

        /// <summary>
        /// One slot per load case; a slot never passed to Assign stays default, with zero forces
        /// and a null description.
        /// </summary>
        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;
        /// <summary>
        /// Null until CalculateMaxAxial first runs, then cached and never reset, so Assign calls
        /// made after the first MaxAxial request leave both maxima unchanged.
        /// </summary>
        private double? m_maxAxialCompression;
        private double? m_maxAxialTension;

        /// <summary>
        /// Positive axial is tension: axial 12 gives tension 12 and compression 0, while axial -8
        /// gives tension 0 and compression -8, so compression keeps its negative sign.
        /// </summary>
        private double GetTension(double value) { return Math.Max(value, 0); }
        private double GetCompression(double value) { return Math.Min(value, 0); }

        /// <summary>
        /// Passes the calculator the per-case tension and compression parts by index, and it writes
        /// both results into the cache through the out arguments; the early return skips the scan
        /// once both are set.
        /// </summary>
        private void CalculateMaxAxial() {
            if (m_maxAxialCompression.HasValue && m_maxAxialTension.HasValue)
                return;
            var maxAxialCalculator = new AxialMaximumValuesCalculator(m_loadsCursor.Count);
            maxAxialCalculator.CalculateMaximumValues(
                loadIndex => GetTension(m_loads[loadIndex].Axial),
                loadIndex => GetCompression(m_loads[loadIndex].Axial),
                out m_maxAxialTension, out m_maxAxialCompression);
        }

        public SupportBeamDesignLoadsShearConnectionsCSA(ILoadsCursor loadsCursor) {
            m_loadsCursor = loadsCursor;
            // The array length is fixed here, so Assign indices must lie in 0..Count-1 or the
            // array access throws.
            m_loads = new Load[loadsCursor.Count];
        }

        public void Assign(int index, string description, double shear, double axial, double moment) {
            // Stores zero for all three column values.
            Assign(index, description, shear, axial, moment, 0, 0, 0);
        }

        /// <summary>
        /// A single plate on a column also carries the column's axial force and moments, which the
        /// support checks read.
        /// </summary>
        public void Assign(int index, string description, double shear, double axial, double moment, double columnAxial, double columnM22, double columnM33) {
            m_loads[index] = new Load(description, shear, axial, moment, columnAxial, columnM22, columnM33);
        }

        public int Count { get { return m_loadsCursor.Count; } }
        public int ID { get { return m_loadsCursor.CurrentID; } }
        /// <summary>
        /// Every getter below reads the case at the cursor's Current index, so the cursor must be
        /// positioned first; ID comes from the cursor, not from the stored load.
        /// </summary>
        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        public double Axial() { return m_loads[m_loadsCursor.Current].Axial; }
        public double Shear() { return m_loads[m_loadsCursor.Current].Shear; }
        public double InPlaneMoment() { return m_loads[m_loadsCursor.Current].InPlaneMoment; }
        /// <summary>
        /// Resultant of shear and axial: with Sqr squaring, V = 30 and N = 40 give 50.
        /// </summary>
        public double ForceMagnitude() { return Math.Sqrt(MathEx.Sqr(Shear()) + MathEx.Sqr(Axial())); }
        /// <summary>
        /// Measured from the axial direction toward shear: V = 30 with N = 0 gives 90, and V = 0
        /// with compression N = -40 gives 180.
        /// </summary>
        public double ForceAngle() { return MathEx.RadToDeg(Math.Atan2(Shear(), Axial())); }
        public double AxialTension() { return GetTension(Axial()); }
        public double AxialCompression() { return GetCompression(Axial()); }
        /// <summary>
        /// Both maxima come from the same one-time scan, whichever is asked for first.
        /// </summary>
        public double MaxAxialCompression() { CalculateMaxAxial(); return m_maxAxialCompression.Value; }
        public double MaxAxialTension() { CalculateMaxAxial(); return m_maxAxialTension.Value; }
        public double ColumnAxial() { return m_loads[m_loadsCursor.Current].ColumnAxial; }
        public double ColumnM22() { return m_loads[m_loadsCursor.Current].ColumnM22; }
        public double ColumnM33() { return m_loads[m_loadsCursor.Current].ColumnM33; }
        /// <summary>
        /// Set by callers and not derived from the stored moments; defaults to false.
        /// </summary>
        public bool HasMoment { get; set; }
        /// <summary>
        /// Builds a new table over the live array on each access, unassigned slots included.
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
