/*
 * Keeps shear, axial force and opposite-side shear per load case and serves the values of the case
 * the cursor selects, with the in-plane moment fixed at zero. Per-case force accessors pass
 * through NonAmplifiedLoad, which returns zero whenever the current case's load type is Amplified,
 * so magnitude and angle also see zeros for such cases. The maximum axial tension and compression
 * across all cases are cached lazily in nullable fields filled by AxialMaximumValuesCalculator.
 * HasMoment is a plain flag that is set from outside.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Loads;
using System;

namespace NZSConnectionDesign.Loads
{
    public class SupportBeamDesignLoadsShearConnectionsNZS : IDesignLoadsShearConnectionsNZS, IDesignLoads
    {
        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;
        private double? m_maxAxialCompression;
        private double? m_maxAxialTension;
        /// <summary>
        /// Read and written only through HasMoment; it defaults to false.
        /// </summary>
        private bool m_hasMoment;

        private struct Load
        {
            private readonly double m_shear;
            private readonly double m_axial;
            private readonly double m_leftShear;
            private readonly DesignLoadType m_loadType;
            private readonly string m_description;

            public Load(string description, double shear, double axial, double leftShear, DesignLoadType loadType)
            {
                m_description = description;
                m_shear = shear;
                m_axial = axial;
                m_leftShear = leftShear;
                m_loadType = loadType;
            }
            [DataTableColumn(0, "REPORT_CAR_00000385", typeof(NZSStrings))]
            public string Description { get { return m_description; } }
            [DataTableColumn(1,"V*", DataType.Force)]
            public double Shear { get { return m_shear; } }
            [DataTableColumn(2, "N*", DataType.Force)]
            public double Axial { get { return m_axial; } }
            /// <summary>
            /// LeftShear is reported under the Vopp* column header.
            /// </summary>
            [DataTableColumn(3, "Vopp*", DataType.Force)]
            public double LeftShear { get { return m_leftShear; } }
            public DesignLoadType LoadType { get { return m_loadType; } }
        }

        private double GetTension(double value)
        {
            return Math.Max(value, 0.0);
        }

        private double GetCompression(double value)
        {
            return Math.Min(value, 0.0);
        }

        private double GetForceMagnitude(double axial, double shear)
        {
            return Math.Sqrt(MathEx.Sqr(shear) + MathEx.Sqr(axial));
        }

        /// <summary>
        /// Checks the current case's LoadType: if it is Amplified, the result is 0.0; otherwise the
        /// value passes through unchanged. For example, a shear of 12 on an Amplified case returns
        /// 0.
        /// </summary>
        private double NonAmplifiedLoad(double value)
        {
             return LoadType == DesignLoadType.Amplified ? 0.0 : value;
        }

        /// <summary>
        /// Reads the stored axial force directly rather than through Axial(), so Amplified cases
        /// count toward the maxima and the cursor position plays no part. Both cache fields are
        /// written by the out arguments.
        /// </summary>
        private void CalculateMaxAxial()
        {
            if (m_maxAxialCompression.HasValue && m_maxAxialTension.HasValue)
                return;

            AxialMaximumValuesCalculator calculator = new AxialMaximumValuesCalculator(m_loadsCursor.Count);
            calculator.CalculateMaximumValues(
                (int loadIndex) => GetTension(m_loads[loadIndex].Axial),
                (int loadIndex) => GetCompression(m_loads[loadIndex].Axial),
                out m_maxAxialTension,
                out m_maxAxialCompression);
        }

        public SupportBeamDesignLoadsShearConnectionsNZS(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Writes a whole new record into the slot; the index must lie within the count taken at
        /// construction.
        /// </summary>
        public void Assign(int index, string description, double shear, double axial, double leftShear, DesignLoadType loadType)
        {
            m_loads[index] = new Load(description, shear, axial, leftShear, loadType);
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

        public double Shear()
        {
            return NonAmplifiedLoad(m_loads[m_loadsCursor.Current].Shear);
        }
        public double Axial()
        {
            return NonAmplifiedLoad(m_loads[m_loadsCursor.Current].Axial);
        }
        public double LeftShear()
        {
            return NonAmplifiedLoad(m_loads[m_loadsCursor.Current].LeftShear);
        }
        /// <summary>
        /// Takes the square root of axial squared plus shear squared: axial 3 with shear 4 gives 5.
        /// An Amplified case gives 0.
        /// </summary>
        public double ForceMagnitude()
        {
            return GetForceMagnitude(Axial(), Shear());
        }
        /// <summary>
        /// Converts Atan2(shear, axial) to degrees. An Amplified case gives Atan2(0, 0), which is
        /// 0.
        /// </summary>
        public double ForceAngle()
        {
            return MathEx.RadToDeg(Math.Atan2(Shear(), Axial()));
        }
        /// <summary>
        /// Always returns 0.0, because no moment is stored per case.
        /// </summary>
        public double InPlaneMoment()
        {
            return 0.0;
        }
        /// <summary>
        /// Both maxima span all stored cases and are computed on first request only.
        /// </summary>
        public double MaxAxialCompression()
        {
            CalculateMaxAxial();
            return m_maxAxialCompression.Value;
        }
        public double MaxAxialTension()
        {
            CalculateMaxAxial();
            return m_maxAxialTension.Value;
        }
        public DesignLoadType LoadType
        {
            get { return m_loads[m_loadsCursor.Current].LoadType; }
        }

        public IDataTable DataTable
        {
            get { return new StructArrayDataTable<Load>(m_loads); }
        }

        /// <summary>
        /// A stored flag that no other member of this class reads.
        /// </summary>
        public bool HasMoment
        {
            get { return m_hasMoment; }
            set { m_hasMoment = value; }
        }
    }
}
