using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Drawing
{
    /// <summary>
    /// Drawing data of the left and right beams of a splice, I or C shaped
    /// </summary>
    public class BeamSpliceMembers_I_C_DataToDraw
    {
        /// <summary>
        /// left beam drawing information
        /// </summary>
		private RDrawingBeamData m_leftBeamData;

        /// <summary>
        /// left channel beam drawing information
        /// </summary>
		private RDrawingChannelBeamData m_leftBeamChannelData;
        /// <summary>
        /// type of left beam
        /// </summary>
		private MemberSectionType m_leftMemberType;
        /// <summary>
        /// is left beam I shaped?
        /// </summary>
		private bool m_leftBeamIShaped;

        /// <summary>
        /// is left beam C shaped?
        /// </summary>
		private bool m_leftBeamCShaped;
        /// <summary>
        /// right beam drawing information
        /// </summary>
		private RDrawingBeamData m_rightBeamData;

        /// <summary>
        /// right channel beam drawing information
        /// </summary>
		private RDrawingChannelBeamData m_rightBeamChannelData;
        /// <summary>
        /// type of right beam
        /// </summary>
		private MemberSectionType m_rightMemberType;
        /// <summary>
        /// is right beam I shaped?
        /// </summary>
		private bool m_rightBeamIShaped;

        /// <summary>
        /// is right beam C shaped?
        /// </summary>
		private bool m_rightBeamCShaped;



        /// <summary>
        /// Calculate the left member drawing width
        /// </summary>
        private double GetLeftMemberWidth()
        {
            // width for rolled I shapes. Is used to determine if the members are singly
            // symmetric
            if (m_leftBeamIShaped)
                return m_leftBeamData.Section.bfTop > m_leftBeamData.Section.bfBot ? m_leftBeamData.Section.bfTop : m_leftBeamData.Section.bfBot;
            // width for rolled C shapes. Is used to determine if the members are singly
            // symmetric
            else if (m_leftBeamCShaped)
                return m_leftBeamChannelData.Section.bf;
            else
                throw new System.ArgumentException();

        }
        /// <summary>
        /// Calculate the right member drawing width
        /// </summary>
        private double GetRightMemberWidth()
        {
            // width for rolled I shapes. Is used to determine if the members are singly
            // symmetric
            if (m_rightBeamIShaped)
                return m_rightBeamData.Section.bfTop > m_rightBeamData.Section.bfBot ? m_rightBeamData.Section.bfTop : m_rightBeamData.Section.bfBot;
            // width for rolled C shapes. Is used to determine if the members are singly
            // symmetric
            else if (m_rightBeamCShaped)
                return m_rightBeamChannelData.Section.bf;
            else
                throw new System.ArgumentException();

        }
        /// <summary>
        /// Calculate the left member drawing net depth
        /// </summary>
        private double GetLeftMemberDepth()
        {
            if (m_leftBeamIShaped)
                return m_leftBeamData.SectionDepth;
            else if (m_leftBeamCShaped)
                return m_leftBeamChannelData.SectionDepth;
            else
                throw new System.ArgumentException();

        }
        /// <summary>
        /// Calculate the left member drawing length
        /// </summary>
        private double GetLeftMemberLength()
        {
            if (m_leftBeamIShaped)
                return m_leftBeamData.Length;
            else if (m_leftBeamCShaped)
                return m_leftBeamChannelData.Length;
            else
                throw new System.ArgumentException();

        }
        /// <summary>
        /// Calculate the right member drawing length
        /// </summary>
        private double GetRightMemberLength()
        {
            if (m_rightBeamIShaped)
                return m_rightBeamData.Length;
            else if (m_rightBeamCShaped)
                return m_rightBeamChannelData.Length;
            else
                throw new System.ArgumentException();

        }

        /// <summary>
        /// Calculate the right member drawing net depth
        /// </summary>
        private double GetRightMemberDepth()
        {
            if (m_rightBeamIShaped)
                return m_rightBeamData.SectionDepth;
            else if (m_rightBeamCShaped)
                return m_rightBeamChannelData.SectionDepth;
            else
                throw new System.ArgumentException();
        }


        #region Constructor

        /// <summary>
        /// Default initialization
        /// </summary>
        public BeamSpliceMembers_I_C_DataToDraw()
        {
            // Both member types are set to Prismatic here and nothing shown ever changes them.
            m_leftMemberType = MemberSectionType.Prismatic;
            m_rightMemberType = MemberSectionType.Prismatic;
        }

        #endregion


        #region Set data members

        /// <summary>
        /// Set left beam data
        /// </summary>
        /// <param name="value">left beam drawing information</param>
        public void AssignLeftBeamData(RDrawingBeamData value)
        {
            this.m_leftBeamData = value;
            this.m_leftBeamIShaped = true;
        }
        /// <summary>
        /// Set right beam data
        /// </summary>
        /// <param name="value">right beam drawing information</param>
        public void AssignRightBeamData(RDrawingBeamData value)
        {
            this.m_rightBeamData = value;
            this.m_rightBeamIShaped = true;
        }

        /// <summary>
        /// Set left channel beam data
        /// </summary>
        /// <param name="value">left channel beam drawing information</param>
        public void AssignLeftBeamChannelData(RDrawingChannelBeamData value)
        {
            this.m_leftBeamChannelData = value;
            this.m_leftBeamCShaped = true;
        }
        /// <summary>
        /// Set right channel beam data
        /// </summary>
        /// <param name="value">right channel beam drawing information</param>
        public void AssignRightBeamChannelData(RDrawingChannelBeamData value)
        {
            this.m_rightBeamChannelData = value;
            this.m_rightBeamCShaped = true;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Retrieve left beam drawing parameters
        /// </summary>
        public RDrawingBeamData LeftBeamData
        {
            get
            {
                return m_leftBeamData;
            }
        }

        /// <summary>
        /// Retrieve left channel beam drawing parameters
        /// </summary>
        public RDrawingChannelBeamData LeftChannelBeamData
        {
            get
            {
                return m_leftBeamChannelData;
            }
        }


        /// <summary>
        /// Is left beam an I shape?
        /// </summary>
        public bool LeftBeamIShaped
        {
            get
            {
                return m_leftBeamIShaped;
            }
        }

        /// <summary>
        /// Is left beam a C shape?
        /// </summary>
        public bool LeftBeamCShaped
        {
            get
            {
                return m_leftBeamCShaped;
            }
        }

        /// <summary>
        /// Left member type
        /// </summary>
        public MemberSectionType LeftMemberType
        {
            get
            {
                return m_leftMemberType;
            }
        }



        /// <summary>
        /// Gets left member width
        /// </summary>
        public double LeftMemberWidth
        {
            get
            {
                return GetLeftMemberWidth();
            }
        }

        /// <summary>
        /// Gets left member net depth
        /// </summary>
        public double LeftMemberDepth
        {
            get
            {
                return GetLeftMemberDepth();
            }
        }
        /// <summary>
        /// Gets left member drawing length
        /// </summary>
        public double LeftMemberLength
        {
            get
            {
                return GetLeftMemberLength();
            }
        }



        /// <summary>
        /// Retrieve right beam drawing parameters
        /// </summary>
        public RDrawingBeamData RightBeamData
        {
            get
            {
                return m_rightBeamData;
            }
        }


        /// <summary>
        /// Retrieve right channel beam drawing parameters
        /// </summary>
        public RDrawingChannelBeamData RightChannelBeamData
        {
            get
            {
                return m_rightBeamChannelData;
            }
        }


        /// <summary>
        /// Is right beam an I shape?
        /// </summary>
        public bool RightBeamIShaped
        {
            get
            {
                return m_rightBeamIShaped;
            }
        }

        /// <summary>
        /// Is right beam a C shape?
        /// </summary>
        public bool RightBeamCShaped
        {
            get
            {
                return m_rightBeamCShaped;
            }
        }
        /// <summary>
        /// Gets the rigth member type
        /// </summary>
        public MemberSectionType RightMemberType
        {
            get
            {
                return m_rightMemberType;
            }
        }
        /// <summary>
        /// Gets the right member width
        /// </summary>
        public double RightMemberWidth
        {
            get
            {
                return GetRightMemberWidth();
            }
        }

        /// <summary>
        /// Gets the right member net depth
        /// </summary>
        public double RightMemberDepth
        {
            get
            {
                return GetRightMemberDepth();
            }
        }
        /// <summary>
        /// Gets right member drawing length
        /// </summary>
        public double RightMemberLength
        {
            get
            {
                return GetRightMemberLength();
            }
        }
        #endregion

    }
}
