using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.HSSMitredKnee
{
    /// <summary>
    /// Structure containing design information about beam welds
    /// </summary>
    internal struct WeldDesignInfo
    {
        #region Fields

        /// <summary>
        /// Holds one weld reference; the strength is read from it on each access rather than copied
        /// when the struct is built.
        /// </summary>
        private readonly Weld m_beamWeld;

        #endregion
        #region Constructor

        /// <summary> 
        /// Constructor. 
        /// </summary> 
        /// <param name="weld">Weld</param>
        public WeldDesignInfo(Weld weld)
        {
            m_beamWeld = weld;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Weld's Fexx value 
        /// </summary>
        public double Fexx
        {
            // Weld metal strength; each read goes back to the stored weld, so a change to that
            // weld shows up here.
            get { return m_beamWeld.Fexx; }
        }

        #endregion
    }
}
