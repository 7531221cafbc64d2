using ENConnectionDesign.EN1993_05.Equations;

namespace ENConnectionDesign.EN1993_05.DesignCode
{
    /// <summary>
    /// Circular hollow sections have a single slenderness and one set of limits. Both ratios and
    /// both sets of flange and web limits therefore return the same values, so the shared
    /// classifier treats flange and web alike.
    /// </summary>
    public class BeamClassificationCHSParameters : IBeamClassificationParameters
    {

        #region Fields

        private readonly double m_flangeRatio;
        private readonly double m_webRatio;
        private readonly double m_beta1;
        private readonly double m_beta2;
        private readonly double m_beta3;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Slenderness is stored as both flange and web ratio. The three limits come from the CHS
        /// equations, scaled by epsilon = (235/fy)^0.5; with fy = 235, epsilon = 1.
        /// </summary>
        public BeamClassificationCHSParameters(double Slenderness, double epsilon)
        {
            m_flangeRatio = Slenderness;
            m_webRatio = Slenderness;
            m_beta1 = GetClassificationClass1Limit(epsilon);
            m_beta2 = GetClassificationClass2Limit(epsilon);
            m_beta3 = GetClassificationClass3Limit(epsilon);
        }

        #endregion Constructor

        #region Private methods

        #region Get classification limits from equations
        /// <summary>
        ///     Get flange classification class1 limit
        /// </summary>
        /// <param name="epsilon">epsilon factor = (235/fy)^0.5</param>
        /// <returns>Beam flange classification Class1 limit</returns>
        private double GetClassificationClass1Limit(double epsilon)
        {
            return EqCHSClassificationClass1Limit.Calc(epsilon);
        }

        /// <summary>
        ///     Get flange classification class2 limit
        /// </summary>
        /// <param name="epsilon">epsilon factor = (235/fy)^0.5</param>
        /// <returns>Beam flange classification Class2 limit</returns>
        private double GetClassificationClass2Limit(double epsilon)
        {
            return EqCHSClassificationClass2Limit.Calc(epsilon);
        }

        /// <summary>
        ///     Get flange classification class3 limi
        /// </summary>
        /// <param name="epsilon">epsilon factor = (235/fy)^0.5</param>
        /// <returns>Beam flange classification Class3 limit</returns>
        private double GetClassificationClass3Limit(double epsilon)
        {
            return EqCHSClassificationClass3Limit.Calc(epsilon);
        }

        #endregion Get classification limits from equations

        #endregion Private methods

        #region Public Properties
        /// <summary>
        ///     Beam flange ratio
        /// </summary>
        public double FlangeRatio
        {
            get { return m_flangeRatio; }
        }

        /// <summary>
        ///     Beam web ratio
        /// </summary>
        public double WebRatio
        {
            get { return m_webRatio; }
        }

        /// <summary>
        ///     Beam flange classification, Class1 limit
        /// </summary>
        public double Beta1f
        {
            // The flange and web limit properties read the same three fields. They exist only to
            // satisfy IBeamClassificationParameters.
            get { return m_beta1; }
        }

        /// <summary>
        ///     Beam flange classification, Class2 limit
        /// </summary>
        public double Beta2f
        {
            get { return m_beta2; }
        }

        /// <summary>
        ///     Beam flange classification, Class3 limit
        /// </summary>
        public double Beta3f
        {
            get { return m_beta3; }
        }

        /// <summary>
        ///     Beam web classification, Class1 limit
        /// </summary>
        public double Beta1w
        {
            get { return m_beta1; }
        }

        /// <summary>
        ///     Beam web classification, Class2 limit
        /// </summary>
        public double Beta2w
        {
            get { return m_beta2; }
        }

        /// <summary>
        ///     Beam web classification, Class3 limit
        /// </summary>
        public double Beta3w
        {
            get { return m_beta3; }
        }

        #endregion Public Properties
    }
}
