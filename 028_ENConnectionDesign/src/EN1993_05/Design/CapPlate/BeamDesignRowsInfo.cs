namespace ENConnectionDesign.EN1993_05.Design.CapPlate
{
    using ConnectionDesignFramework.Database;

    /// <summary>
    /// Beam Design Information
    /// </summary>
    internal struct BeamDesignRowsInfo
    {
        //************************************************************************
        //*                              Private Fields                          *
        //************************************************************************
        private readonly double m_d;
        /// <summary>
        /// Section dimensions are stored as raw doubles with no unit or range check, so callers
        /// must supply them in the units the design routines expect.
        /// </summary>
        private readonly double m_tf;
        private readonly double m_bf;
        private readonly double m_tw;
        private readonly double m_r;
        private readonly double m_fyn;
        /// <summary>
        /// Arguments are taken in the order d, tf, bf, tw, r, fyn, which differs from the property
        /// order; since all are doubles, swapped arguments compile without error.
        /// </summary>
        public BeamDesignRowsInfo(double d, double tf, double bf, double tw, double r, double fyn)
        {
            m_d = d;
            m_tf = tf;
            m_bf = bf;
            m_tw = tw;
            m_r = r;
            // The yield strength is passed as a number, not as a Material, so this struct has no
            // link to any material record.
            m_fyn = fyn;
        }

        #region Public Methods
        /// <summary>
        /// Get Beam Section d
        /// </summary>
        public double d
        {
            get
            {
                return m_d;
            }
        }

        /// <summary>
        /// Get Beam Section bf
        /// </summary>
        public double bf
        {
            get
            {
                return m_bf;
            }
        }

        /// <summary>
        /// Get Beam Section tf
        /// </summary>
        public double tf
        {
            get
            {
                return m_tf;
            }
        }

        /// <summary>
        /// Get Beam Section tw
        /// </summary>
        public double tw
        {
            get
            {
                return m_tw;
            }

        }

        /// <summary>
        /// Get Beam Section r
        /// </summary>
        public double r
        {
            get
            {
                return m_r;
            }

        }

        /// <summary>
        /// Beam Material Fyn
        /// </summary>
        public double fyn
        {
            get
            {
                return m_fyn;
            }

        }
        #endregion
    }
}
