/*
 * Computes the insertion points of nine drawing views laid out as a three-by-three grid, and holds
 * the integer variables assigned to the top, lateral and front views. Each column's y values build
 * downward from the row above, so a change in a top-row point moves the whole column below it.
 * TDxfDrawVariables can be built from six explicit values or from a preset chosen by an enum, and
 * both paths set its fields through Initialize.
 */
using MathExtensions.XYZ;
using General.Data;

namespace SteelFrameConnectionElements.Definitions.Graphics
{
    /// <summary>
    /// The left column sits at x = 0; each other cell has its own horizontal offset. Vertical
    /// positions are negative below the origin.
    /// </summary>
    public struct NineViewDXFPositions
    {
        private double m_topCenterHorizontalOffset;
        private double m_middleCenterHorizontalOffset;
        private double m_bottomCenterHorizontalOffset;
        private double m_topRightHorizontalOffset;
        private double m_middleRightHorizontalOffset;
        private double m_bottomRightHorizontalOffset;
        private double m_firstVerticalOffset;
        private double m_secondVerticalOffset;
        private double m_firstColumnVerticalDelta1;
        private double m_firstColumnVerticalDelta2;
        private double m_secondColumnVerticalDelta;
        private double m_thirdColumnVerticalDelta;

        public NineViewDXFPositions(double topCenterHorizontalOffset, double middleCenterHorizontalOffset, double bottomCenterHorizontalOffset, double topRightHorizontalOffset, double middleRightHorizontalOffset, double bottomRightHorizontalOffset, double firstVerticalOffset, double secondVerticalOffset, double firstColumnVerticalDelta1, double firstColumnVerticalDelta2, double secondColumnVerticalDelta, double thirdColumnVerticalDelta)
        {
            m_topCenterHorizontalOffset = topCenterHorizontalOffset;
            m_middleCenterHorizontalOffset = middleCenterHorizontalOffset;
            m_bottomCenterHorizontalOffset = bottomCenterHorizontalOffset;
            m_topRightHorizontalOffset = topRightHorizontalOffset;
            m_middleRightHorizontalOffset = middleRightHorizontalOffset;
            m_bottomRightHorizontalOffset = bottomRightHorizontalOffset;
            m_firstVerticalOffset = firstVerticalOffset;
            m_secondVerticalOffset = secondVerticalOffset;
            m_firstColumnVerticalDelta1 = firstColumnVerticalDelta1;
            m_firstColumnVerticalDelta2 = firstColumnVerticalDelta2;
            m_secondColumnVerticalDelta = secondColumnVerticalDelta;
            m_thirdColumnVerticalDelta = thirdColumnVerticalDelta;
        }

        #region calculated properties

        /// <summary>
        /// The anchor of the grid; every other point is placed relative to it.
        /// </summary>
        public xyz TopLeftInsertionPoint
        {
            get
            {
                return new xyz(0, 0);
            }
        }

        public xyz TopCenterInsertionPoint
        {
            get
            {
                // The top row of the centre column is shifted vertically by the second-column
                // delta, and the right column by the third-column delta.
                return new xyz(m_topCenterHorizontalOffset, m_secondColumnVerticalDelta);
            }
        }

        public xyz TopRightInsertionPoint
        {
            get
            {
                return new xyz(m_topRightHorizontalOffset, m_thirdColumnVerticalDelta);
            }
        }

        public xyz MiddleLeftInsertionPoint
        {
            get
            {
                // The left column uses its own first delta on top of firstVerticalOffset; for
                // offset 100 and delta1 20 this gives y = −120.
                return new xyz(0, -(m_firstVerticalOffset + m_firstColumnVerticalDelta1));
            }
        }

        public xyz MiddleCenterInsertionPoint
        {
            get
            {
                // One firstVerticalOffset below the top centre: with a second-column delta of 10
                // and offset 100, y = 10 − 100 = −90.
                return new xyz(m_middleCenterHorizontalOffset, (-m_firstVerticalOffset + TopCenterInsertionPoint.y));
            }
        }

        public xyz MiddleRightInsertionPoint
        {
            get
            {
                // The right column follows the same rule, starting from its top cell.
                return new xyz(m_middleRightHorizontalOffset, (-m_firstVerticalOffset + TopRightInsertionPoint.y));
            }
        }

