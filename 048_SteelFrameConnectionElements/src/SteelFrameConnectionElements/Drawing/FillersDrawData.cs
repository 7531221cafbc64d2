using ConnectionDesignFramework.Database;
using MathExtensions;
using Bentley.Structural.Units;



namespace SteelFrameConnectionElements.Drawing
{
    /// <summary>
    /// Struct to hold the flange splice plate drawing information on each side of the connection for I/C-shaped members
    /// </summary>
    public struct FlangePlateMemberInfo
    {
        /// <summary>
        /// stores the  depth of the every member
        /// </summary>
		private readonly double m_depth;
        /// <summary>
        /// stores the  top flange thickness of the every member
        /// </summary>
		private readonly double m_topTf;
        /// <summary>
        /// stores the  bottom flange thickness of the every member
        /// </summary>
		private readonly double m_bottomTf;
        /// <summary>
        /// stores the  gap between the flanges of the every member
        /// </summary>
		private readonly double m_gap;






        #region Constructor

        /// <summary>
        /// Constructor that takes the section and flag indicating whether the top or 
        /// bottom tapered flange is oriented toward the end plate for tapered S/W-shaped members / 
        /// the top or bottom side is oriented toward the end plate for channels
        /// </summary>
        /// <param name="section">section property</param>
        /// <param name="topOriented">flag indicating flange orientation </param>
        public FlangePlateMemberInfo(Section section, bool topOriented)
        {
            m_depth = section.Depth;
            // When topOriented is false, the top and bottom flange thicknesses are swapped, so
            // TopTf always means the flange turned toward the plate.
            if (topOriented)
            {
                m_topTf = section.tfTop;
                m_bottomTf = section.tfBot;
            }
            else
            {
                m_topTf = section.tfBot;
                m_bottomTf = section.tfTop;
            }
            // When the fillet radius is zero, the gap is 1.5 times the web thickness; otherwise it
            // is the web thickness plus both k1 distances. For example, tw = 10 and k1 = 20 give a
            // gap of 50.
            if (section.r < MathEx.ZERO)
            {
                m_gap = section.tw * 1.5;
            }
            else
            {
                m_gap = section.tw + 2 * section.k1;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the  depth of the every member
        /// </summary>
        public double Depth
        {
            get
            {
                return m_depth;
            }
        }

        /// <summary>
        /// Gets the  top flange thickness of the every member
        /// </summary>
        public double TopTf
        {
            get
            {
                return m_topTf;
            }
        }

        /// <summary>
        /// Gets the  bottom flange thickness of the every member
        /// </summary>
        public double BottomTf
        {
            get
            {
                return m_bottomTf;
            }
        }
        /// <summary>
        /// Gets the  gap between the flanges of the every member
        /// </summary>
        public double Gap
        {
            get
            {
                return m_gap;
            }
        }
        #endregion

    }
    /// <summary>
    /// Class to hold the filler plate drawing information on each side of the connection for I/C-shaped members
    /// </summary>
    public class FillersDrawingInfo
    {
        /// <summary>
        /// Stores info for the current member 
        /// </summary>
		private readonly FlangePlateMemberInfo m_currentMember;
        /// <summary>
        /// Stores info for the opposite member 
        /// </summary>
		private readonly FlangePlateMemberInfo m_additionalMember;
        /// <summary>
        /// Stores the common width for all the elements of the connection
        /// </summary>
		private readonly double m_width;
        /// <summary>
        /// Stores the common length for all the elements of the connection
        /// </summary>
		private readonly double m_length;


        /// <summary>
        /// The number by which length and width of the fillers is increased (in each direction).
        /// Used to allow for clearances during assembly
        /// </summary>
		private const double EXTRA_FILLER_CLEARANCE = 10;





        #region Constructor

        /// <summary>
        /// Constructor that initializes the structure
        /// </summary>
        /// <param name="currentMember">current flange plate member info</param>
        /// <param name="additionalMember">opposite flange plate member info</param>
        /// <param name="width">plate width common for all the connection elements</param>
        /// <param name="length">plate length common for all the connection elements</param>
        public FillersDrawingInfo(FlangePlateMemberInfo currentMember, FlangePlateMemberInfo additionalMember,
            double width, double length)
        {
            this.m_currentMember = currentMember;
            this.m_additionalMember = additionalMember;
            this.m_width = width;
            this.m_length = length;
   }
        #endregion

        #region Properties

        /// <summary>
        /// Returns the gap size used for inner plates, the larger of both members
        /// </summary>
        public double InnerFillersGap
        {
            get
            {
                // The larger of the two gaps is used so that the inner filler clears the web
                // fillets of both members.
                return System.Math.Max(m_currentMember.Gap, m_additionalMember.Gap);
            }
        }

        /// <summary>
        /// Gets the filler plate width
        /// </summary>
        public double Width
        {
            get
            {
                // The clearance is added once to the full width, not to each side, despite what
                // the constant's comment says. The 10 is scaled by the mm unit factor.
                return m_width + EXTRA_FILLER_CLEARANCE * GlobalUnitSystem.Length.mm;
            }
        }

        /// <summary>
        /// Gets the filler plate length
        /// </summary>
        public double Length
        {
            get
            {
                return m_length + EXTRA_FILLER_CLEARANCE * GlobalUnitSystem.Length.mm;
            }
        }


        /// <summary>
        /// Determines whether exterior filler can be defined
        /// </summary>
        public bool HasOuterFillers
        {
            get
            {
                return OuterThickness > MathEx.ZERO;
            }
        }
        /// <summary>
        /// Determines whether left interior filler can be defined
        /// </summary>
        public bool HasLeftInnerFillers
        {
            get
            {
                return LeftInnerThickness > MathEx.ZERO;
            }
        }
        /// <summary>
        /// Determines whether right interior filler can be defined
        /// </summary>
        public bool HasRightInnerFillers
        {
            get
            {
                return RightInnerThickness > MathEx.ZERO;
            }
        }

        /// <summary>
        /// Returns the exterior filler thickness (flange thickness)
        /// </summary>
        public double OuterThickness
        {
            get
            {
                // Positive only when the opposite member is deeper. For example, depths of 400 and
                // 380 give an outer filler of (400 − 380) / 2 = 10 on each side.
                return (m_additionalMember.Depth - m_currentMember.Depth) / 2;
            }
        }

        /// <summary>
        /// Returns distance from the current member centerline to the exterior filler centerline
        /// </summary>
        public double OuterOffset
        {
            get
            {
                return m_currentMember.Depth / 2;
            }
        }
        /// <summary>
        /// Get the thickness of the interior filler at left flange of the current member
        /// </summary>
        public double LeftInnerThickness
        {
            get
            {
                // For example, with an outer filler of 10, a current TopTf of 12 and an opposite
                // TopTf of 25, the inner filler is 25 − 10 − 12 = 3. If the outer filler is zero
                // or negative, the opposite flange is used directly, and a negative outer value
                // then makes the inner filler thicker.
                if (OuterThickness > MathEx.ZERO)
                    return System.Math.Max(m_currentMember.TopTf, m_additionalMember.TopTf)
                        - OuterThickness - m_currentMember.TopTf;
                else
                    return m_additionalMember.TopTf - OuterThickness - m_currentMember.TopTf;
            }
        }

        /// <summary>
        /// Get the distance from the current member centerline to the left inner filler centerline
        /// </summary>
        public double LeftInnerOffset
        {
            get
            {
                return m_currentMember.Depth / 2 - m_currentMember.TopTf;
            }
        }

        /// <summary>
        /// Get the thickness of the interior filler at right flange of the current member
        /// </summary>
        public double RightInnerThickness
        {
            get
            {
                // This uses the same rule as LeftInnerThickness, applied to the bottom flange
                // thicknesses.
                if (OuterThickness > MathEx.ZERO)
                    return System.Math.Max(m_currentMember.BottomTf, m_additionalMember.BottomTf)
                        - OuterThickness - m_currentMember.BottomTf;
                else
                    return m_additionalMember.BottomTf - OuterThickness - m_currentMember.BottomTf;
            }
        }

        /// <summary>
        /// Get the distance from the current member centerline to the right inner filler centerline
        /// </summary>
        public double RightInnerOffset
        {
            get
            {
                return m_currentMember.Depth / 2 - m_currentMember.BottomTf;
            }
        }
        #endregion



    }
}
