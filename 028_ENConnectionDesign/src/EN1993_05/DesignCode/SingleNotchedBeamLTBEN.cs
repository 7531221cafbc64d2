using ENConnectionDesign.EN1993_05.Equations;
using MathExtensions;
using System;
using SteelFrameConnectionElements.Analysis;
using Bentley.GeometryNET;
using Bentley.Structural.Units;

namespace ENConnectionDesign.EN1993_05.DesignCode
{
    /// <summary>
    /// The constructor stores every value without checking it. A default-constructed instance has
    /// all properties at zero, and DesignBucklingResistanceMoment would pass those zeros on to the
    /// design-code formulas.
    /// </summary>
    public struct BeamSectionPropertiesInfo
    {
        private readonly double m_hb;
        private readonly double m_bf;
        private readonly double m_tf;
        private readonly double m_tw;
        private readonly double m_k;
        private readonly double m_k1;
        private readonly double m_area;
        private readonly double m_Ixx;
        private readonly double m_Iyy;
        private readonly double m_Zxx;
        private readonly double m_Sxx;

        /// <summary>
        /// BeamSectionPropertiesInfo Constructor
        /// </summary>
        /// <param name="hb">h of Section</param>
        /// <param name="bf">bf of Section</param>
        /// <param name="tf">tf of Section</param>
        /// <param name="tw">tw of Section</param>
        /// <param name="k">k of Section</param>
        /// <param name="k1">k1 of Section</param>
        /// <param name="Area">Area of Section</param>
        /// <param name="Ixx">Ixx of Section</param>
        /// <param name="Iyy">Iyy of Section</param>
        /// <param name="Zxx">Zxx of Section</param>
        /// <param name="Sxx">Sxx of Section</param>
        public BeamSectionPropertiesInfo(double hb, double bf, double tf, double tw, double k, double k1, double Area,
                                         double Ixx, double Iyy, double Zxx, double Sxx)
        {
            m_hb = hb;
            m_bf = bf;
            m_tf = tf;
            m_tw = tw;
            m_k = k;
            m_k1 = k1;
            m_area = Area;
            m_Ixx = Ixx;
            m_Iyy = Iyy;
            m_Zxx = Zxx;
            m_Sxx = Sxx;
        }

        /// <summary>
        /// Get HB
        /// </summary>
        public double Hb
        {
            get { return m_hb; }
        }

        /// <summary>
        /// Get bf
        /// </summary>
        public double bf
        {
            get { return m_bf; }
        }

        /// <summary>
        /// Get tf
        /// </summary>
        public double tf
        {
            get { return m_tf; }
        }

        /// <summary>
        /// Get tw
        /// </summary>
        public double tw
        {
            get { return m_tw; }
        }

        /// <summary>
        /// Get K
        /// </summary>
        public double K
        {
            get { return m_k; }
        }

        /// <summary>
        /// Get K1
        /// </summary>
        public double K1
        {
            get { return m_k1; }
        }

        /// <summary>
        /// Get Area
        /// </summary>
        public double Area
        {
            get { return m_area; }
        }

        /// <summary>
        /// Get Ixx
        /// </summary>
        public double Ixx
        {
            get { return m_Ixx; }
        }

        /// <summary>
        /// Get Iyy
        /// </summary>
        public double Iyy
        {
            get { return m_Iyy; }
        }

        /// <summary>
        /// Get Zxx
        /// </summary>
        public double Zxx
        {
            get { return m_Zxx; }
        }

        /// <summary>
        /// get SXX
        /// </summary>
        public double Sxx
        {
            get { return m_Sxx; }
        }
    }

    public class SingleNotchedBeamLTBEN
    {

        #region Fields

        /// <summary>
        /// Stored in MPa and multiplied by GlobalUnitSystem.Stress.MPa where it is used, so it
        /// reaches the Mcr formula in the global unit system.
        /// </summary>
        private const double CONST_STEEL_G = 80770.0;//[MPa] - shear modulus
        private readonly DesignCodeEN m_designCode;
        private readonly BeamSectionPropertiesInfo m_section;
        private readonly double m_Fy;
        private readonly double m_E;

