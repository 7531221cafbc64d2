/*
 * Keeps the axial force, shear, in-plane moment and load type of every load case at one member
 * end. The array is sized from the shared cursor's count, filled by Assign and read at the
 * cursor's current position. The accessors derive nothing except the force magnitude, and the same
 * array feeds the report table.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;

namespace NZSConnectionDesign.Loads
{
    /// <summary>
    /// Axial force, shear and in-plane moment per load case of one member end (web cover plate
    /// splices, end plate beam splice), written by index and read at the shared cursor.
    /// </summary>
    public class MemberDesignLoadsShearConnectionsNZS : IDesignLoads
    {
        /// <summary>
        /// Report columns are description, N*, V* and M*; the load type has no column attribute, so
        /// it never reaches the table.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_axial;
            private readonly double m_shear;
            private readonly double m_inPlaneMoment;
            private readonly DesignLoadType m_loadType;

            public Load(string description, double axial, double shear, double moment, DesignLoadType loadType)
            {
                m_description = description;
                m_axial = axial;
                m_shear = shear;
                m_inPlaneMoment = moment;
                m_loadType = loadType;
            }

            [DataTableColumn(0, "REPORT_CAR_00000385", typeof(NZSStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "N*", DataType.Force)]
            public double Axial { get { return m_axial; } }

            [DataTableColumn(2, "V*", DataType.Force)]
            public double Shear { get { return m_shear; } }

            [DataTableColumn(3, "M*", DataType.Moment)]
            public double InPlaneMoment { get { return m_inPlaneMoment; } }

            public DesignLoadType LoadType { get { return m_loadType; } }
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public MemberDesignLoadsShearConnectionsNZS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // Slots left unassigned read as zero forces with a null description.
            m_loads = new Load[loadsCursor.Count];
        }

        public void Assign(int index, string description, double axial, double shear, double moment, DesignLoadType loadType)
        {
            // Writing an index again replaces that case.
            m_loads[index] = new Load(description, axial, shear, moment, loadType);
        }

        public double Axial() { return m_loads[m_loadsCursor.Current].Axial; }
        public double Shear() { return m_loads[m_loadsCursor.Current].Shear; }
        public double InPlaneMoment() { return m_loads[m_loadsCursor.Current].InPlaneMoment; }
        /// <summary>
        /// Vector sum of axial force and shear for the current case, with the sign dropped: axial
        /// 30 and shear -40 give 50. The moment takes no part in it.
        /// </summary>
        public double ForceMagnitude() { return System.Math.Sqrt(Axial() * Axial() + Shear() * Shear()); }
        public DesignLoadType LoadType { get { return m_loads[m_loadsCursor.Current].LoadType; } }
        /// <summary>
        /// A new table object wraps the stored array on every read.
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
