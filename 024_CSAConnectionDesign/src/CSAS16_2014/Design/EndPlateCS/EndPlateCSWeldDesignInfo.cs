using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlateCS
{
    /// <summary>
    /// Store information about the welds of the end plate.
    /// </summary>
    internal class EndPlateCSWeldDesignInfo
    {
        /// <summary>
        /// The properties of the weld.
        /// </summary>
        private readonly Weld m_weld;

        /// <summary>
        /// This length is stored but the weld capacity uses its own computed length instead.
        /// </summary>
        private readonly double m_length;


        #region Constructor

        /// <summary>
        /// Create a new instance.
        /// </summary>
        public EndPlateCSWeldDesignInfo(Weld weld, double length)
        {
            m_weld = weld;
            m_length = length;
        }

        #endregion

        #region Properties
        public double Length
        {
            get { return m_length; }
        }
        /// <summary>
        /// Gets the strength of the weld electrode.
        /// </summary>
        public double Fexx
        {
            get { return m_weld.Fexx; }
        }
        #endregion
    }
}
