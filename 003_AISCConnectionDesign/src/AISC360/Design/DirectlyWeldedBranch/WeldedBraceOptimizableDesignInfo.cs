/*
 * An immutable pair of heel and toe weld lengths. DirectlyWeldedBranchDesign.Optimize builds a new
 * pair from its rounded lengths, and that class's HeelWeldLength and ToeWeldLength properties read
 * from the stored pair.
 */
namespace AISCConnectionDesign.AISC360.Design.DirectlyWeldedBranch
{
    internal struct WeldedBraceOptimizableDesignInfo
    {
        #region Private members
        readonly double m_heelWeldLength;
        readonly double m_toeWeldLength;
        #endregion

        #region Construction 
        public WeldedBraceOptimizableDesignInfo(double heelWeldLength, double toeWeldLength)
        {
            m_heelWeldLength = heelWeldLength;
            m_toeWeldLength = toeWeldLength;
        }
        #endregion

        #region Properties
        public double HeelWeldLength { get { return m_heelWeldLength; } }
        public double ToeWeldLength { get { return m_toeWeldLength; } }
        #endregion
    }
}
