/*
 * Keeps one Load per load case in an array sized from the cursor's Count at construction. Assign
 * writes and Axial reads the slot at the cursor's Current index, so the caller must move the
 * cursor to a case before assigning it. DataTable exposes every slot to the report.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Data;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;

namespace ISConnectionDesign.Loads
{
    /// <summary>
    /// One axial force per load case (tension positive, compression negative), assigned and read
    /// at the cursor's current case.
    /// </summary>
    public class AxialDesignLoadsIS
    {
        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;

        public AxialDesignLoadsIS(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            // The array is sized only once, so a cursor Current at or beyond this length later
            // throws IndexOutOfRangeException.
            mLoads = new Load[LoadsCursor.Count];
        }

        public void Assign(string Description, double Axial, DesignLoadType LoadType)
        {
            mLoads[mLoadsCursor.Current] = new Load(Description, Axial, LoadType);
        }

        public double Axial()
        {
            // A case that was never assigned reads as the default struct, so its axial force is 0.
            return mLoads[mLoadsCursor.Current].Axial;
        }

        public IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);

        private struct Load
        {
            readonly string m_description;
            readonly double m_axial;
            readonly DesignLoadType m_loadType;

            public Load(string description, double axial, DesignLoadType loadType)
            {
                m_description = description;
                m_axial = axial;
                m_loadType = loadType;
            }

            [DataTableColumn(0, nameof(ISStrings.REPORT_SER_000002EE), typeof(ISStrings))]
            public string Description => m_description;

            [DataTableColumn(1, "N", General.Core.DataType.SHEAR)]
            public double Axial => m_axial;

            /// <summary>
            /// This property has no column attribute, so the load type stays out of the report
            /// table.
            /// </summary>
            public DesignLoadType LoadType => m_loadType;
        }
    }
}
