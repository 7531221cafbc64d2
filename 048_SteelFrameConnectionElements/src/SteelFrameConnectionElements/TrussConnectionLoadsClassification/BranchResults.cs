/*
 * Immutable record of one branch's share in a classified connection: the percentage of its axial
 * that goes to that connection, that axial value, the left and right chord axials, and the joint
 * load. ConnectionResult creates one per branch added, and ClassificationReport reads
 * BranchNumber, Axial and Percentage from it.
 */
namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
    public struct BranchResults
    {
        /// <summary>
        /// Fields are readonly and set only by the constructor; the properties below return them
        /// unchanged.
        /// </summary>
        readonly BranchNumber m_branchNumber;
        readonly double m_percentage;
        readonly double m_axial;
        readonly double m_chordLeftAxial;
        readonly double m_chordRigthAxial;
        readonly double m_jointLoad;

        public BranchResults(BranchNumber branchNumber, double percentage, double axial,
            double chordLeftAxial, double chordRigthAxial, double jointLoad)
        {
            m_branchNumber = branchNumber;
            m_percentage = percentage;
            m_axial = axial;
            m_chordLeftAxial = chordLeftAxial;
            m_chordRigthAxial = chordRigthAxial;
            m_jointLoad = jointLoad;

        }
        public BranchNumber BranchNumber
        {
            get
            {
                return m_branchNumber;
            }
        }

        public double Percentage
        {
            get
            {
                return m_percentage;
            }
        }
        public double Axial
        {
            get
            {
                return m_axial;
            }
        }

        public double ChordLeftAxial
        {
            get
            {
                return m_chordLeftAxial;
            }
        }

        public double ChordRigthAxial
        {
            get
            {
                return m_chordRigthAxial;
            }
        }

        public double JointLoad
        {
            get
            {
                return m_jointLoad;
            }
        }
    }
}
