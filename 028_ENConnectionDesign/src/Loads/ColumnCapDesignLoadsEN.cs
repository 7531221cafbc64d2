/*
 * Stores column cap load cases and serves them to column cap checks through
 * IDesignLoadsColumnCapConnectionsEN. Each case holds a moment, shear, column axial force, Puf and
 * load type. Slots are filled by index with Assign. The getters then read the case at the cursor's
 * current position, and the tension and compression helpers split that case's axial force by sign.
 * Nothing is cached, so every call reads the array afresh.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesign.Loads
{
    /// <summary>
    /// Column cap load cases (moment, shear, column axial force, Puf and load type) filled by ENLoadConversor;
    /// each accessor reads the case at the cursor.
    /// </summary>
    public class ColumnCapDesignLoadsEN : IDesignLoadsColumnCapConnectionsEN
    {
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_columnAxial, m_inPlaneMoment, m_shear, m_Puf;
            private readonly DesignLoadType m_loadType;

            /// <summary>
            /// The parameter order is shear, moment, axial, Puf, which differs from the report
            /// column order MEd, VEd, NEd, Puf. Assign passes its arguments through in the same
            /// order, so callers must follow Assign's signature rather than the table layout.
            /// </summary>
            public Load(string Description, double Shear, double InPlaneMoment, double ColumnAxial, double Puf, DesignLoadType LoadType)
            {
                m_description = Description;
                m_shear = Shear;
                m_inPlaneMoment = InPlaneMoment;
                m_columnAxial = ColumnAxial;
                m_Puf = Puf;
                m_loadType = LoadType;
            }

            [DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "MEd", DataType.ForceMoment)]
            public double InPlaneMoment { get { return m_inPlaneMoment; } }

            [DataTableColumn(2, "VEd", DataType.Force)]
            public double Shear { get { return m_shear; } }

            [DataTableColumn(3, "NEd", DataType.Force)]
            public double ColumnAxial { get { return m_columnAxial; } }

            [DataTableColumn(4, "Puf", DataType.Force)]
            public double Puf { get { return m_Puf; } }

            /// <summary>
            /// LoadType has no DataTableColumn attribute, so the interface can read it but the
            /// report table never shows it.
            /// </summary>
            public DesignLoadType LoadType { get { return m_loadType; } }
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public ColumnCapDesignLoadsEN(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Index is the slot number and is not checked, so a value at or beyond Count throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void Assign(int Index, string Description, double Shear, double InPlaneMoment, double ColumnAxial, double Puf, DesignLoadType loadType)
        {
            m_loads[Index] = new Load(Description, Shear, InPlaneMoment, ColumnAxial, Puf, loadType);
        }

        public int Count { get { return m_loadsCursor.Count; } }
        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        /// <summary>
        /// ID is the cursor's CurrentID, while the array itself is indexed by the cursor's Current.
        /// </summary>
        public int ID { get { return m_loadsCursor.CurrentID; } }
        public DesignLoadType LoadType { get { return m_loads[m_loadsCursor.Current].LoadType; } }
        public double Shear() { return m_loads[m_loadsCursor.Current].Shear; }
        public double ColumnAxial() { return m_loads[m_loadsCursor.Current].ColumnAxial; }
        /// <summary>Tension part of the column axial force (tension positive): -3 gives 0, 5 gives 5.</summary>
        public double ColumnAxialTension() { return Math.Max(ColumnAxial(), 0); }
        /// <summary>Compression part, kept with its sign: -3 gives -3, 5 gives 0.</summary>
        public double ColumnAxialCompression() { return Math.Min(ColumnAxial(), 0); }
        public double InPlaneMoment() { return m_loads[m_loadsCursor.Current].InPlaneMoment; }
        public double Puf() { return m_loads[m_loadsCursor.Current].Puf; }
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
