namespace CSAConnectionDesign.CSAS16_2014.Design
{
    /// <summary>
    /// Stores the different cope parameters.
    /// </summary>
    public struct CopeInfo
    {
	    private readonly double m_dct;
	    private readonly double m_lct;
	    private readonly double m_dcb;
	    private readonly double m_lcb;

        /// <summary>
        /// Argument order is top depth, top length, bottom depth, bottom length; swapping them
        /// compiles silently because all four are doubles.
        /// </summary>
        public CopeInfo(double dct, double Lct, double dcb, double Lcb)
        {
	        this.m_dct = dct;
	        this.m_lct = Lct;
	        this.m_dcb = dcb;
	        this.m_lcb = Lcb;
        }

		/// <summary>
		/// Top cope depth.
		/// </summary>
		public double TopCopeDepth { get { return m_dct; } }
		/// <summary>
		/// Top cope length.
		/// </summary>
		public double TopCopeLength { get { return m_lct; } }

		/// <summary>
		/// Bottom cope depth.
		/// </summary>
		public double BottomCopeDepth { get { return m_dcb; } }

		/// <summary>
		/// Bottom cope length.
		/// </summary>
		public double BottomCopeLength { get { return m_lcb; } }
	}
}
