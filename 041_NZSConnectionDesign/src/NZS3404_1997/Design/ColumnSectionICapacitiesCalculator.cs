/*
 * Computes a column's design section capacities for splice design. It splits a SectionIInfo into
 * dimension and property records and passes them to a SectionICapacitiesCalculator together with
 * the member length. With seismic reduction on, moment, compression and shear capacities are
 * scaled by factors chosen from the member category, from whether the associated structural system
 * applies, and, for member compression, from whether the splice has full contact. The moment
 * capacity is further reduced by the ratio of applied axial force to axial capacity. Tension
 * capacity is never scaled, and with seismic reduction off every factor is 1.
 */
using System.Runtime.CompilerServices;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements.Design;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    internal class ColumnSectionICapacitiesCalculator
    {
        private readonly DesignCodeNZS m_designCode;

        private readonly MemberCategory m_category;

        private readonly bool m_associateStructuralSystem;

        private readonly bool m_fullContact;

        private readonly SectionICapacitiesCalculator m_sectionCapacitiesCalculator;

        private readonly bool m_includeSeismicReduction;

        public ColumnSectionICapacitiesCalculator(DesignCodeNZS designCode, SectionIInfo sectionInfo, double fy,
            bool isTopFlangeInTension, bool includeSesismicReduction, MemberCategory memberCategory, double netArea,
            double memberLength, bool associateStructuralSystem, bool fullContact)
        {
            m_designCode = designCode;

            m_includeSeismicReduction = includeSesismicReduction;

            m_category = memberCategory;
            m_associateStructuralSystem = associateStructuralSystem;
            m_fullContact = fullContact;

            // The shared calculator takes dimensions and section properties as separate records,
            // so the single section record is copied field by field into both.
            SectionDimensionsInfo sectionDimensionsInfo = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop,
                sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot, sectionInfo.kTop, sectionInfo.kBot,
                sectionInfo.k1, sectionInfo.tw, sectionInfo.T);

            SectionPropertiesInfo sectionPropertiesInfo = new SectionPropertiesInfo(sectionInfo.Shape, sectionInfo.Area,
                sectionInfo.Ixx, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot,
                sectionInfo.Zxx, sectionInfo.Zyy);

            // The member length is passed on because the associated structural system path asks
            // for member compression capacity, which depends on length.
            m_sectionCapacitiesCalculator = new SectionICapacitiesCalculator(m_designCode, sectionDimensionsInfo,
                sectionPropertiesInfo, isTopFlangeInTension, fy, netArea, memberLength);
        }

        /// <summary>
        /// With seismic reduction on, the moment capacity is reduced twice. For example, a Category
        /// 1 member with PhiMsX 200 gives 100, then an applied axial of -300 against a reduced
        /// compression capacity of 600 gives a factor of 0.5, so 50. The result is the larger of
        /// this and the applied moment.
        /// </summary>
        public double Ms(double appliedMoment, double appliedAxial)
        {
            return MathEx.Max(appliedMoment, GetDesignSectionMomentCapacity()*MomentReductionByNg(appliedAxial));
        }

        public double Ns(double appliedAxial)
        {
            if (appliedAxial.IsGreaterThan(MathEx.ZERO))
                return Nst();

            return Nsc();
        }

        public double Nst()
        {
            return GetDesignSectionTensionCapacity();
        }

        public double Nsc()
        {
            return GetDesignSectionCompressionCapacity();
        }

        private double GetDesignSectionMomentCapacity()
        {
            return GetMomentReduction()*m_sectionCapacitiesCalculator.PhiMsX();
        }

        private bool Cat1Cat2Member()
        {
            return (m_category == MemberCategory.Category_1) || (m_category == MemberCategory.Category_2);
        }

        /// <summary>
        /// Full contact at the splice takes 0.15 of the member compression capacity, and any other
        /// splice takes 0.30.
        /// </summary>
        private double GetDesignMemberCompressionCapacity()
        {
            return (m_fullContact ? 0.15 : 0.30)*m_sectionCapacitiesCalculator.PhiMemberNs();
        }

        /// <summary>
        /// When the associated structural system applies, the value returned is the member capacity
        /// expressed as a fraction of PhiNs, which GetAxialReduction then multiplies by PhiNs.
        /// </summary>
        private double GetAxialReductionColumnSplice()
        {
            // For example, a member capacity share of 240 over PhiNs 800 gives 0.3, and
            // multiplying by PhiNs then gives back 240.
            if (m_associateStructuralSystem)
                return GetDesignMemberCompressionCapacity()/m_sectionCapacitiesCalculator.PhiNs();

            if (Cat1Cat2Member())
                return 0.5;

            return 0.5;
        }

        /// <summary>
        /// Without seismic reduction this returns 1 before Ns is called. If the applied axial force
        /// is larger than the axial capacity the factor becomes negative, and Ms then returns the
        /// applied moment.
        /// </summary>
        private double MomentReductionByNg(double appliedAxial)
        {
            if (!m_includeSeismicReduction)
                return 1;

            return 1 - (System.Math.Abs(appliedAxial)/Ns(appliedAxial));
        }

        /// <summary>
        /// Category 1 and 2 members keep half their moment capacity and all other categories keep
        /// 0.3.
        /// </summary>
        private double GetMomentReductionColumnSplice()
        {
            if (Cat1Cat2Member())
                return 0.5;

            return 0.3;
        }

        /// <summary>
        /// The associated structural system check comes first, so it gives 0.15 whatever the
        /// category. Otherwise Category 1 and 2 members get 0.25 and all others get 0.15.
        /// </summary>
        private double GetShearReductionColumnSplice()
        {
            if (m_associateStructuralSystem)
                return 0.15;

            if (Cat1Cat2Member())
                return 0.25;

            return 0.15;
        }

        /// <summary>
        /// This is the single switch between no reduction and the splice factors.
        /// </summary>
        private double GetAxialReduction()
        {
            if (!m_includeSeismicReduction)
                return 1;

            return GetAxialReductionColumnSplice();
        }

        private double GetMomentReduction()
        {
            if (!m_includeSeismicReduction)
                return 1;

            return GetMomentReductionColumnSplice();
        }

        private double GetShearReduction()
        {
            if (!m_includeSeismicReduction)
                return 1;

            return GetShearReductionColumnSplice();
        }

        private double GetDesignSectionCompressionCapacity()
        {
            return GetAxialReduction()*m_sectionCapacitiesCalculator.PhiNs();
        }

        /// <summary>
        /// As with moment, the larger of the applied shear and the reduced web shear capacity is
        /// returned.
        /// </summary>
        public double Vs(double appliedShear)
        {
            return MathEx.Max(appliedShear, GetDesignSectionShearCapacity());
        }

        private double GetDesignSectionShearCapacity()
        {
            var capacity = m_sectionCapacitiesCalculator.PhiVsY();

            return GetShearReduction()*capacity;
        }

        private double GetDesignSectionTensionCapacity()
        {
            return m_sectionCapacitiesCalculator.PhiNt();
        }
    }
}