        private readonly double m_notchLength;
        /// <summary>
        /// Holds the raw input to BendingAndRestraintFactorC1, not the factor itself; GetC1Factor
        /// turns it into the factor each time it is needed.
        /// </summary>
        private readonly double m_C1;

        /// <summary>
        /// Used twice: to pick the modulus ratio betaW in the simplified slenderness method and in
        /// the final resistance.
        /// </summary>
        private readonly SectionClassification m_sectionClass;
        private readonly BucklingCurve m_curve;

        #endregion Fields

        #region Private methods

        /// <summary>
        /// Evaluate C1 factor
        /// </summary>
        private double GetC1Factor()
        {
            return m_designCode.BendingAndRestraintFactorC1(m_C1);
        }

        /// <summary>
        /// Evaluate beamBucklingCurveReductionFactorBeta
        /// </summary>
        private double GetBeamBucklingCurveReductionFactorBeta()
        {
            return m_designCode.BucklingCurveCorrectionFactorBeta();
        }

        /// <summary>
        ///     Evaluate Redution factor (stability response function for beams - lateral torsional buckling)
        /// </summary>
        /// <param name="phiLT">phiLT factor</param>
        /// <param name="lambdaLT">lambdaLT slesdenderness</param>
        /// <returns>null if beam section should not be designed against LTB, otherwise redution factor</returns>
        private double? GetReductionFactorForBeamLTB(double phiLT, double lambdaLT)
        {
            // The tested quantity, phiLT² − beta·lambdaLT², is the radicand of the EN 1993-1-1
            // reduction factor for rolled or welded sections. If it is negative, no real factor
            // exists, so null is returned. Example: phiLT 0.6, beta 0.75 and lambdaLT 0.8 give
            // 0.36 − 0.48 = −0.12, so the result is null.
            if (MathEx.IsLessThan(Math.Pow(phiLT, 2) - GetBeamBucklingCurveReductionFactorBeta()*Math.Pow(lambdaLT, 2), MathEx.ZERO))
                return null;

            var redFactor = m_designCode.ReductionFactorForLTBRolledWeldedSections(phiLT, lambdaLT,
                GetBeamBucklingCurveReductionFactorBeta());

            // The modification factor depends only on lambdaLT. It is combined with the raw factor
            // in the next call.
            var modFactor = m_designCode.ModificationFactorForRedFactorLTB(lambdaLT);

            //Modified to be able to take bending moment distribution changes into account over length
            var reductionFactorForLateralTorsionalBuckling =
                m_designCode.ReductionFactorForLateralTorsionalBucklingMod(redFactor, modFactor,
                    lambdaLT);

            return reductionFactorForLateralTorsionalBuckling;

        }

        /// <summary>
        ///     Evaluate Design buckling slenderness
        /// </summary>
        private double GetLambdaLT(double U, double V, double iz, double Iw, double J, double Length)
        {
            // U and V are used only by the Simplified branch. Iw, J and Length feed the elastic
            // critical moment in the General branch, and Length also feeds lambdaZ in the
            // Simplified branch.
            switch (m_designCode.McrCalculationMethod)
            {
                case ElasticBucklingMomentMethod.General:
                    // Uses the minor-axis inertia Iyy together with the warping constant and
                    // torsional constant. The factor from C1, the effective length and E complete
                    // the inputs to Mcr.
                    var mcr = m_designCode.DoublySymmetricNonDestabilizingLoadMcr(GetC1Factor(), Length,
                        m_E, m_section.Iyy, Iw, CONST_STEEL_G * GlobalUnitSystem.Stress.MPa, J);
                    return m_designCode.GeneralSlendernessForLateralTorsionalBuckling(m_section.Zxx, m_Fy, mcr);

                case ElasticBucklingMomentMethod.Simplified:
                    var lambdaZ = m_designCode.BucklingSlendernessLambdaZ(Length, iz);
                    var lambda1 = m_designCode.BucklingSlendernessLambda1(m_E, m_Fy);
                    // betaW is taken from Sxx and Zxx according to the stored section class.
                    var betaW = m_designCode.BucklingModulusRatioBetaW(m_section.Sxx, m_section.Zxx, m_sectionClass);
                    var lambdaBar = m_designCode.SimplifiedISectionSlendernessForLateralTorsionalBuckling(GetC1Factor(), U, V,
                        lambdaZ, lambda1, betaW);
                    return lambdaBar;
            }
            // Any other McrCalculationMethod value gives a slenderness of 0, which then passes on
            // to the imperfection factor and phiLT.
            return 0;
        }
        #endregion Private methods

