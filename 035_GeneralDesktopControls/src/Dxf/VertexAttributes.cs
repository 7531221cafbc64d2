/*
 * Read-only value bundle that TVertex and its subclasses read in their constructors. It carries
 * colour, transformation matrix and flip point for every vertex, radius for circles, and angles
 * and rotation for arcs. Arrow arcs also take the second radius and arrow direction, and
 * dimensions take the offset with the scale matrix.
 */
using System.Windows;
using System.Windows.Media;
using General.Core.Drawing;

namespace General.DesktopControls.Dxf
{
    public struct VertexAttributes
    {
        private RGBAColor m_VertexColor;
        private StackedTextDirection m_StackedTextDirection;
        private bool m_JustificationTextEnabled;
        /// <summary>
        /// Stored unscaled; TDimVertex scales it by ScaleMatrix.
        /// </summary>
        private double m_DimentionOffset;
        private double m_Radius;
        private double m_StartAngle;
        private double m_EndAngle;
        private Matrix m_RotationMatrix;
        private Matrix m_TransformationMatrix;
        private Matrix m_ScaleMatrix;
        /// <summary>
        /// A negative X or Y marks mirroring on that axis; TArcVertex swaps its endpoints when
        /// exactly one is negative.
        /// </summary>
        private Point m_FlipPoint;
        private double m_Radius2;
        private ArrowPosition m_ArrowDirection;

        /// <summary>
        /// Arguments are positional, and three of them share the Matrix type, so rotation,
        /// transformation and scale must be passed in exactly this order; swapping them still
        /// compiles. In default(VertexAttributes) every Matrix is the identity and FlipPoint is
        /// (0,0). TVertex treats that as a changed Y flip, so a text list with more than one item
        /// gets its stacked direction swapped.
        /// </summary>
        public VertexAttributes(RGBAColor vertexColor, StackedTextDirection stackedTextDirection, 
                                bool justificationTextEnabled, double dimentionOffset, 
                                double radius, double startAngle, double endAngle, 
                                Matrix rotationMatrix, Matrix TransformationMatrix, 
                                Matrix scaleMatrix, Point FlipPoint, double radius2, 
                                ArrowPosition arrowDirection)
        {
            m_VertexColor = vertexColor;
            m_StackedTextDirection = stackedTextDirection;
            m_JustificationTextEnabled = justificationTextEnabled;
            m_DimentionOffset = dimentionOffset;
            m_Radius = radius;
            m_StartAngle = startAngle;
            m_EndAngle = endAngle;
            m_RotationMatrix = rotationMatrix;
            m_ScaleMatrix = scaleMatrix;
            m_TransformationMatrix = TransformationMatrix;
            m_FlipPoint = FlipPoint;
            m_Radius2 = radius2;
            m_ArrowDirection = arrowDirection;
        }

        public RGBAColor VertexColor
        {   
            get { return m_VertexColor; }
        }

        public StackedTextDirection StackedTextDirection
        {   
            get { return m_StackedTextDirection; }
        }

        public bool JustificationTextEnabled
        {
            get { return m_JustificationTextEnabled; }
        }

        public double DimentionOffset
        {   
            get { return m_DimentionOffset; }
        }

        public double Radius
        {
            get { return m_Radius; }
        }

        public double StartAngle
        {
            get { return m_StartAngle; }
        }

        public double EndAngle
        {
            get { return m_EndAngle; }
        }

        public Matrix RotationMatrix
        {
            get { return m_RotationMatrix; }
        }

        public Matrix TransformationMatrix
        {
            get { return m_TransformationMatrix; }
        }

        public Matrix ScaleMatrix
        {
            get { return m_ScaleMatrix; }
        }

        public Point FlipPoint
        {
            get { return m_FlipPoint; }
        }

        public double Radius2
        {
            get { return m_Radius2; }
        }

        public ArrowPosition ArrowDirection
        {
            get { return m_ArrowDirection; }
        }
    }
}
