/*
 * Stores only a description and a shear per load case, in an array sized to the cursor's count.
 * Values are written by index through Assign and read at the cursor's Current position.
 * InPlaneMoment, MaxAxialCompression and MaxAxialTension always return 0, so callers going through
 * IDesignLoads see no moment or axial force in any case.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Data;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesign.Loads
{
    /// <summary>
    /// Design load cases of a supported beam on a seat: the shear alone, one slot per case of the
    /// cursor, read at the cursor's current case. The cases carry no axial force or moment.
    /// </summary>
    public class SupportBeamDesignLoadsSimpleShearConnectionsIS : IDesignLoads
    {
        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;

        public SupportBeamDesignLoadsSimpleShearConnectionsIS(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// An index outside 0 to Count-1 throws. Assigning the same index again replaces the
        /// earlier case.
        /// </summary>
        public void Assign(int Index, string Description, double Rup)
        {
            mLoads[Index] = new Load(Description, Rup);
        }

        /// <summary>
        /// Count is read from the cursor on each call, not from the array length.
        /// </summary>
        public int Count => mLoadsCursor.Count;

        public string Description => mLoads[mLoadsCursor.Current].Description;

        /// <summary>
        /// ID comes from the cursor's CurrentID, not from the slot index.
        /// </summary>
        public int ID => mLoadsCursor.CurrentID;

        public double Rup()
        {
            return mLoads[mLoadsCursor.Current].Rup;
        }

        public double InPlaneMoment()
        {
            return 0;
        }

        public double MaxAxialCompression()
        {
            return 0;
        }

        public double MaxAxialTension()
        {
            return 0;
        }

        /// <summary>
        /// The table has two columns, the description and V.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);

        private struct Load
        {
            readonly string m_description;
            readonly double m_rup;

            public Load(string description, double rup)
            {
                m_description = description;
                m_rup = rup;
            }

            [DataTableColumn(0, nameof(ISStrings.REPORT_SER_000002EE), typeof(ISStrings))]
            public string Description => m_description;

            [DataTableColumn(1, "V", General.Core.DataType.SHEAR)]
            public double Rup => m_rup;
        }
    }
}
