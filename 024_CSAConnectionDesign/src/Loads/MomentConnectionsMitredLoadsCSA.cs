/*
 * Holds per-case forces for the two members at the mitre, plus each weld's force components, and
 * returns them for the case the cursor points at. Assign stores one case by zero-based index. The
 * private Current property fetches the case at the cursor's position, and every public accessor
 * reads through it. The class is internal to its assembly and, unlike the other load classes here,
 * offers no ID accessor.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace CSAConnectionDesign.Loads
{
    /// <summary>
    /// Load cases of a mitred knee of two hollow sections: each member's axial force, shear and
    /// moment at the mitre (member 1 the column, member 2 the beam) and, for each, the forces
    /// normal and along the mitre cut that its weld carries; written by index, read at the cursor.
    /// </summary>
    internal class MomentConnectionsMitredLoadsCSA
    {
        /// <summary>
        /// Only P, V and M of both members carry DataTableColumn attributes, so the four weld
        /// components stay out of the table.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            /// <summary>
            /// Suffix 1 belongs to member 1 and suffix 2 to member 2, and the same pairing holds
            /// for the normal and tangential components.
            /// </summary>
            private readonly double m_p1, m_v1, m_m1, m_p2, m_v2, m_m2, m_normal1, m_tangential1, m_normal2, m_tangential2;

            public Load(string description, double p1, double v1, double m1, double p2, double v2, double m2,
                double normal1, double tangential1, double normal2, double tangential2)
            {
                m_description = description;
                m_p1 = p1;
                m_v1 = v1;
                m_m1 = m1;
                m_p2 = p2;
                m_v2 = v2;
                m_m2 = m2;
                m_normal1 = normal1;
                m_tangential1 = tangential1;
                m_normal2 = normal2;
                m_tangential2 = tangential2;
            }

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof(LanguageStrings.CSAStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "P1", DataType.FORCE)]
            public double P1 { get { return m_p1; } }

            [DataTableColumn(2, "V1", DataType.FORCE)]
            public double V1 { get { return m_v1; } }

            [DataTableColumn(3, "M1", DataType.MOMENT)]
            public double M1 { get { return m_m1; } }

            [DataTableColumn(4, "P2", DataType.FORCE)]
            public double P2 { get { return m_p2; } }

            [DataTableColumn(5, "V2", DataType.FORCE)]
            public double V2 { get { return m_v2; } }

            [DataTableColumn(6, "M2", DataType.MOMENT)]
            public double M2 { get { return m_m2; } }

            public double Normal1 { get { return m_normal1; } }
            public double Tangential1 { get { return m_tangential1; } }
            public double Normal2 { get { return m_normal2; } }
            public double Tangential2 { get { return m_tangential2; } }
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public MomentConnectionsMitredLoadsCSA(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // Sized once from the cursor's Count; slots never assigned read as zeros with a null
            // description.
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// There are eleven positional arguments: member 1 P, V and M, then member 2 P, V and M,
        /// then normal and tangential for member 1 and then for member 2. All are doubles, so a
        /// misordered call compiles.
        /// </summary>
        public void Assign(int index, string description, double p1, double v1, double m1, double p2, double v2, double m2,
            double normal1, double tangential1, double normal2, double tangential2)
        {
            m_loads[index] = new Load(description, p1, v1, m1, p2, v2, m2, normal1, tangential1, normal2, tangential2);
        }

        /// <summary>
        /// Returns a copy of the struct at the cursor's Current index, because Load is a value
        /// type; reading from it never changes the array. The cursor must sit on a valid slot or
        /// the access throws.
        /// </summary>
        private Load Current { get { return m_loads[m_loadsCursor.Current]; } }

        public int Count { get { return m_loadsCursor.Count; } }
        public string Description { get { return Current.Description; } }
        public double P1() { return Current.P1; }
        public double V1() { return Current.V1; }
        public double M1() { return Current.M1; }
        public double P2() { return Current.P2; }
        public double V2() { return Current.V2; }
        public double M2() { return Current.M2; }
        /// <summary>
        /// The weld components come back exactly as stored; nothing here derives them from P, V or
        /// M.
        /// </summary>
        public double Normal1() { return Current.Normal1; }
        public double Tangential1() { return Current.Tangential1; }
        public double Normal2() { return Current.Normal2; }
        public double Tangential2() { return Current.Tangential2; }
        /// <summary>
        /// Wraps the whole array in a new StructArrayDataTable on every read.
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
