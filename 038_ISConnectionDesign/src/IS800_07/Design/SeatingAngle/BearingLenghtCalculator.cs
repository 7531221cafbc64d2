/*
 * Computes three chained bearing lengths for a beam on a seating angle, all during construction,
 * with each formula taken from DesignCodeIS. The root-line length uses design shear, web thickness
 * and the passed beam Fy; the cleat length builds on it with bottom flange thickness and root
 * radius; the distance to the angle root builds on that with gap, angle thickness and fillet
 * radius. B, B1 and B2 then return the stored results.
 */
using ISConnectionDesign.IS800_07.DesignCode;

namespace ISConnectionDesign.IS800_07.Design.SeatingAngle
{
    internal class BearingLenghtCalculator
    {
        readonly DesignCodeIS m_designCode;
        readonly BeamInfo m_beam;
        readonly SeatingAngleDesignInfo m_seatingAngle;
        readonly double m_designShear;
        readonly double m_beamFy;
        double m_b;
        double m_b1;
        double m_b2;

        double BearingLengthRequiredAtTheRootLineOfTheBeam()
        {
            return m_designCode.BearingLengthRequiredAtTheRootLineOfTheBeam(m_designShear, m_beam.Tw, m_beamFy);
        }

        double BearingLengthOnCleat(double b)
        {
            return m_designCode.BearingLengthOnCleat(b, m_beam.TfBottom, m_beam.rbBottom);
        }

        double RequiredLengthOfOutstandingLeg(double b)
        {
            return m_designCode.RequiredLengthOfOutstandingLeg(b, m_beam.Gap);
        }

        double DistanceFromBearingEndToAngleRoot(double b1)
        {
            return m_designCode.DistanceFromBearingEndToAngleRoot(b1, m_beam.Gap,
                m_seatingAngle.Thickness, m_seatingAngle.FilletRadius);
        }

        /// <summary>
        /// Order is fixed because each step takes the previous result; moving a step earlier would
        /// feed a still-zero field into the next formula.
        /// </summary>
        void CalculateLengths()
        {
            m_b = BearingLengthRequiredAtTheRootLineOfTheBeam();
            m_b1 = BearingLengthOnCleat(m_b);
            m_b2 = DistanceFromBearingEndToAngleRoot(m_b1);
        }

        public BearingLenghtCalculator(DesignCodeIS designCode, double designShear, BeamInfo beam, double beamFy, SeatingAngleDesignInfo seatingAngle)
        {
            m_designCode = designCode;
            m_designShear = designShear;
            m_beam = beam;
            m_seatingAngle = seatingAngle;
            // The root-line bearing length uses this beamFy argument, not m_beam.Fyn.
            m_beamFy = beamFy;

            // Lengths are computed once here; all inputs are readonly, so B, B1 and B2 never
            // change afterwards.
            CalculateLengths();
        }

        public double B { get{ return m_b; } }
        public double B1 { get { return m_b1; } }
        public double B2 { get { return m_b2; } }
    }
}
