/*
 * Computes a beam's design section capacities for connection design by handing the section to a
 * SectionICapacitiesCalculator and scaling what it returns. When seismic reduction is on, moment
 * and compression capacity are halved and shear capacity is cut to 0.15 of its value; tension
 * capacity is never scaled. Ms and Vs with an applied value return the larger of that value and
 * the reduced capacity. Ns picks tension or compression from the sign of the applied axial force.
 */
using System.Runtime.CompilerServices;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997.DesignCode;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    internal class BeamSectionICapacitiesCalculator
    {
        private readonly bool m_includeSeismicReduction;
        private readonly SectionICapacitiesCalculator m_sectionCapacitiesCalculator;

        public BeamSectionICapacitiesCalculator(DesignCodeNZS designCode, SectionDimensionsInfo dimensions,
            SectionPropertiesInfo properties, double fy, bool isTopFlangeInTension, bool includeSesismicReduction,
            double netArea)
        {
            m_includeSeismicReduction = includeSesismicReduction;

            // Member length is passed as zero because this class never asks for member compression
            // capacity, which is the only calculation that reads it.
            m_sectionCapacitiesCalculator = new SectionICapacitiesCalculator(designCode, dimensions, properties,
                isTopFlangeInTension, fy, netArea, 0);
        }

        /// <summary>
        /// The larger value governs: an applied moment of 100 against a reduced capacity of 80
        /// returns 100, and the same capacity against an applied 60 returns 80.
        /// </summary>
        public double Ms(double appliedMoment)
        {
            return MathEx.Max(appliedMoment, GetDesignSectionMomentCapacity());
        }

        public double Ms()
        {
            return GetDesignSectionMomentCapacity();
        }

        /// <summary>
        /// A positive axial force is treated as tension; zero or a negative value takes the
        /// compression path, which is the one the seismic factor reduces.
        /// </summary>
        public double Ns(double appliedAxial)
        {
            if (appliedAxial.IsGreaterThan(MathEx.ZERO))
                return GetDesignSectionTensionCapacity();

            return GetDesignSectionCompressionCapacity();
        }

        private double GetDesignSectionMomentCapacity()
        {
            return GetMomentReduction()*m_sectionCapacitiesCalculator.PhiMsX();
        }

        private double GetAxialReduction()
        {
            if (m_includeSeismicReduction)
                return 0.5;

            return 1;
        }

        private double GetMomentReduction()
        {
            if (m_includeSeismicReduction)
                return 0.5;

            return 1;
        }

        /// <summary>
        /// With seismic reduction on, a web shear capacity of 400 becomes 60.
        /// </summary>
        private double GetShearReduction()
        {
            if (m_includeSeismicReduction)
                return 0.15;

            return 1;
        }

        private double GetDesignSectionCompressionCapacity()
        {
            return GetAxialReduction()*m_sectionCapacitiesCalculator.PhiNs();
        }

        /// <summary>
        /// Tension has no reduction factor, so it is the same with or without seismic reduction.
        /// </summary>
        private double GetDesignSectionTensionCapacity()
        {
            return m_sectionCapacitiesCalculator.PhiNt();
        }

        public double Vs(double appliedShear)
        {
            return MathEx.Max(appliedShear, GetDesignSectionShearCapacity());
        }

        private double GetDesignSectionShearCapacity()
        {
            var capacity = m_sectionCapacitiesCalculator.PhiVsY();

            return GetShearReduction()*capacity;
        }
    }
}
