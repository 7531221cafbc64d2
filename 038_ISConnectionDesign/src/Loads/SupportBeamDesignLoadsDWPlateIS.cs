/*
 * Stores each load case twice. The inherited six-argument Assign records shear, axial, moment and
 * load type. This class's own array keeps those values plus the column's axial force and M3 for
 * reporting. The new DataTable reports from the own array only and shows the column values under a
 * shared top heading.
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
    /// The loads of a directly welded plate on the column side: the plate's own loads plus the
    /// column's axial force and moment of the same case, which its table shows beside them.
    /// </summary>
    public class SupportBeamDesignLoadsDWPlateIS : BeamDesignLoadsDWPlateIS
    {
        private readonly Load[] mLoads;

        public SupportBeamDesignLoadsDWPlateIS(ILoadsCursor LoadsCursor) : base(LoadsCursor)
        {
            mLoads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// Shear comes before Axial here, the reverse of the member load classes, and the call
        /// below forwards them in that same order.
        /// </summary>
        public void Assign(int Index, string Description, double Shear, double Axial, double InPlaneMoment, double ColumnAxial, double ColumnM3, DesignLoadType LoadType)
        {
            // The inherited call runs first, so if it throws, the own array is left unchanged for
            // this index.
            Assign(Index, Description, Shear, Axial, InPlaneMoment, LoadType);
            mLoads[Index] = new Load(Description, Shear, Axial, InPlaneMoment, ColumnAxial, ColumnM3);
        }

        /// <summary>
        /// This DataTable is declared with new, not override. Code that holds this object as
        /// BeamDesignLoadsDWPlateIS gets the inherited table, without the two column values.
        /// </summary>
        public new IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);

        private struct Load
        {
            readonly string m_description;
            readonly double m_shear;
            readonly double m_axial;
            readonly double m_inPlaneMoment;
            readonly double m_columnAxial;
            readonly double m_columnM3;

            public Load(string description, double shear, double axial, double inPlaneMoment, double columnAxial, double columnM3)
            {
                m_description = description;
                m_shear = shear;
                m_axial = axial;
                m_inPlaneMoment = inPlaneMoment;
                m_columnAxial = columnAxial;
                m_columnM3 = columnM3;
            }

            [DataTableColumn(0, nameof(ISStrings.REPORT_SER_000002EE), typeof(ISStrings))]
            public string Description => m_description;

            [DataTableColumn(1, "V", General.Core.DataType.SHEAR)]
            public double Shear => m_shear;

            [DataTableColumn(2, "N", General.Core.DataType.SHEAR)]
            public double Axial => m_axial;

            [DataTableColumn(3, "M", General.Core.DataType.MOMENT)]
            public double InPlaneMoment => m_inPlaneMoment;

            /// <summary>
            /// The N and M headers repeat for the column values; the top heading keeps them apart
            /// from columns 2 and 3.
            /// </summary>
            [DataTableColumn(4, "N", General.Core.DataType.SHEAR)]
            [DataTableColumnTopHeading(nameof(ISStrings.REPORT_SER_000002F4), typeof(ISStrings))]
            public double ColumnAxial => m_columnAxial;

            [DataTableColumn(5, "M", General.Core.DataType.MOMENT)]
            [DataTableColumnTopHeading(nameof(ISStrings.REPORT_SER_000002F4), typeof(ISStrings))]
            public double ColumnM3 => m_columnM3;
        }
    }
}
