/*
 * Immutable value that carries a length, a width and a concrete area for a base plate contact. All
 * three are fixed at construction and exposed through read-only properties.
 */
namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public struct RAnalysisBasePlateContactInfo
    {
        #region Fields

        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_concreteArea;

        #endregion Fields

        #region Builders

        /// <summary>
        /// Each argument is stored as given. Nothing checks that ConcreteArea equals Length times
        /// Width, or that any value is positive.
        /// </summary>
        public RAnalysisBasePlateContactInfo(double Length, double Width, double ConcreteArea)
        {
            m_length = Length;
            m_width = Width;
            m_concreteArea = ConcreteArea;
        }

        #endregion Builders

        #region Properties

        public double Length
        {
            get
            {
                return m_length;
            }
        }

        public double Width
        {
            get
            {
                return m_width;
            }
        }

        public double ConcreteArea
        {
            get
            {
                return m_concreteArea;
            }
        }
        #endregion Properties

    }
}
