/*
 * Stores, per load case, shear, axial and moment for three members, top, bottom and beam, and
 * returns them for the case the shared loads cursor currently points at. Assign writes a whole row
 * at an index, and each getter reads the matching field of the row at the cursor's Current
 * position. There is no load type, filtering or derived value: every getter returns the number
 * exactly as assigned. DataTable exposes all rows as a ten-column report table.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;

namespace AISCConnectionDesign.Loads
{
    /// <summary>
    /// Implements no interface and has no LoadType, so no seismic or design filtering applies to
    /// these values.
    /// </summary>
    public class GussetSupportConnectionDesignLoadsAISC
    {
        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        /// <summary>
        /// The array length comes from the cursor's count at construction; if the cursor's count
        /// later grows, Current can fall outside the array.
        /// </summary>
        public GussetSupportConnectionDesignLoadsAISC(ILoadsCursor LoadsCursor)
        {
            m_loadsCursor = LoadsCursor;
            m_loads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// Arguments run top, bottom, then beam, each as shear, axial, moment, the same order as
        /// the report columns 1 to 9. A later call with the same index replaces the earlier row.
        /// </summary>
        public void Assign(int Index,                            
                           string description, 
                           double topShear, 
                           double topAxial, 
                           double topMoment, 
                           double bottomShear, 
                           double bottomAxial,
                           double bottomMoment, 
                           double beamShear, 
                           double beamAxial, 
                           double beamMoment)
        {
            m_loads[Index] = new Load(description, 
                                topShear, 
                                topAxial, 
                                topMoment, 
                                bottomShear, 
                                bottomAxial,
                                bottomMoment, 
                                beamShear, 
                                beamAxial, 
                                beamMoment);
        }

        public int Count => m_loadsCursor.Count;

        /// <summary>
        /// An unassigned slot is a default struct, so this returns null and every force getter
        /// returns 0 for it.
        /// </summary>
        public string Description => m_loads[m_loadsCursor.Current].Description;

        public int ID => m_loadsCursor.CurrentID;

        /// <summary>
        /// Each of these nine getters reads one field of the current row; none combines or converts
        /// values.
        /// </summary>
        public double TopShear() => m_loads[m_loadsCursor.Current].TopShear;

        public double TopAxial() => m_loads[m_loadsCursor.Current].TopAxial;

        public double TopMoment() => m_loads[m_loadsCursor.Current].TopMoment;

        public double BottomShear() => m_loads[m_loadsCursor.Current].BottomShear;

        public double BottomAxial() => m_loads[m_loadsCursor.Current].BottomAxial;

        public double BottomMoment() => m_loads[m_loadsCursor.Current].BottomMoment;

        public double BeamShear() => m_loads[m_loadsCursor.Current].BeamShear;

        public double BeamAxial() => m_loads[m_loadsCursor.Current].BeamAxial;

        public double BeamMoment() => m_loads[m_loadsCursor.Current].BeamMoment;

        /// <summary>
        /// Each access wraps the live array in a new table, so the report always shows the latest
        /// assigned rows.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

        /// <summary>
        /// Immutable row with ten fields; the readonly fields are set only by the constructor.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_topShear;
            private readonly double m_topAxial;
            private readonly double m_topMoment;
            private readonly double m_bottomShear;
            private readonly double m_bottomAxial;
            private readonly double m_bottomMoment;
            private readonly double m_beamShear;
            private readonly double m_beamAxial;
            private readonly double m_beamMoment;

            public Load(string description, 
                        double topShear, 
                        double topAxial, 
                        double topMoment,
                        double bottomShear, 
                        double bottomAxial, 
                        double bottomMoment,
                        double beamShear, 
                        double beamAxial, 
                        double beamMoment)
            {
                m_description = description;
                m_topShear = topShear;
                m_topAxial = topAxial;
                m_topMoment = topMoment;
                m_bottomShear = bottomShear;
                m_bottomAxial = bottomAxial;
                m_bottomMoment = bottomMoment;
                m_beamShear = beamShear;
                m_beamAxial = beamAxial;
                m_beamMoment = beamMoment;
            }

            /// <summary>
            /// Column indices 0 to 9 fix the report order: description, then top, bottom and beam
            /// groups, each as shear, axial, moment.
            /// </summary>
            [DataTableColumn(0, "REPORT_SCR_00000323", typeof(LanguageStrings.AISCStrings))]
            public string Description => m_description;

            [DataTableColumn(1, "Vtop", DataType.Force)]
            public double TopShear => m_topShear;

            [DataTableColumn(2, "Ntop", DataType.Force)]
            public double TopAxial => m_topAxial;

            [DataTableColumn(3, "Mtop", DataType.Moment)]
            public double TopMoment => m_topMoment;

            [DataTableColumn(4, "Vbot", DataType.Force)]
            public double BottomShear => m_bottomShear;

            [DataTableColumn(5, "Nbot", DataType.Force)]
            public double BottomAxial => m_bottomAxial;

            [DataTableColumn(6, "Mbot", DataType.Moment)]
            public double BottomMoment => m_bottomMoment;

            [DataTableColumn(7, "V", DataType.Force)]
            public double BeamShear => m_beamShear;

            [DataTableColumn(8, "N", DataType.Force)]
            public double BeamAxial => m_beamAxial;

            [DataTableColumn(9, "M", DataType.Moment)]
            public double BeamMoment => m_beamMoment;
        }
    }
}
