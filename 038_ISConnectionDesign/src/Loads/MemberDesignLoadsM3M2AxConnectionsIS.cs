/*
 * Stores an axial force and two moments per load case in an array sized to the cursor's count.
 * Assign writes a case by index, and the getters read the case at the cursor's Current position.
 * Only the axial force and the in-plane moment have getters. The out-of-plane moment reaches
 * callers only through the M2 column of DataTable, which gives one row per case.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Data;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesign.Loads
{
    /// <summary>
    /// Design load cases of a spliced member (axial force, major-axis and minor-axis moments), one
    /// slot per case of the cursor, read at the cursor's current case.
    /// </summary>
    public class MemberDesignLoadsM3M2AxConnectionsIS
    {
        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;

        public MemberDesignLoadsM3M2AxConnectionsIS(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// Arguments go in the order axial, in-plane, out-of-plane: Assign(0, d, 10, 20, 30) shows
        /// 20 under M3 and 30 under M2.
        /// </summary>
        public void Assign(int Index, string Description, double Axial, double InPlaneMoment, double OutOfPlaneMoment)
        {
            mLoads[Index] = new Load(Description, Axial, InPlaneMoment, OutOfPlaneMoment);
        }

        public double Axial()
        {
            return mLoads[mLoadsCursor.Current].Axial;
        }

        public double InPlaneMoment()
        {
            // Throws IndexOutOfRangeException when Current is at or past the count the cursor had
            // when this object was built.
            return mLoads[mLoadsCursor.Current].InPlaneMoment;
        }

        public IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);

        private struct Load
        {
            readonly string m_description;
            readonly double m_axial;
            readonly double m_inPlaneMoment;
            readonly double m_outOfPlaneMoment;

            public Load(string description, double axial, double inPlaneMoment, double outOfPlaneMoment)
            {
                m_description = description;
                m_axial = axial;
                m_inPlaneMoment = inPlaneMoment;
                m_outOfPlaneMoment = outOfPlaneMoment;
            }

            [DataTableColumn(0, nameof(ISStrings.REPORT_SER_000002EE), typeof(ISStrings))]
            public string Description => m_description;

            [DataTableColumn(1, "N", General.Core.DataType.SHEAR)]
            public double Axial => m_axial;

            [DataTableColumn(2, "M3", General.Core.DataType.MOMENT)]
            public double InPlaneMoment => m_inPlaneMoment;

            [DataTableColumn(3, "M2", General.Core.DataType.MOMENT)]
            public double OutOfPlaneMoment => m_outOfPlaneMoment;
        }
    }
}
