using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.HSSMitredKnee
{
    /// <summary>
    /// Structure containing design information about a member
    /// </summary>
    internal struct MemberDesignInfo
    {
        #region Fields

        /// <summary>
        /// The struct only reads through these references, so anything it reports follows later
        /// changes made to the shared section and material objects.
        /// </summary>
        private readonly Section m_section;
        private readonly Material m_material;
        private readonly bool m_rotated;
        #endregion
        #region Constructor

        /// <summary> 
        /// Constructor. 
        /// </summary> 
        /// <param name="section">Section of the member</param>
        /// <param name="material">Material of the member</param>
        /// <param name="rotated">Flag indicating if member is rotated with respect to its weak axis</param>
        public MemberDesignInfo(Section section, Material material, bool rotated)
        {
            m_section = section;
            m_material = material;
            m_rotated = rotated;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Depth of member taking into consideration the fact that a member might be rotated about its weak axis  
        /// </summary>
        public double Depth
        {
            get
            {
                // A rotated member turns its weak axis into the bending plane, so depth and width
                // swap; every swapped property must use the same flag or the checks mix axes.
                if (m_rotated)
                {
                    return m_section.Width;
                }
                else
                {
                    return m_section.Depth;
                }
            }
        }

        /// <summary>
        /// Width of member taking into consideration the fact that a member might be rotated about its weak axis  
        /// </summary>
        public double Width
        {
            get
            {
                if (m_rotated)
                {
                    return m_section.Depth;
                }
                else
                {
                    return m_section.Width;
                }
            }
        }

        /// <summary>
        /// Member's ro value 
        /// </summary>
        public double ro
        {
            // Outside corner radius taken as one and a half times the wall thickness, e.g. a wall
            // of 0.5 gives 1.5 times 0.5 = 0.75.
            get { return 1.5 * m_section.T; }
        }

        /// <summary>
        /// Shape of the member
        /// </summary>
        public SectionShapes Shape
        {
            get { return m_section.Shape; }
        }

        /// <summary>
        /// Member's E value 
        /// </summary>
        public double E
        {
            get { return m_material.E; }
        }

        /// <summary>
        /// Member's Fy value 
        /// </summary>
        public double Fy
        {
            get { return m_material.Fy; }
        }

        /// <summary>
        /// Member's Fu value 
        /// </summary>
        public double Fu
        {
            get { return m_material.Fu; }
        }

        /// <summary>
        /// Member's wall thickness
        /// </summary>
        public double Thickness
        {
            // This is the section's T as stored, with no change for rotation, since wall thickness
            // is the same about both axes.
            get { return m_section.T; }
        }

        /// <summary>
        /// Member's gross area
        /// </summary>
        public double Area
        {
            get { return m_section.Area; }
        }

        /// <summary>
        /// Member's Elastic section modulus taking into consideration the fact that a member might be rotated about its weak axis
        /// </summary>
        public double Sxx
        {
            get
            {
                // Weak-axis elastic modulus when rotated, matching the swapped Depth and Width
                // above.
                if (m_rotated)
                {
                    return m_section.Syy;
                }
                else
                {
                    return m_section.Sxx;
                }
            }
        }

        /// <summary>
        /// Member's Plastic section modulus taking into consideration the fact that a member might be rotated about its weak axis
        /// </summary>
        public double Zxx
        {
            get
            {
                // Weak-axis plastic modulus when rotated, kept in step with Sxx so elastic and
                // plastic checks use the same axis.
                if (m_rotated)
                {
                    return m_section.Zyy;
                }
                else
                {
                    return m_section.Zxx;
                }
            }
        }

        #endregion
    }
}
