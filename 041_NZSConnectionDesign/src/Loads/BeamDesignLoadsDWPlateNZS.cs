/*
 * Holds shear, axial force, in-plane moment and load type for each beam load case, and exposes
 * them through IDesignLoads. Assign takes an explicit index, while every accessor reads the case
 * at the cursor's current position. Axial, Shear and InPlaneMoment return zero when the current
 * case is Amplified, and ForceMagnitude combines these filtered values. The maximum tension and
 * compression are computed once over the raw stored axial values, whatever their load type, and
 * then cached. DataTable wraps the array for reporting.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;

namespace NZSConnectionDesign.Loads
{
    public class BeamDesignLoadsDWPlateNZS : IDesignLoads
    {
        private struct Load
        {
            private readonly string m_description;
            /// <summary>
            /// Holds the value passed as shear.
            /// </summary>
            private readonly double m_beamRup;
            private readonly double m_beamAxial;
            private readonly double m_inPlaneMoment;
            private readonly DesignLoadType m_loadType;

            public Load(string description, double shear, double axial, double moment, DesignLoadType loadType)
            {
                m_description = description;
                m_beamRup = shear;
                m_beamAxial = axial;
                m_inPlaneMoment = moment;
                m_loadType = loadType;
            }

            [DataTableColumn(0, "REPORT_CAR_00000385", typeof(NZSStrings))]
            public string Description
            { get { return m_description; } }

            /// <summary>
            /// Shear, axial and moment share one top heading and appear in column order 1 to 3
            /// after the description.
            /// </summary>
            [DataTableColumn(1, "V*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_00000390", typeof(NZSStrings))]
            public double Shear
            { get { return m_beamRup; } }

            [DataTableColumn(2, "N*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_CAR_00000390", typeof(NZSStrings))]
            public double Axial
            { get { return m_beamAxial; } }

            [DataTableColumn(3, "M*", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_CAR_00000390", typeof(NZSStrings))]
            public double InPlaneMoment
            { get { return m_inPlaneMoment; } }

            public DesignLoadType LoadType
            { get { return m_loadType; } }
        }

        private readonly Load[] m_loads;
        private readonly ConnectionDesignFramework.Design.ILoadsCursor m_loadsCursor;
        private double? m_maxAxialCompression;
        private double? m_maxAxialTension;

        /// <summary>
        /// Returns the vector resultant of axial and shear, so axial 30 and shear 40 give 50.
        /// </summary>
        private double GetForceMagnitude(double Axial, double Shear)
        {
            return Math.Sqrt(MathEx.Sqr(Shear) + MathEx.Sqr(Axial));
        }

        private void CalculateMaxAxial()
        {
            // Once both cached values exist, later Assign calls do not change the maxima.
            if (m_maxAxialCompression != null && m_maxAxialTension != null)
                return;

            var axialMaxValues = new SteelFrameConnectionElements.Loads.AxialMaximumValuesCalculator(m_loadsCursor.Count);
            axialMaxValues.CalculateMaximumValues(loadIndex => GetTension(m_loads[loadIndex].Axial),
                                                  loadIndex => GetCompression(m_loads[loadIndex].Axial),
                                                  out m_maxAxialTension,
                                                  out m_maxAxialCompression);
        }

        private double GetTension(double value)
        {
            return MathEx.Max(value, 0);
        }

        private double GetCompression(double value)
        {
            // The sign is kept, unlike a magnitude: -20 gives -20 and 15 gives 0.
            return MathEx.Min(value, 0);
        }

        /// <summary>
        /// Tests the LoadType of the case the cursor is on, not of the value passed in. For an
        /// Amplified case the result is 0, and for any other type the value comes back unchanged.
        /// </summary>
        private double NonAmplifiedLoad(double value)
        {
            if (LoadType != DesignLoadType.Amplified)
                return value;
            else
                return 0;
        }

        public BeamDesignLoadsDWPlateNZS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // Entries stay default until assigned.
            m_loads = new Load[loadsCursor.Count];
        }

        public void Assign(int index, string description, double shear, double axial, double moment, DesignLoadType loadType)
        {
            // The index is not checked, so a value outside 0 to Count-1 throws
            // IndexOutOfRangeException.
            m_loads[index] = new Load(description, shear, axial, moment, loadType);
        }

        public int Count
        {
            get { return m_loadsCursor.Count; }
        }

        public string Description
        {
            get { return m_loads[m_loadsCursor.Current].Description; }
        }

        public int ID
        {
            get { return m_loadsCursor.CurrentID; }
        }

        public double Axial()
        {
            return NonAmplifiedLoad(m_loads[m_loadsCursor.Current].Axial);
        }

        public double Shear()
        {
            return NonAmplifiedLoad(m_loads[m_loadsCursor.Current].Shear);
        }

        public double InPlaneMoment()
        {
            return NonAmplifiedLoad(m_loads[m_loadsCursor.Current].InPlaneMoment);
        }

        public double MaxAxialCompression()
        {
            CalculateMaxAxial();
            return (double)m_maxAxialCompression;
        }

        public double MaxAxialTension()
        {
            CalculateMaxAxial();
            return (double)m_maxAxialTension;
        }

        public double ForceMagnitude()
        {
        	// Uses the filtered accessors, so an Amplified case always gives a magnitude of 0.
        	return GetForceMagnitude(Axial(), Shear());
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
            // A new wrapper is built on each access. It shows the raw stored values, which are not
            // filtered for amplified cases.
            get { return new StructArrayDataTable<Load>(m_loads); }
        }
    }
}
