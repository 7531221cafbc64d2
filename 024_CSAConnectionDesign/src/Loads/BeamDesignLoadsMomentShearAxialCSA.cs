/*
 * Stores shear, axial force and in-plane moment for each load case in an array sized by the loads
 * cursor. Cases are written by explicit index and read back at the cursor's current position.
 * Maximum axial tension and compression over all cases are computed lazily once and cached in
 * nullable fields. Per-case methods combine shear and axial into a resultant magnitude and its
 * angle. The whole array is exposed as a report table whose three force columns share one top
 * heading.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Loads;

namespace CSAConnectionDesign.Loads {
    public class BeamDesignLoadsMomentShearAxialCSA:IDesignLoads {

        private struct Load {
            private readonly string m_description;
            private readonly double m_beamRup, m_beamAxial, m_inPlaneMoment;

            public Load (string description, double shear, double axial, double moment) {
                m_description = description;
                m_beamRup = shear;
                m_beamAxial = axial;
                m_inPlaneMoment = moment; 
            }

            [DataTableColumn(0, "REPORT_DEP_00000074", typeof(LanguageStrings.CSAStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, "V*", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double Shear { get { return m_beamRup; } }
            
            [DataTableColumn(2, "N*", DataType.FORCE), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double Axial { get { return m_beamAxial; } }
            
            [DataTableColumn(3, "M*", DataType.MOMENT), DataTableColumnTopHeading("REPORT_DEP_0000007F", typeof(LanguageStrings.CSAStrings))]
            public double InPlaneMoment { get { return m_inPlaneMoment; } }
        }

        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;
        private double? m_maxAxialCompression;
        private double? m_maxAxialTension;

        /// <summary>
        /// Resultant of the two components: shear 3 and axial 4 give 5.
        /// </summary>
        private double GetForceMagnitude(double Axial, double Shear) {
            return Math.Sqrt(MathEx.Sqr(Shear) + MathEx.Sqr(Axial));
        }

        /// <summary>
        /// Skipped once both cached maxima exist, so loads assigned after the first maximum request
        /// do not change the returned values.
        /// </summary>
        private void CalculateMaxAxial() {
            if (m_maxAxialCompression.HasValue && m_maxAxialTension.HasValue)
                return;

            var maxAxialCalculator = new AxialMaximumValuesCalculator(m_loadsCursor.Count);
            maxAxialCalculator.CalculateMaximumValues(
                loadIndex => GetTension(m_loads[loadIndex].Axial),
                loadIndex => GetCompression(m_loads[loadIndex].Axial),
                out m_maxAxialTension, out m_maxAxialCompression);
        }

        private double GetTension(double value) { return MathEx.Max(value, 0.0); }
        /// <summary>
        /// Compression keeps its negative sign here: -6 gives -6, and 6 gives 0.
        /// </summary>
        private double GetCompression(double value) { return MathEx.Min(value, 0.0); }

        public BeamDesignLoadsMomentShearAxialCSA(ILoadsCursor loadsCursor) {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }
        /// <summary>
        /// The index is independent of the cursor position, so every slot from 0 to Count-1 needs
        /// assigning before reads. An unassigned slot reads as zero forces with a null description.
        /// </summary>
        public void Assign(int index, string description, double shear, double axial, double moment) {
            m_loads[index] = new Load(description, shear, axial, moment);
        }

        public int Count { get { return m_loadsCursor.Count; } }

        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        public int ID { get { return m_loadsCursor.CurrentID; } }

        public double Axial() { return m_loads[m_loadsCursor.Current].Axial; }
        public double Shear() { return m_loads[m_loadsCursor.Current].Shear; }
        public double InPlaneMoment() { return m_loads[m_loadsCursor.Current].InPlaneMoment; }

        public double MaxAxialCompression() {
            CalculateMaxAxial();
            return m_maxAxialCompression.Value;
        }

        public double MaxAxialTension() {
            CalculateMaxAxial();
            return m_maxAxialTension.Value;
        }

        public double ForceMagnitude() { return GetForceMagnitude(Axial(), Shear()); }
        /// <summary>
        /// Angle in degrees, measured from the axial direction toward shear. Shear 3 and axial 4
        /// give about 36.87, and zero shear with negative axial gives 180.
        /// </summary>
        public double ForceAngle() { return MathEx.RadToDeg(Math.Atan2(Shear(), Axial())); }

        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