        #region Constructor

        public SingleNotchedBeamLTBEN(DesignCodeEN designCode, BeamSectionPropertiesInfo section, double fy, double E,
            double notchLength, double C1,
            SectionClassification sectionClass, BucklingCurve curve)
        {
            m_designCode = designCode;
            m_section = section;
            m_Fy = fy;
            m_E = E;
            m_notchLength = notchLength;
            m_sectionClass = sectionClass;
            m_C1 = C1;
            m_curve = curve;
        }

        #endregion Constructor

        #region Designs

        /// <summary>
        ///     DesignDesignBucklingResistanceMoment
        /// </summary>
        /// <returns>Design Buckling Moment Resistance</returns>
        public double? DesignBucklingResistanceMoment()
        {
            // Distance between flange mid-planes, Hb − 2·(tf/2). Example: Hb 300 and tf 10 give
            // 290. It is used for the torsional index and the effective length.
            var effectiveDepth = m_section.Hb - m_section.tf;
            var minimumRadiusOfGyration = m_designCode.MinimumRadiusOfGyration(m_section.Iyy, m_section.Area);

            var J = m_designCode.SectionITorsionalConstantJ(m_section.Hb, m_section.bf, m_section.tf, m_section.tw);
            var Iw = m_designCode.SectionIWarpingConstantIw(m_section.Hb, m_section.bf, m_section.tf);

            // The value named iz feeds only V. GetLambdaLT receives minimumRadiusOfGyration in its
            // iz parameter instead.
            var iz = m_designCode.BucklingSlendernessLambdaZ(minimumRadiusOfGyration);
            var G = m_designCode.BucklingParameterGForISectionLTB(m_section.Ixx, m_section.Iyy);
            var U = m_designCode.BucklingParameterUForISectionLTB(m_section.Zxx, G, m_section.Area, m_section.Iyy, Iw);
            var V = m_designCode.BucklingParameterVForISectionLTB(iz, m_section.Hb, m_section.tf);

            var x = m_designCode.SectionITorsionalIndexX(effectiveDepth, m_section.Area, J);
            // The notch length enters the calculation only here. It shapes the effective length
            // that both slenderness methods use.
            var length = m_designCode.SingleNotchedBeamEffectiveLengthLTB(m_notchLength, effectiveDepth, minimumRadiusOfGyration,
                G, U, V, x, DesignCodeEN.SectionDesignation.Beam);

            var lambdaLT = GetLambdaLT(U, V, minimumRadiusOfGyration, Iw, J, length);

            // The imperfection factor depends on the buckling curve, the Hb/bf proportions and the
            // slenderness just found, so it must follow GetLambdaLT.
            var importFactor = m_designCode.ImperfectionFactorAlphaLT(m_curve, m_section.Hb, m_section.bf, lambdaLT);

            var phiLT = m_designCode.FactorPHILTForLTBRolledWeldedSections(importFactor, lambdaLT, GetBeamBucklingCurveReductionFactorBeta
                (), m_section.Hb, m_section.bf);

            // A null reduction factor ends the calculation, and the caller receives null instead
            // of a moment.
            var f = GetReductionFactorForBeamLTB(phiLT, lambdaLT);
            if (f == null)
                return null;

            // The section class is passed with both Zxx and Sxx, together with the reduction
            // factor and fy, so the design code can choose the modulus that applies.
            var beamBucklingResistanceMoment = 
                m_designCode.SingleNotchedBeamLateralTorsionalBucklingResistance(m_sectionClass, f.Value, m_section.Zxx, m_section.Sxx, m_Fy
                   );

            return beamBucklingResistanceMoment;
        }

        #endregion Designs
    }
}
