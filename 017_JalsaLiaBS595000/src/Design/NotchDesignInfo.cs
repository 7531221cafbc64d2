/*
 * Immutable value of four Double dimensions, Dc1, c1, Dc2 and c2, set once by the constructor and
 * exposed unchanged through get-only properties.
 */
using System;

namespace JalsaLia.BS5950_00.Design
{
    public struct NotchDesignInfo
    {
        private readonly Double m_Dc1;
        private readonly Double m_c1;
        private readonly Double m_Dc2;
        private readonly Double m_c2;

        /// <summary>
        /// Nothing is validated: any values, zero or negative included, are stored as passed.
        /// </summary>
        public NotchDesignInfo(Double Dc1, Double c1, Double Dc2, Double c2)
        {
            m_Dc1 = Dc1;
            m_c1 = c1;
            m_Dc2 = Dc2;
            m_c2 = c2;
        }

        public Double Dc1
        {
            get { return m_Dc1; }
        }

        public Double c1
        {
            get { return m_c1; }
        }

        public Double Dc2
        {
            get { return m_Dc2; }
        }

        public Double c2
        {
            get { return m_c2; }
        }
    }
}
