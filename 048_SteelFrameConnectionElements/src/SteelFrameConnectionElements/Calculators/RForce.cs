/*
 * An immutable value that holds a force P acting at point (x, y), with an angle Beta and a value
 * e. It splits P into X and Y components. Beta is used in radians, because it goes straight into
 * Math.Cos and Math.Sin.
 */
namespace SteelFrameConnectionElements.Calculators
{
    using Math = System.Math; 
    public struct RForce
    {
        #region Members

        private readonly double m_x;

        private readonly double m_y;

        private readonly double m_P;

	    private readonly double m_e;

        private readonly double m_beta;

        #endregion

        #region Constructors and destructors

        public RForce(double x, double y, double P, double e, double Beta)
        {
            m_x = x;
            m_y = y;
            m_P = P;
			m_e = e;
			m_beta = Beta;
        }

        #endregion

        #region Public properties

        public double x 
        { get { return m_x; } }

        public double y
        { get { return m_y; } }

        public double P
        { get { return m_P; } }

        public double e
        { get { return m_e; } }

        public double Beta
        { get { return m_beta; } }
    
        
        /// <summary>
        /// With P = 10 and Beta = π/2, Px is about 0 and Py is 10.
        /// </summary>
        public double Px
        { get { return m_P * Math.Cos(m_beta); } }

        public double Py
        { get { return m_P * Math.Sin(m_beta); } }
     
        #endregion
    }
}
