/*
 * Holds the flange and web slenderness ratios of an I-shaped member together with three class
 * limits for each. All limits are worked out once in the constructor and kept in readonly fields.
 * MemberClassification.MemberSectionCriticalClassification reads them through the properties,
 * grades the flange and the web separately, and keeps the higher of the two classes.
 */
#region Using
using CSAConnectionDesign.CSAS16_2014.Equations;
using SteelFrameConnectionElements;
#endregion

namespace CSAConnectionDesign.CSAS16_2014.DesignCode
{
    public struct MemberIClassificationParameters
    {
        #region Constructors
        /// <summary>
        /// The `: this()` call zero-initialises every field, which a struct constructor needs
        /// before it assigns them. A default instance made without this constructor has every ratio
        /// and limit equal to zero.
        /// </summary>
        public MemberIClassificationParameters(double flangeSlenderness, double webSlenderness,
            double memberFy, double phi, double factoredAxialForce, double axialCompressiveForceAtYieldStress)
            : this()
        {
            m_flangeRatio = flangeSlenderness;
            m_webRatio = webSlenderness;
            m_memberFy = memberFy;
            m_phi = phi;
            // Flange limits depend only on the member yield stress.
            m_FlangeElementLimit1 = GetFlangeClassificationClass1Limit(memberFy);
            m_FlangeElementLimit2 = GetFlangeClassificationClass2Limit(memberFy);
            m_FlangeElementLimit3 = GetFlangeClassificationClass3Limit(memberFy);
            // Web limits also depend on axial load. factoredAxialForce and
            // axialCompressiveForceAtYieldStress are passed as cf and cy, in the (fy, cf, phi, cy)
            // order that the equation takes.
            m_WebElementLimit1 = GetWebClassificationClass1Limit(memberFy, factoredAxialForce, phi, axialCompressiveForceAtYieldStress);
            m_WebElementLimit2 = GetWebClassificationClass2Limit(memberFy, factoredAxialForce, phi, axialCompressiveForceAtYieldStress);
            m_WebElementLimit3 = GetWebClassificationClass3Limit(memberFy, factoredAxialForce, phi, axialCompressiveForceAtYieldStress);
        }
        #endregion

        #region Private methods
        private double GetFlangeClassificationClass1Limit(double fy)
        {
            return EqMemberClassificationFlangeLimit1.Calc(fy);
        }

        private double GetFlangeClassificationClass2Limit(double fy)
        {
            return EqMemberClassificationFlangeLimit2.Calc(fy);
        }

        private double GetFlangeClassificationClass3Limit(double fy)
        {
            return EqMemberClassificationFlangeLimit3.Calc(fy);
        }

        private double GetWebClassificationClass1Limit(double fy, double cf, double phi, double cy)
        {
            return EqMemberClassificationWebLimit1.Calc(fy, cf, phi, cy);
        }

        private double GetWebClassificationClass2Limit(double fy, double cf, double phi, double cy)
        {
            return EqMemberClassificationWebLimit2.Calc(fy, cf, phi, cy);
        }

        private double GetWebClassificationClass3Limit(double fy, double cf, double phi, double cy)
        {
            return EqMemberClassificationWebLimit3.Calc(fy, cf, phi, cy);
        }
        #endregion

        #region Fields
        readonly double m_flangeRatio;

        readonly double m_webRatio;

        readonly double m_memberFy;

        readonly double m_phi;

        /// <summary>
        /// The classifier tests Limit1, then Limit2, then Limit3, and returns the first class whose
        /// limit the ratio is below. For example, a ratio of 9 against limits 8, 10 and 12 gives
        /// Class2, and a ratio of 13 gives Class4.
        /// </summary>
        readonly double m_FlangeElementLimit1;
        readonly double m_FlangeElementLimit2;
        readonly double m_FlangeElementLimit3;

        readonly double m_WebElementLimit1;
        readonly double m_WebElementLimit2;
        readonly double m_WebElementLimit3;
        #endregion
        #region Properties
        /// <summary>
        /// Compared against FlangeLimit1 to FlangeLimit3, while WebRatio is compared against the
        /// web limits.
        /// </summary>
        public double FlangeRatio
        {
            get { return m_flangeRatio; }
        }

        public double WebRatio
        {
            get { return m_webRatio; }
        }

        public double FlangeLimit1
        {
            get { return m_FlangeElementLimit1; }
        }

        public double FlangeLimit2
        {
            get { return m_FlangeElementLimit2; }
        }

        public double FlangeLimit3
        {
            get { return m_FlangeElementLimit3; }
        }

        public double WebLimit1
        {
            get { return m_WebElementLimit1; }
        }

        public double WebLimit2
        {
            get { return m_WebElementLimit2; }
        }

        public double WebLimit3
        {
            get { return m_WebElementLimit3; }
        }
        #endregion
    }
}
