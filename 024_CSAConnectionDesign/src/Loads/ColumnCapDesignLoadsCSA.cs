/*
 * Keeps shear, in-plane moment, column axial force, a Puf force and a load type for each case, in
 * an array sized from the loads cursor. Cases are written by explicit index, and every accessor
 * reads the case at the cursor's current position. The axial force can be split into a tension
 * part and a signed compression part. No maxima are cached. The report table lists four numeric
 * columns, and the load type stays out of it because it has no column attribute.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;

namespace CSAConnectionDesign.Loads {
    public class ColumnCapDesignLoadsCSA:IDesignLoadsColumnCapConnectionsCSA, IDesignLoads {

        private struct Load {
            private readonly string m_description;
            private readonly double m_columnAxial, m_inPlaneMoment, m_shear, m_Puf;
            private readonly DesignLoadType m_loadType;

            /// <summary>
            /// The parameter order is shear, moment, axial, Puf, type, which differs from the
            /// column order in the table, so callers of Assign pass values in this order.
            /// </summary>
            public Load(string Description, double Shear,double InPlaneMoment, double ColumnAxial, double Puf, DesignLoadType LoadType) {
                m_description = Description;
                m_shear = Shear;
                m_inPlaneMoment = InPlaneMoment;
                m_Puf = Puf;
                m_columnAxial = ColumnAxial;
                m_loadType = LoadType;
            }

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof (LanguageStrings.CSAStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "M", DataType.MOMENT), DataTableColumnTopHeading("REPORT_DEP_0000007A", typeof(LanguageStrings.CSAStrings))]
            public double InPlaneMoment { get { return m_inPlaneMoment; } }

            [DataTableColumn(2, "V", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_00000079", typeof(LanguageStrings.CSAStrings))]
            public double Shear { get { return m_shear; } }

            [DataTableColumn(3, "P", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_00000079", typeof(LanguageStrings.CSAStrings))]
            public double ColumnAxial { get { return m_columnAxial; } }

            [DataTableColumn(4, "Puf", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_00000079", typeof(LanguageStrings.CSAStrings))]
            public double Puf { get { return m_Puf; } }

            public DesignLoadType LoadType { get { return m_loadType; } }
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        /// <summary>
        /// Tension keeps positive values only: 9 gives 9 and -4 gives 0.
        /// </summary>
        private double GetTension(double value) { return Math.Max(value, 0); }
        /// <summary>
        /// Compression stays negative: -4 gives -4 and 9 gives 0.
        /// </summary>
        private double GetCompression(double value) { return Math.Min(value, 0); }

        public ColumnCapDesignLoadsCSA(ILoadsCursor loadsCursor) {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Slots never assigned keep default values: zero forces, a null description and the enum's
        /// zero value as load type.
        /// </summary>
        public void Assign(int Index, string Description, double Shear, double InPlaneMoment, double ColumnAxial,
                           double Puf, DesignLoadType loadType) {
            m_loads[Index] = new Load(Description, Shear, InPlaneMoment, ColumnAxial, Puf, loadType);
        }

        public int Count { get { return m_loadsCursor.Count; } }

        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }

        public double Shear() { return m_loads[m_loadsCursor.Current].Shear; }

        public int ID { get { return m_loadsCursor.CurrentID; } }
        public double ColumnAxial() { return m_loads[m_loadsCursor.Current].ColumnAxial; }
        /// <summary>
        /// Both split methods read the same stored axial force, so tension plus compression always
        /// equals ColumnAxial.
        /// </summary>
        public double ColumnAxialTension() { return GetTension(m_loads[m_loadsCursor.Current].ColumnAxial); }
        public double ColumnAxialCompression() { return GetCompression(m_loads[m_loadsCursor.Current].ColumnAxial); }
        public double InPlaneMoment() { return m_loads[m_loadsCursor.Current].InPlaneMoment; }
        public double Puf() { return m_loads[m_loadsCursor.Current].Puf; }
        public DesignLoadType LoadType { get { return m_loads[m_loadsCursor.Current].LoadType; } }

        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
