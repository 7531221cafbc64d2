/*
 * Holds shear, in-plane moment, column axial force, Puf and load type for each column cap load
 * case, and serves the case at the cursor's current position through two load interfaces. Assign
 * writes at an explicit index. The accessors return the stored values unchanged, except that
 * column axial force can also be read as separate tension and compression parts. No maxima are
 * cached and load types are not filtered here. DataTable wraps the array for the report.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;

namespace NZSConnectionDesign.Loads
{
    public class ColumnCapDesignLoadsNZS : IDesignLoadsColumnCapConnectionsNZS, IDesignLoads
    {
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_columnAxial;
            private readonly double m_inPlaneMoment;
            private readonly double m_shear;
            private readonly double m_Puf;
            private readonly DesignLoadType m_loadType;

            /// <summary>
            /// The parameter order is Shear, InPlaneMoment, ColumnAxial, Puf, which differs from
            /// the report column order. Positional callers must follow this order.
            /// </summary>
            public Load(string Description, double Shear, double InPlaneMoment, double ColumnAxial, double Puf, DesignLoadType LoadType)
            {
                m_description = Description;
                m_shear = Shear;
                m_inPlaneMoment = InPlaneMoment;
                m_Puf = Puf;
                m_columnAxial = ColumnAxial;
                m_loadType = LoadType;
            }

            [DataTableColumn(0, "REPORT_CAR_00000385", typeof(NZSStrings))]
            public string Description
            { get { return m_description; } }

            /// <summary>
            /// The moment sits under its own top heading, and shear, axial force and Puf share a
            /// second heading as columns 2 to 4.
            /// </summary>
            [DataTableColumn(1, "M*", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_CAR_0000038B", typeof(NZSStrings))]
            public double InPlaneMoment
            { get { return m_inPlaneMoment; } }

            [DataTableColumn(2, "V*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_0000038A", typeof(NZSStrings))]
            public double Shear
            { get { return m_shear; } }

            [DataTableColumn(3, "N*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_0000038A", typeof(NZSStrings))]
            public double ColumnAxial
            { get { return m_columnAxial; } }

            [DataTableColumn(4, "Puf", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_0000038A", typeof(NZSStrings))]
            public double Puf
            { get { return m_Puf; } }

            public DesignLoadType LoadType
            { get { return m_loadType; } }
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        private double GetTension(double value)
        {
            // Keeps only positive axial force, so 15 gives 15 and -20 gives 0.
            return Math.Max(value, 0);
        }

        private double GetCompression(double value)
        {
            // Keeps the sign of compression, so -20 gives -20 and 15 gives 0. Callers therefore
            // get a value that is zero or negative.
            return Math.Min(value, 0);
        }

        public ColumnCapDesignLoadsNZS(ILoadsCursor loadsCursor)
        {
            this.m_loadsCursor = loadsCursor;
            // The array length is fixed from the cursor count at this point, and entries stay
            // default until assigned.
            m_loads = new Load[loadsCursor.Count];
        }

        public void Assign(int Index, string Description, double Shear, double InPlaneMoment, double ColumnAxial, double Puf, DesignLoadType loadType)
        {
            // The index is not checked against the array bounds, and the arguments pass straight
            // through in constructor order.
            m_loads[Index] = new Load(Description, Shear, InPlaneMoment, ColumnAxial, Puf, loadType);
        }

        public int Count
        {
            get { return m_loadsCursor.Count; }
        }

        public string Description
        {
            get { return m_loads[m_loadsCursor.Current].Description; }
        }

        public double Shear()
        {
            return m_loads[m_loadsCursor.Current].Shear;
        }

        public int ID
        {
            get { return m_loadsCursor.CurrentID; }
        }

        public double ColumnAxial()
        {
            return m_loads[m_loadsCursor.Current].ColumnAxial;
        }

        public double ColumnAxialTension()
        {
            // Uses the current case's column axial force, split by sign.
            return GetTension(m_loads[m_loadsCursor.Current].ColumnAxial);
        }

        public double ColumnAxialCompression()
        {
            return GetCompression(m_loads[m_loadsCursor.Current].ColumnAxial);
        }

        public double InPlaneMoment()
        {
            return m_loads[m_loadsCursor.Current].InPlaneMoment;
        }

        public double Puf()
        {
            return m_loads[m_loadsCursor.Current].Puf;
        }

        public DesignLoadType LoadType
        {
            get
            {
                return m_loads[m_loadsCursor.Current].LoadType;
            }
        }

        public IDataTable DataTable
        {
            // A new wrapper over the live array is built on each access.
            get { return new StructArrayDataTable<Load>(m_loads); }
        }
    }
}