        public xyz BottomLeftInsertionPoint
        {
            get
            {
                // The left column steps down by firstColumnVerticalDelta2 alone and does not use
                // secondVerticalOffset: −120 − 30 = −150 for delta2 30.
                return new xyz(0, (-m_firstColumnVerticalDelta2 + MiddleLeftInsertionPoint.y));
            }
        }

        public xyz BottomCenterInsertionPoint
        {
            get
            {
                // The centre and right bottom cells go down by secondVerticalOffset from the
                // middle row: −90 − 120 = −210 for an offset of 120.
                return new xyz(m_bottomCenterHorizontalOffset, (-m_secondVerticalOffset + MiddleCenterInsertionPoint.y));
            }
        }

        public xyz BottomRightInsertionPoint
        {
            get
            {
                return new xyz(m_bottomRightHorizontalOffset, (-m_secondVerticalOffset + MiddleRightInsertionPoint.y));
            }
        }

        #endregion calculated properties
    }

    /// <summary>
    /// Six integer variables for the x and y of the top, lateral and front views; a value of 0
    /// means that variable is not shown.
    /// </summary>
    public class TDxfDrawVariables
    {
        private int FTopX;
        private int FTopY;
        private int FLateralX;
        private int FLateralY;
        private int FFrontX;
        private int FFrontY;

        //**************************************************************************
        // IsAvailableToDisplay
        //**************************************************************************
        private bool IsAvailableToDisplay(int Variable)
        {
            if (Variable == 0)
                return false;

            return true;
        }

        //**************************************************************************
        // Initialize
        //**************************************************************************
        private void Initialize
            (
                int TopX,
                int TopY,
                int LateralX,
                int LateralY,
                int FrontX,
                int FrontY
            )
        {
            FTopX = TopX;
            FTopY = TopY;
            FLateralX = LateralX;
            FLateralY = LateralY;
            FFrontX = FrontX;
            FFrontY = FrontY;
        }

        //**************************************************************************
        // Constructor
        //**************************************************************************
        public TDxfDrawVariables
            (
                int TopX,
                int TopY,
                int LateralX,
                int LateralY,
                int FrontX,
                int FrontY
            )
        {
            Initialize
                (
                    TopX,
                    TopY,
                    LateralX,
                    LateralY,
                    FrontX,
                    FrontY
                );
        }

        //**************************************************************************
        // Constructor
        //**************************************************************************
        public TDxfDrawVariables
            (
                DrawVariablesConstructors ConstructorType
            )
        {
            switch (ConstructorType)
            {
                case DrawVariablesConstructors.CreateAsConnectorFrontXFrontY:
                    Initialize(0, 0, 0, 0, 1011, 1012);
                    break;
                case DrawVariablesConstructors.CreateAsConnectorFrontXFrontYTopY:
                    Initialize(0, 50, 0, 0, 52, 51);
                    break;
                case DrawVariablesConstructors.CreateAsConnectorTopXTopYLateralY:
                    Initialize(52, 51, 0, 50, 0, 0);
                    break;
                case DrawVariablesConstructors.CreateAsShearLugLateralXLateralYFrontX:
                    Initialize(0, 0, 1006, 1007, 1008, 0);
                    break;
                case DrawVariablesConstructors.CreateAsShearLugLateralYFrontXFrontY:
                    Initialize(0, 0, 0, 1008, 1006, 1007);
                    break;
                case DrawVariablesConstructors.CreateAsTransverseStiffenerTopXTopYLateralX:
                    Initialize(0, 68, 67, 0, 0, 0);
                    break;
                case DrawVariablesConstructors.CreateAsEndPlateFrontXFrontY:
                    Initialize(0, 0, 0, 0, 52, 51);
                    break;
            }
        }

        /// <summary>
        /// Takes any integer, not only the stored fields, so callers usually pass one of the
        /// properties below.
        /// </summary>
        public bool AvailableToDisplay(int Variable)
        {
            return IsAvailableToDisplay(Variable);
        }

        public int TopX { get { return FTopX; } }
        public int TopY { get { return FTopY; } }
        public int LateralX { get { return FLateralX; } }
        public int LateralY { get { return FLateralY; } }
        public int FrontX { get { return FFrontX; } }
        public int FrontY { get { return FFrontY; } }
    }
}
