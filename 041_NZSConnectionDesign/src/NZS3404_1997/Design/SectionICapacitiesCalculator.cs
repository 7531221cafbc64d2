/*
 * Calculates the design capacities of an I-section by combining its dimensions, section
 * properties, nominal yield stress and net area with DesignCodeNZS formulas. The capacities are
 * tension, section and member compression, major and minor axis moment, and web and flange shear.
 * Each yield stress comes from MinimumYieldStressMembers for a chosen plate thickness. Moment and
 * flange shear use the tension flange, compression and tension use the thinnest plate, and web
 * shear uses the web. Compression uses a form factor Kf built from effective flange and web areas.
 * Nothing is cached, so each public call recomputes from the stored inputs.
 */
using System;
using System.Runtime.CompilerServices;
using Bentley.Structural.Units;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997.DesignCode;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    internal class SectionICapacitiesCalculator
    {
        private readonly DesignCodeNZS m_designCode;

        /// <summary>
        /// This is read only by the member compression calculation.
        /// </summary>
        private readonly double m_memberLength;
        /// <summary>
        /// This is used only for the net section rupture check in tension.
        /// </summary>
        private readonly double m_netArea;
        private readonly SectionDimensionsInfo m_dimensions;
        private readonly SectionPropertiesInfo m_properties;
        private readonly double m_fy;
        /// <summary>
        /// This chooses which flange thickness sets the yield stress for moment and flange shear.
        /// </summary>
        private readonly bool m_isTopFlangeInTension;

        public SectionICapacitiesCalculator(DesignCodeNZS designCode, SectionDimensionsInfo dimensions,
            SectionPropertiesInfo properties, bool isTopFlangeInTension, double fy, double netArea, double memberLength)
        {
            m_designCode = designCode;
            m_dimensions = dimensions;
            m_properties = properties;
            m_isTopFlangeInTension = isTopFlangeInTension;

            m_fy = fy;
            m_netArea = netArea;
            m_memberLength = memberLength;
        }

        public double PhiNt()
        {
            return GetDesignSectionTensionCapacity();
        }

        public double PhiNs()
        {
            return GetDesignSectionCompressionCapacity();
        }

        public double PhiMemberNs()
        {
            return GetDesignMemberCompressionCapacity();
        }

        public double PhiMsX()
        {
            return GetDesignSectionMomentCapacityX();
        }

        public double PhiMsY()
        {
            return GetDesignSectionMomentCapacityY();
        }

        public double PhiVsX()
        {
            return GetDesignSectionFlangeShearCapacity();
        }

        public double PhiVsY()
        {
            return GetDesignSectionWebShearCapacity();
        }

        /// <summary>
        /// The narrower flange width, the thinner flange and the clear web depth D - tfTop - tfBot
        /// are used. The capacity factor passed is the code's PhiMemberCompression, which the minor
        /// axis uses as well.
        /// </summary>
        private double GetDesignSectionMomentCapacityX()
        {
            var effectiveSectionModulus = m_designCode.EffectiveSectionModulus(
                MathEx.Min(m_dimensions.bfTop, m_dimensions.bfBot),
                MathEx.Min(m_dimensions.tfTop, m_dimensions.tfBot),
                m_dimensions.D - m_dimensions.tfTop - m_dimensions.tfBot, m_dimensions.tw, GetBeamFlangeFy(), 9, 16,
                82, 130, m_properties.Zxx, m_properties.SxxTop);

            return m_designCode.ConnectionDesignMomentCapacity(m_designCode.PhiMemberCompression,
                effectiveSectionModulus, GetBeamFlangeFy());
        }

        /// <summary>
        /// This matches the major axis call except for its fixed numeric arguments and its use of
        /// Zyy and SyyTop.
        /// </summary>
        private double GetDesignSectionMomentCapacityY()
        {
            var effectiveSectionModulus = m_designCode.EffectiveSectionModulus(
                MathEx.Min(m_dimensions.bfTop, m_dimensions.bfBot),
                MathEx.Min(m_dimensions.tfTop, m_dimensions.tfBot),
                m_dimensions.D - m_dimensions.tfTop - m_dimensions.tfBot, m_dimensions.tw, GetBeamFlangeFy(), 9, 25,
                30, 45, m_properties.Zyy, m_properties.SyyTop);

            return m_designCode.ConnectionDesignMomentCapacity(m_designCode.PhiMemberCompression,
                effectiveSectionModulus, GetBeamFlangeFy());
        }

        /// <summary>
        /// For example, with the top flange in tension the yield stress is looked up at tfTop.
        /// </summary>
        private double GetBeamFlangeFy()
        {
            return m_designCode.MinimumYieldStressMembers(
                m_isTopFlangeInTension ? m_dimensions.tfTop : m_dimensions.tfBot, m_fy, m_dimensions.IsBuiltUp);
        }

        private double GetShearYielding(double Fy, double Aw)
        {
            return 0.6*Fy*Aw;
        }

        /// <summary>
        /// Kf is effective area over gross area. For each flange the outstand b = (bf - tw)/2 has
        /// slenderness r = b/tf * sqrt(fy/250 MPa), and the effective outstand is min(b*16/r, b),
        /// counted twice. For example, bf 200, tw 10, tf 10 and fy 250 give b 95 and r 9.5, so the
        /// full 95 counts and the flange area is 1900. The web does the same with limit 45 over the
        /// full depth D.
        /// </summary>
        private double Kf()
        {
            // Subtracting tw removes the web thickness, so the outstand is (bf - tw)/2.
            var bfTop = (m_dimensions.bfTop - m_dimensions.tw)/2;
            var fyfTop = m_designCode.MinimumYieldStressMembers(m_dimensions.tfTop, m_fy, m_dimensions.IsBuiltUp);
            // Building 250 MPa from the global unit system keeps the ratio dimensionless whatever
            // units are active.
            var rTop =
                bfTop/m_dimensions.tfTop*Math.Pow(fyfTop/(250*GlobalUnitSystem.Force.N/GlobalUnitSystem.Length.mm/GlobalUnitSystem.Length.mm), 0.5);
            var kValueTop = 16.0;

            // When r is 16 or less the ratio is at least 1, so the min keeps the full outstand.
            var projectionTop = MathEx.Min(bfTop*(kValueTop/rTop), bfTop);
            var csaTopFlange = 2.0*projectionTop*m_dimensions.tfTop;

            var bfBot = (m_dimensions.bfBot - m_dimensions.tw)/2;
            var fyfBot = m_designCode.MinimumYieldStressMembers(m_dimensions.tfBot, m_fy, m_dimensions.IsBuiltUp);
            var rBot =
                bfBot/m_dimensions.tfBot*Math.Pow(fyfBot/(250*GlobalUnitSystem.Force.N/GlobalUnitSystem.Length.mm/GlobalUnitSystem.Length.mm), 0.5);
            var kValueBot = 16;

            var projectionBottom = MathEx.Min(bfBot*(kValueBot/rBot), bfBot);
            var csaBotFlange = 2.0*projectionBottom*m_dimensions.tfBot;

            // The web uses the overall depth D here, not the clear depth used for moment.
            var h = m_dimensions.D;
            var fyw = m_designCode.MinimumYieldStressMembers(m_dimensions.tw, m_fy, m_dimensions.IsBuiltUp);
            var rWeb = h/m_dimensions.tw*Math.Pow(fyw/(250*GlobalUnitSystem.Force.N/GlobalUnitSystem.Length.mm/GlobalUnitSystem.Length.mm), 0.5);
            var kValueWeb = 45.0;
            var distanceBetweenWebToe = MathEx.Min(h*(kValueWeb/rWeb), h);
            var csaWeb = distanceBetweenWebToe*m_dimensions.tw;

            return (csaTopFlange + csaBotFlange + csaWeb)/m_properties.Area;
        }

        /// <summary>
        /// The radius of gyration comes from Ixx, so the member capacity uses major axis
        /// slenderness only.
        /// </summary>
        private double GetDesignMemberCompressionCapacity()
        {
            var phiNs = GetDesignSectionCompressionCapacity();
            var r = Math.Sqrt(m_properties.Ixx/m_properties.Area);
            return m_designCode.NominalMemberCapacityNc(phiNs, m_memberLength, MinFy(), r, Kf());
        }

        /// <summary>
        /// The same Kf and thinnest-plate yield stress used here feed member compression through
        /// phiNs.
        /// </summary>
        private double GetDesignSectionCompressionCapacity()
        {
            var area = m_properties.Area;
            return m_designCode.DesignCompressiveStrength(Kf(), area, MinFy());
        }

        /// <summary>
        /// The shear area is full depth times web thickness, with the yield stress taken at the web
        /// thickness.
        /// </summary>
        private double GetDesignSectionWebShearCapacity()
        {
            var h = m_dimensions.D;
            var t = m_dimensions.tw;
            var Aw = h*t;
            var VnUniformStress = GetShearCapacityForUniformShear(h, t, Aw, GetWebFy());
            return m_designCode.DesignShearCapacity(VnUniformStress);
        }

        private double GetShearCapacityForUniformShear(double h, double t, double Aw, double Fy)
        {
            return m_designCode.NominalShearCapacity(h, t, Fy, Aw);
        }

        /// <summary>
        /// The flange with the larger bf/tf governs, and he is half its width; an equal ratio picks
        /// the bottom flange. The shear area is the sum of both flange areas.
        /// </summary>
        private double GetDesignSectionFlangeShearCapacity()
        {
            var he = 0.0;
            var te = 0.0;
            if ((m_dimensions.bfTop/m_dimensions.tfTop) > (m_dimensions.bfBot/m_dimensions.tfBot))
            {
                he = m_dimensions.bfTop/2.0;
                te = m_dimensions.tfTop;
            }
            else
            {
                he = m_dimensions.bfBot/2.0;
                te = m_dimensions.tfBot;
            }

            var Aw = m_dimensions.bfTop*m_dimensions.tfTop + m_dimensions.bfBot*m_dimensions.tfBot;

            var VnNonUniformStress = m_designCode.NominalShearCapacityNonUniformStress(he, te, GetBeamFlangeFy(), Aw);
            return m_designCode.DesignShearCapacity(VnNonUniformStress);
        }

        /// <summary>
        /// The thinnest of the two flanges and the web gives the yield stress used for compression
        /// and tension.
        /// </summary>
        private double MinFy()
        {
            return
                m_designCode.MinimumYieldStressMembers(
                    MathEx.Min(m_dimensions.tfTop, m_dimensions.tfBot, m_dimensions.tw), m_fy, m_dimensions.IsBuiltUp);
        }

        private double GetWebFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_dimensions.tw, m_fy, m_dimensions.IsBuiltUp);
        }

        private double MinFu()
        {
            return
                m_designCode.TensileStrengthMembers(MathEx.Min(m_dimensions.tfTop, m_dimensions.tfBot, m_dimensions.tw),
                    m_fy, m_dimensions.IsBuiltUp);
        }

        /// <summary>
        /// The lesser of gross section yielding and net section rupture
        /// with k3 = 0.85 is returned.
        /// </summary>
        private double GetDesignSectionTensionCapacity()
        {
            // Gross yielding uses the full section area, while rupture below uses the net area
            // given at construction.
            var area = m_properties.Area;

            var grossYielding = m_designCode.TensionYieldingGrossSection(area, MinFy());

            // This holds the net area only until the next line replaces it with the smaller of the
            // two capacities.
            var capacity = m_netArea;
            var k3 = 0.85;
            capacity = Math.Min(grossYielding, m_designCode.TensionRuptureNetSection(k3, capacity, MinFu()));
            return capacity;
        }
    }
}
