/*
 * Holds one record per load case, including the case's DesignLoadType, in an array sized to the
 * cursor's count. Assign fills a record by index. Every getter, including Description and
 * LoadType, reads the record at the cursor's Current position, so one cursor move changes them all
 * together. DataTable exposes the same array for reporting.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Data;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;

namespace ISConnectionDesign.Loads
{
    /// <summary>
    /// Load cases of one member end (a gusset edge or the beam of a gusset joint): axial force, shear
    /// and in-plane moment with the case's load type, written by index and read at the cursor.
    /// </summary>
    public class MemberDesignLoadsShearConnectionsIS
    {
        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;

        public MemberDesignLoadsShearConnectionsIS(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// LoadType is stored with the forces, but only Description, N, V and M carry column
        /// attributes, so the load type does not appear in the report table.
        /// </summary>
        public void Assign(int Index, string Description, double Axial, double Shear, double InPlaneMoment, DesignLoadType LoadType)
        {
            mLoads[Index] = new Load(Description, Axial, Shear, InPlaneMoment, LoadType);
        }

        public string Description => mLoads[mLoadsCursor.Current].Description;

        /// <summary>
        /// A slot that was never assigned returns the default DesignLoadType value, and its
        /// Description is null.
        /// </summary>
        public DesignLoadType LoadType => mLoads[mLoadsCursor.Current].LoadType;

        public double Axial()
        {
            return mLoads[mLoadsCursor.Current].Axial;
        }

        public double Shear()
        {
            return mLoads[mLoadsCursor.Current].Shear;
        }

        public double InPlaneMoment()
        {
            return mLoads[mLoadsCursor.Current].InPlaneMoment;
        }

        /// <summary>
        /// A new table object is built on every read.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);

        private struct Load
        {
            readonly string m_description;
            readonly double m_axial;
            readonly double m_shear;
            readonly double m_inPlaneMoment;
            readonly DesignLoadType m_loadType;

            public Load(string description, double axial, double shear, double inPlaneMoment, DesignLoadType loadType)
            {
                m_description = description;
                m_axial = axial;
                m_shear = shear;
                m_inPlaneMoment = inPlaneMoment;
                m_loadType = loadType;
            }

            [DataTableColumn(0, nameof(ISStrings.REPORT_SER_000002EE), typeof(ISStrings))]
            public string Description => m_description;

            /// <summary>
            /// The axial and shear columns here use DataType.FORCE, whereas the other load classes
            /// in this folder tag the same columns SHEAR.
            /// </summary>
            [DataTableColumn(1, "N", General.Core.DataType.FORCE)]
            public double Axial => m_axial;

            [DataTableColumn(2, "V", General.Core.DataType.FORCE)]
            public double Shear => m_shear;

            [DataTableColumn(3, "M", General.Core.DataType.MOMENT)]
            public double InPlaneMoment => m_inPlaneMoment;

            public DesignLoadType LoadType => m_loadType;
        }
    }
}
