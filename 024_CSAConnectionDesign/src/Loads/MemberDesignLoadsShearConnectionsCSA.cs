/*
 * Records per-case forces for one member end and combines axial force and shear into a resultant
 * and its direction. Values go in through Assign by zero-based index and come out of the cursor's
 * Current slot. ForceMagnitude and ForceAngle call Shear and Axial, so they follow the cursor as
 * well.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.Loads {
    /// <summary>
    /// Load cases of one member end (a gusset edge or a web cover plate): axial force, shear and
    /// in-plane moment, written by index and read at the cursor.
    /// </summary>
    public class MemberDesignLoadsShearConnectionsCSA : IDesignLoads {
        /// <summary>
        /// All three forces share one top heading in the table and sit in columns 1 to 3 after the
        /// description.
        /// </summary>
        private struct Load {
            private readonly string m_description;
            private readonly double m_axial, m_shear, m_inPlaneMoment;

            public Load(string description, double axial, double shear, double moment) {
                m_description = description;
                m_axial = axial;
                m_shear = shear;
                m_inPlaneMoment = moment;
            }

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof(LanguageStrings.CSAStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "N*", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double Axial { get { return m_axial; } }

            [DataTableColumn(2, "V*", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double Shear { get { return m_shear; } }

            [DataTableColumn(3, "M*", DataType.MOMENT), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double InPlaneMoment { get { return m_inPlaneMoment; } }
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public MemberDesignLoadsShearConnectionsCSA(ILoadsCursor loadsCursor) {
            m_loadsCursor = loadsCursor;
            // The array length is fixed from the cursor's Count at construction; unassigned slots
            // read as zeros.
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// The order is axial, then shear, then moment, and the moment argument is stored as
        /// InPlaneMoment. An index out of range throws IndexOutOfRangeException.
        /// </summary>
        public void Assign(int index, string description, double axial, double shear, double moment) {
            m_loads[index] = new Load(description, axial, shear, moment);
        }

        public int Count { get { return m_loadsCursor.Count; } }
        public int ID { get { return m_loadsCursor.CurrentID; } }
        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        public double Axial() { return m_loads[m_loadsCursor.Current].Axial; }
        public double Shear() { return m_loads[m_loadsCursor.Current].Shear; }
        public double InPlaneMoment() { return m_loads[m_loadsCursor.Current].InPlaneMoment; }
        /// <summary>
        /// Combines shear and axial force through MathEx.Sqr and Math.Sqrt; the in-plane moment
        /// plays no part.
        /// </summary>
        public double ForceMagnitude() { return Math.Sqrt(MathEx.Sqr(Shear()) + MathEx.Sqr(Axial())); }
        /// <summary>
        /// Math.Atan2 takes shear as y and axial as x, so the angle is measured from the axial
        /// direction, in radians from -π to π before RadToDeg. Shear 1 with axial 1 gives π/4,
        /// shear 1 with axial 0 gives π/2, and both at zero give 0.
        /// </summary>
        public double ForceAngle() { return MathEx.RadToDeg(Math.Atan2(Shear(), Axial())); }
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
