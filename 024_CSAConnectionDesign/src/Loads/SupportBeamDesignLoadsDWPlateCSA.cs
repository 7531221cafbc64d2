/*
 * Extends the beam loads of BeamDesignLoadsMomentShearAxialCSA with the column axial force and
 * moment at the plate. Each Assign passes the beam-side values to the base class and keeps a full
 * copy, column values included, in its own array. ColAxial and ColMoment read that array at the
 * cursor's Current slot. Its DataTable hides the base one, so the table a caller gets depends on
 * the static type used.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace CSAConnectionDesign.Loads {
    /// <summary>
    /// Directly welded plate loads on a supporting column or chord: the beam-side shear, axial
    /// force and moment, plus the column axial force and moment that the HSS chord checks need.
    /// </summary>
    public class SupportBeamDesignLoadsDWPlateCSA : BeamDesignLoadsMomentShearAxialCSA {
        private struct Load {
            private readonly string m_description;
            /// <summary>
            /// Beam shear, axial force and moment are stored here too, so the local table can show
            /// them beside the column forces.
            /// </summary>
            private readonly double m_shear, m_axial, m_inPlaneMoment, m_colAxial, m_colMoment;

            public Load(string description, double shear, double axial, double moment, double colAxial, double colMoment) {
                m_description = description;
                m_shear = shear;
                m_axial = axial;
                m_inPlaneMoment = moment;
                m_colAxial = colAxial;
                m_colMoment = colMoment;
            }

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof(LanguageStrings.CSAStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "V*", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double Shear { get { return m_shear; } }

            [DataTableColumn(2, "N*", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double Axial { get { return m_axial; } }

            [DataTableColumn(3, "M*", DataType.MOMENT), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double InPlaneMoment { get { return m_inPlaneMoment; } }

            [DataTableColumn(4, "N*", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_00000079", typeof(LanguageStrings.CSAStrings))]
            public double ColAxial { get { return m_colAxial; } }

            [DataTableColumn(5, "M*", DataType.MOMENT), DataTableColumnTopHeading("REPORT_DEP_00000079", typeof(LanguageStrings.CSAStrings))]
            public double ColMoment { get { return m_colMoment; } }
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public SupportBeamDesignLoadsDWPlateCSA(ILoadsCursor loadsCursor) : base(loadsCursor) {
            m_loadsCursor = loadsCursor;
            // This class keeps its own cursor reference and array, separate from the base's, sized
            // from the same cursor.
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// The five-argument call resolves to the inherited Assign and runs first; then this
        /// class's slot is filled. Both steps must stay together, or the base values and the column
        /// values for that index fall out of step.
        /// </summary>
        public void Assign(int index, string description, double shear, double axial, double moment, double colAxial, double colMoment) {
            Assign(index, description, shear, axial, moment);
            m_loads[index] = new Load(description, shear, axial, moment, colAxial, colMoment);
        }

        /// <summary>
        /// Reads this class's array at the cursor's Current index, so Assign must have filled the
        /// slot through this overload.
        /// </summary>
        public double ColAxial() { return m_loads[m_loadsCursor.Current].ColAxial; }
        public double ColMoment() { return m_loads[m_loadsCursor.Current].ColMoment; }
        /// <summary>
        /// Declared with new, so it hides rather than overrides: through a base-typed reference the
        /// base table is returned instead.
        /// </summary>
        public new IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
