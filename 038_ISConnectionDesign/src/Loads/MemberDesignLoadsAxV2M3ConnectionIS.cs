/*
 * Keeps one axial, shear and in-plane moment triple per load case in an array sized from the
 * cursor's count when the object is built. Callers fill each slot by index through Assign. Axial,
 * Shear and InPlaneMoment then all read the slot at the cursor's Current position, so moving the
 * cursor changes the case every getter returns. DataTable reports the same array, one row per
 * case.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Data;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesign.Loads
{
    /// <summary>
    /// Design load cases of a spliced member (axial force, shear and in-plane moment), one slot per
    /// case of the cursor, read at the cursor's current case.
    /// </summary>
    public class MemberDesignLoadsAxV2M3ConnectionIS
    {
        /// <summary>
        /// Slots that have not been assigned hold a default Load: a null description and zero
        /// forces.
        /// </summary>
        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;

        public MemberDesignLoadsAxV2M3ConnectionIS(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// Index must lie between 0 and one less than the cursor's count at construction, or
        /// IndexOutOfRangeException is thrown. A repeated index overwrites the earlier case.
        /// </summary>
        public void Assign(int Index, string Description, double Axial, double Shear, double InPlaneMoment)
        {
            mLoads[Index] = new Load(Description, Axial, Shear, InPlaneMoment);
        }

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

        public IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);

        private struct Load
        {
            readonly string m_description;
            readonly double m_axial;
            readonly double m_shear;
            readonly double m_inPlaneMoment;

            public Load(string description, double axial, double shear, double inPlaneMoment)
            {
                m_description = description;
                m_axial = axial;
                m_shear = shear;
                m_inPlaneMoment = inPlaneMoment;
            }

            [DataTableColumn(0, nameof(ISStrings.REPORT_SER_000002EE), typeof(ISStrings))]
            public string Description => m_description;

            /// <summary>
            /// The axial column carries the SHEAR data type, the same as the V column beside it.
            /// </summary>
            [DataTableColumn(1, "N", General.Core.DataType.SHEAR)]
            public double Axial => m_axial;

            [DataTableColumn(2, "V", General.Core.DataType.SHEAR)]
            public double Shear => m_shear;

            [DataTableColumn(3, "M", General.Core.DataType.MOMENT)]
            public double InPlaneMoment => m_inPlaneMoment;
        }
    }
}
