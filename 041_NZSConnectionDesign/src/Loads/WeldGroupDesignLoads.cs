/*
 * Holds three force and three moment components for each load case of a weld group, and returns
 * the components of the case at the loads cursor's current position. Cases are written by index
 * through Assign into an array sized from the cursor's Count at construction. The component
 * properties follow the cursor, while Description takes an explicit index. DataTable reports the
 * whole array, with Fx through Mz as columns 1 to 6.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.Loads
{
    internal class WeldGroupDesignLoads
    {
        /// <summary>
        /// Typed as the concrete LoadsCursor rather than an interface, and only Count and Current
        /// are used here.
        /// </summary>
        readonly LoadsCursor m_loadsCursor;
        readonly Load[] m_loads;

        public WeldGroupDesignLoads(LoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Overwrites the slot at the given index. An index outside 0..Count-1 throws.
        /// </summary>
        public void Assign(int index, string description, double Fx, double Fy, double Fz, double Mx, double My, double Mz)
        {
            m_loads[index] = new Load(description, Fx, Fy, Fz, Mx, My, Mz);
        }

        /// <summary>
        /// Unlike the component getters, this looks up by the given index rather than the cursor,
        /// so a caller can label any case without moving the cursor.
        /// </summary>
        public string Description(int index)
        {
            return m_loads[index].Description;
        }

        public double Fx
        {
            get { return m_loads[m_loadsCursor.Current].Fx; }
        }

        public double Fy
        {
            get { return m_loads[m_loadsCursor.Current].Fy; }
        }

        public double Fz
        {
            get { return m_loads[m_loadsCursor.Current].Fz; }
        }

        public double Mx
        {
            get { return m_loads[m_loadsCursor.Current].Mx; }
        }

        public double My
        {
            get { return m_loads[m_loadsCursor.Current].My; }
        }

        public double Mz
        {
            get { return m_loads[m_loadsCursor.Current].Mz; }
        }

        public IDataTable DataTable
        {
            get
            {
                // Passes the full array, so unassigned slots appear as rows with a null
                // description and zero components.
                return new StructArrayDataTable<Load>(m_loads);
            }
        }

        /// <summary>
        /// Auto-properties with private setters are assigned only in this constructor, so each case
        /// stays fixed once built.
        /// </summary>
        struct Load
        {
            public Load(string description, double fx, double fy, double fz, double mx, double my,
                double mz)
            {
                Description = description;
                Fx = fx;
                Fy = fy;
                Fz = fz;
                Mx = mx;
                My = my;
                Mz = mz;
            }

            [DataTableColumn(0, "REPORT_CAR_00000385", typeof(NZSStrings))]
            public string Description { get; private set; }

            /// <summary>
            /// Force components are typed as Force and moments as Moment. Each label is looked up
            /// against the same string class as the description column.
            /// </summary>
            [DataTableColumn(1, "Fx", typeof(NZSStrings), DataType.Force)]
            public double Fx { get; private set; }

            [DataTableColumn(2, "Fy", typeof(NZSStrings), DataType.Force)]
            public double Fy { get; private set; }

            [DataTableColumn(3, "Fz", typeof(NZSStrings), DataType.Force)]
            public double Fz { get; private set; }

            [DataTableColumn(4, "Mx", typeof(NZSStrings), DataType.Moment)]
            public double Mx { get; private set; }

            [DataTableColumn(5, "My", typeof(NZSStrings), DataType.Moment)]
            public double My { get; private set; }

            [DataTableColumn(6, "Mz", typeof(NZSStrings), DataType.Moment)]
            public double Mz { get; private set; }
        }
    }
}
