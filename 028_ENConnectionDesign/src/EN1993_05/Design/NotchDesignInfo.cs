/*
 * Holds the heights and lengths of the top and bottom notches of a beam as four read-only values,
 * set once in the constructor and exposed through matching getters.
 */
namespace ENConnectionDesign.EN1993_05.Design
{
    ///<summary>
    /// Notch size data structure
    ///</summary>
    internal struct NotchDesignInfo
    {
        /// <summary>
        /// The fields are readonly, so each instance is fixed after construction.
        /// </summary>
        private readonly double m_dnt, m_lnt, m_dnb, m_lnb;

        ///<summary>
        /// Constructor 
        ///</summary>
        ///<param name="dnt">dn top</param>
        ///<param name="lnt">ln top</param>
        ///<param name="dnb">dn bot</param>
        ///<param name="lnb">ln bot</param>
        public NotchDesignInfo(double dnt, double lnt, double dnb, double lnb)
        {

            // Values are stored unchecked, so zero or negative sizes pass through unchanged.
            m_dnt = dnt;
            m_lnt = lnt;
            m_dnb = dnb;
            m_lnb = lnb;
        }

        ///<summary>
        /// notch height top
        ///</summary>
        public double dnt { get { return m_dnt; } }

        ///<summary>
        /// notch leg top
        ///</summary>
        public double lnt { get { return m_lnt; } }

        ///<summary>
        /// notch heigh bot
        ///</summary>
        public double dnb { get { return m_dnb; } }

        ///<summary>
        /// notch leg bot
        ///</summary>
        public double lnb { get { return m_lnb; } }
    }

}
