using ENConnectionDesign.EN1993_05.Equations;

namespace ENConnectionDesign.EN1993_05.DesignCode
{
    /// <summary>
    /// Classification limits for I-sections with separate flange and web equations. Limits are
    /// computed once from epsilon in the constructor.
    /// </summary>
    public class BeamClassificationParameters : IBeamClassificationParameters
    {
        #region Fields

        private readonly double m_flangeRatio;
        private readonly double m_webRatio;
        private readonly double m_beta1f;
        private readonly double m_beta2f;
        private readonly double m_beta3f;
        private readonly double m_beta1w;
        private readonly double m_beta2w;
        private readonly double m_beta3w;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// FlangeSlenderness and webSlenderness must be ratios of the same kind as the limits,
        /// which scale with epsilon = (235/fy)^0.5. For example, fy = 355 gives epsilon ≈ 0.81.
        /// </summary>
        public BeamClassificationParameters(double flangeSlenderness, double webSlenderness, double epsilon)
        {
            m_flangeRatio = flangeSlenderness;
            m_webRatio = webSlenderness;
            m_beta1f = GetFlangeClassificationClass1Limit(epsilon);
            m_beta2f = GetFlangeClassificationClass2Limit(epsilon);
            m_beta3f = GetFlangeClassificationClass3Limit(epsilon);
            m_beta1w = GetWebClassificationClass1Limit(epsilon);
            m_beta2w = GetWebClassificationClass2Limit(epsilon);
            m_beta3w = GetWebClassificationClass3Limit(epsilon);
        }

        #endregion Constructor

        #region Private methods

        #region Get classification limits from equations

        /// <summary>
        ///     Get flange classification class1 limit
        /// </summary>
        /// <param name="epsilon">epsilon factor = (235/fy)^0.5</param>
        /// <returns>Beam flange classification Class1 limit</returns>
        private double GetFlangeClassificationClass1Limit(double epsilon)
        {
            return EqFlangeClassificationClass1Limit.Calc(epsilon);
        }

        /// <summary>
        ///     Get flange classification class2 limit
        /// </summary>
        /// <param name="epsilon">epsilon factor = (235/fy)^0.5</param>
        /// <returns>Beam flange classification Class2 limit</returns>
        private double GetFlangeClassificationClass2Limit(double epsilon)
        {
            return EqFlangeClassificationClass2Limit.Calc(epsilon);
        }

        /// <summary>
        ///     Get flange classification class3 limi
        /// </summary>
        /// <param name="epsilon">epsilon factor = (235/fy)^0.5</param>
        /// <returns>Beam flange classification Class3 limit</returns>
        private double GetFlangeClassificationClass3Limit(double epsilon)
        {
            return EqFlangeClassificationClass3Limit.Calc(epsilon);
        }

        /// <summary>
        ///     Get Web classification class1 limit
        /// </summary>
        /// <param name="epsilon">epsilon factor = (235/fy)^0.5</param>
        /// <returns>Beam Web classification Class1 limit</returns>
        private double GetWebClassificationClass1Limit(double epsilon)
        {
            return EqWebClassificationClass1Limit.Calc(epsilon);
        }

        /// <summary>
        ///     Get Web classification class2 limit
        /// </summary>
        /// <param name="epsilon">epsilon factor = (235/fy)^0.5</param>
        /// <returns>Beam Web classification Class2 limit</returns>
        private double GetWebClassificationClass2Limit(double epsilon)
        {
            return EqWebClassificationClass2Limit.Calc(epsilon);
        }

        /// <summary>
        ///     Get Web classification class3 limi
        /// </summary>
        /// <param name="epsilon">epsilon factor = (235/fy)^0.5</param>
        /// <returns>Beam Web classification Class3 limit</returns>
        private double GetWebClassificationClass3Limit(double epsilon)
        {
            return EqWebClassificationClass3Limit.Calc(epsilon);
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
            get { return m_beta1f; }
        }

        /// <summary>
        ///     Beam flange classification, Class2 limit
        /// </summary>
        public double Beta2f
        {
            get { return m_beta2f; }
        }

        /// <summary>
        ///     Beam flange classification, Class3 limit
        /// </summary>
        public double Beta3f
        {
            get { return m_beta3f; }
        }

        /// <summary>
        ///     Beam web classification, Class1 limit
        /// </summary>
        public double Beta1w
        {
            get { return m_beta1w; }
        }

        /// <summary>
        ///     Beam web classification, Class2 limit
        /// </summary>
        public double Beta2w
        {
            get { return m_beta2w; }
        }

        /// <summary>
        ///     Beam web classification, Class3 limit
        /// </summary>
        public double Beta3w
        {
            get { return m_beta3w; }
        }

        #endregion Public Properties
    }
}
