/*
 * Holds one bolt group's layout and bolt data for a flange cover plate splice as an immutable
 * value. The constructor copies its arguments into readonly fields, and each property returns one
 * of them unchanged. FlangeCoverPlateCSDesign keeps one instance for the top member and one for
 * the bottom, and reads LongitudinalSpacing from each when it computes plate length.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.FlangeCoverPlate
{

    /// <summary>
    /// It stores the Flange Cover Plate connection bolt group design info.
    /// </summary>
    internal struct BoltGroupDesignInfo
    {
        private readonly int m_columns;

        private readonly double m_diameter;

        private readonly double m_longitudinalSpacing;

        private readonly double m_transverseSpacing;

        private readonly ConnectionDesignFramework.Database.BoltGrade m_grade;

        private readonly ConnectionDesignFramework.Database.BoltSlipClass m_slipClass;

        private readonly double m_pitch;

        /// <summary>
        /// Pitch is the third argument and the longitudinal spacing the fourth, the reverse of the
        /// field order, so callers must pass them in this order. No value is checked, and a default
        /// instance has zero in every numeric field.
        /// </summary>
        public BoltGroupDesignInfo(int columns,
                                   double diameter,
                                   double pitch,
                                   double longitudinalSapacing,
                                   double transverseSpacing,
                                   ConnectionDesignFramework.Database.BoltGrade grade,
                                   ConnectionDesignFramework.Database.BoltSlipClass slipClass)
        {
            this.m_columns = columns;
            this.m_diameter = diameter;
            this.m_longitudinalSpacing = longitudinalSapacing;
            this.m_transverseSpacing = transverseSpacing;
            this.m_grade = grade;
            this.m_slipClass = slipClass;
            this.m_pitch = pitch;
        }

        public int Columns => this.m_columns;

        public double Diameter => this.m_diameter;

        public double LongitudinalSpacing => this.m_longitudinalSpacing;

        public double TransverseSpacing => this.m_transverseSpacing;

        public BoltGrade Grade => this.m_grade;

        public BoltSlipClass SlipClass => this.m_slipClass;

        public double Pitch => this.m_pitch;
    }
}
