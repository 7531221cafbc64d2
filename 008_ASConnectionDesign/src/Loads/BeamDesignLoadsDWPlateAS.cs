/*
 * Stores one set of gusset-plate loads per load combination and hands them back at whatever
 * position the shared cursor holds. A caller sizes the store from the cursor's Count, fills each
 * slot through Assign, then moves the cursor and reads Shear, Axial, InPlaneMoment or
 * ForceMagnitude. The derived support class keeps column axial force and moment in parallel arrays
 * with the same indexing, so its values follow the same cursor as the gusset values.
 */
namespace ASConnectionDesign.Loads
{
    using System;
    using ASConnectionDesign.LanguageStrings;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Reports;
    using SteelFrameConnectionElements.Loads;
    using General.Core;

    /// <summary>
    /// Shear, axial and in-plane moment per load combination at a directly welded gusset plate,
    /// read at the cursor's current combination. Assigned by index, so the cursor need not move.
    /// </summary>
    public class BeamDesignLoadsDWPlateAS
    {
        /// <summary>
        /// One slot per cursor entry; a slot never assigned holds the default struct, so its
        /// getters return 0.0 and its description is null.
        /// </summary>
        private readonly Load[] m_loads;
        /// <summary>
        /// Protected so the derived class reads its column values at the same cursor position as
        /// the gusset loads.
        /// </summary>
        protected readonly ILoadsCursor m_loadsCursor;

        public BeamDesignLoadsDWPlateAS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Index must lie from 0 to Count minus 1 of the cursor given to the constructor, or the
        /// array access throws; assigning an index again replaces the earlier entry.
        /// </summary>
        public void Assign(int index, string description, double shear, double axial, double moment, DesignLoadType loadType)
        {
            m_loads[index] = new Load(description, shear, axial, moment, loadType);
        }

        public double Shear()
        {
            return m_loads[m_loadsCursor.Current].Shear;
        }

        public double Axial()
        {
            return m_loads[m_loadsCursor.Current].Axial;
        }

        public double InPlaneMoment()
        {
            return m_loads[m_loadsCursor.Current].InPlaneMoment;
        }

        /// <summary>
        /// Resultant of shear and axial: shear 3 and axial 4 give 5.
        /// </summary>
        public double ForceMagnitude()
        {
            return Math.Sqrt(Shear() * Shear() + Axial() * Axial());
        }

        /// <summary>
        /// Builds a new table over the whole array on each access, so the report lists every
        /// combination whatever the cursor holds; the derived class's column forces are not part of
        /// it.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

        private struct Load
        {
            private readonly string m_description;
            private readonly double m_shear;
            private readonly double m_axial;
            private readonly double m_inPlaneMoment;
            private readonly DesignLoadType m_loadType;

            public Load(string description, double shear, double axial, double moment, DesignLoadType loadType)
            {
                m_description = description;
                m_shear = shear;
                m_axial = axial;
                m_inPlaneMoment = moment;
                m_loadType = loadType;
            }

            [DataTableColumn(0, nameof(ASStrings.REPORT_SER_0000037D), typeof(ASStrings))]
            public string Description => m_description;

            [DataTableColumn(1, "V*", DataType.Force)]
            public double Shear => m_shear;

            [DataTableColumn(2, "N*", DataType.Force)]
            public double Axial => m_axial;

            [DataTableColumn(3, "M*", DataType.Moment)]
            public double InPlaneMoment => m_inPlaneMoment;

            public DesignLoadType LoadType => m_loadType;
        }
    }

    /// <summary>
    /// The gusset loads plus the supporting column's own axial force and moment per combination,
    /// which the hollow-section face checks add to the gusset forces.
    /// </summary>
    public class SupportBeamDesignLoadsDWPlateAS : BeamDesignLoadsDWPlateAS
    {
        private readonly double[] m_colAxial;
        private readonly double[] m_colMoment;

        public SupportBeamDesignLoadsDWPlateAS(ILoadsCursor loadsCursor) : base(loadsCursor)
        {
            m_colAxial = new double[loadsCursor.Count];
            m_colMoment = new double[loadsCursor.Count];
        }

        /// <summary>
        /// Calls the six-argument base Assign first, then writes the column values at the same
        /// index, which keeps the three arrays in step.
        /// </summary>
        public void Assign(int index, string description, double shear, double axial, double moment, double colAxial, double colMoment, DesignLoadType loadType)
        {
            Assign(index, description, shear, axial, moment, loadType);
            m_colAxial[index] = colAxial;
            m_colMoment[index] = colMoment;
        }

        public double ColAxial()
        {
            return m_colAxial[m_loadsCursor.Current];
        }

        public double ColMoment()
        {
            return m_colMoment[m_loadsCursor.Current];
        }
    }
}
