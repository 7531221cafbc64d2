/*
 * Stores the moment-splice forces of every load case and serves the case at the shared cursor. The
 * array is sized once from the cursor's count and filled through Assign. Each accessor reads the
 * slot at the cursor's current position. The flange-force accessors split that value into a
 * tension part, clamped at zero from below, and a compression part, clamped at zero from above. So
 * tension is positive and compression negative.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;

namespace NZSConnectionDesign.Loads
{
    /// <summary>
    /// Load cases of a spliced member for moment splices: the entered axial force, the resultant
    /// axial and the flange forces it gives with the moment, written by index and read at the
    /// cursor's current position. Tension is positive; the compression accessors return the
    /// negative part.
    /// </summary>
    public class MemberDesignLoadsMomentConnectionsNZS : IDesignLoads
    {
        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public MemberDesignLoadsMomentConnectionsNZS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Index must lie from zero to the cursor's count minus one; writing a slot again replaces
        /// the earlier case.
        /// </summary>
        public void Assign(int Index, string Description, double Axial, double ResultantAxial, double PufTop, double PufBottom, double InPlaneMoment, DesignLoadType LoadType)
        {
            m_loads[Index] = new Load(Description, Axial, ResultantAxial, PufTop, PufBottom, InPlaneMoment, LoadType);
        }

        /// <summary>
        /// Reads the slot at the cursor's position on every call, so moving the cursor changes what
        /// every accessor below returns.
        /// </summary>
        private Load Current => m_loads[m_loadsCursor.Current];

        public double Axial() => Current.Axial;

        public double ResultantAxial() => Current.ResultantAxial;

        public double InPlaneMoment() => Current.InPlaneMoment;

        public double PufTop() => Current.PufTop;

        public double PufBottom() => Current.PufBottom;

        /// <summary>
        /// Example: a PufTop of 35 gives tension 35 and compression 0, and a PufTop of -20 gives
        /// tension 0 and compression -20.
        /// </summary>
        public double PufTopTension() => Math.Max(Current.PufTop, 0.0);

        public double PufBottomTension() => Math.Max(Current.PufBottom, 0.0);

        public double PufTopCompression() => Math.Min(Current.PufTop, 0.0);

        public double PufBottomCompression() => Math.Min(Current.PufBottom, 0.0);

        /// <summary>The larger flange tension.</summary>
        public double MaxPufTension() => Math.Max(PufTopTension(), PufBottomTension());

        /// <summary>The most compressive flange force, negative or zero.</summary>
        public double MaxPufCompression() => Math.Min(PufTopCompression(), PufBottomCompression());

        public DesignLoadType LoadType => Current.LoadType;

        /// <summary>
        /// Only Description, Axial, InPlaneMoment and the two flange forces carry column
        /// attributes, so the resultant axial and the load type stay out of the report table.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

        /// <summary>
        /// Read-only case record; an unassigned slot holds zeros, a null description and the load
        /// type enum's default value.
        /// </summary>
        private readonly struct Load
        {
            public Load(string Description, double Axial, double ResultantAxial, double PufTop, double PufBottom, double InPlaneMoment, DesignLoadType LoadType)
            {
                this.Description = Description;
                this.Axial = Axial;
                this.ResultantAxial = ResultantAxial;
                this.PufTop = PufTop;
                this.PufBottom = PufBottom;
                this.InPlaneMoment = InPlaneMoment;
                this.LoadType = LoadType;
            }

            [DataTableColumn(0, LanguageReport.DescriptionTitleID, typeof(NZSStrings))]
            public string Description { get; }

            [DataTableColumn(1, "N*", DataType.Force)]
            public double Axial { get; }

            [DataTableColumn(2, "M*", DataType.Moment)]
            public double InPlaneMoment { get; }

            [DataTableColumn(3, "PufTop", DataType.Force)]
            public double PufTop { get; }

            [DataTableColumn(4, "PufBot", DataType.Force)]
            public double PufBottom { get; }

            public double ResultantAxial { get; }

            public DesignLoadType LoadType { get; }
        }
    }
}
