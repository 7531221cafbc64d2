/*
 * Base vertex for the DXF drawing. It holds a location, pen colour, text list, transformation
 * matrix and flip point. Radius, angle, arrow, offset and rotation data come through virtual
 * getters that subclasses override, with defaults of zero, identity or no direction. After copying
 * the attributes, the constructor calls the swap methods on the Texts object passed in, so
 * justification matches the side of the transformed origin that the location falls on.
 */
using System.Windows;
using XYZ = MathExtensions.XYZ;
using System.Windows.Media;
using MathExtensions;
using General.Core;
using General.Core.Drawing;

namespace General.DesktopControls.Dxf
{
    public class TVertex
    {
        private XYZ.xyz m_Location;
        private Texts m_TextList;
        private RGBAColor m_Color;
        private Matrix m_TransformationMatrix;
        private Point m_FlipPoint;

        /// <summary>
        /// Swaps horizontal and vertical justification when ChangeJustificationText reports the
        /// location on the other side of the transformed origin. The stacked direction is swapped
        /// when FlipPoint.Y is anything but 1 and there is more than one text.
        /// </summary>
        private void ReassignTextJustification(XYZ.xyz position)
        {
            bool changedHorizontal, changedVertical;
            ChangeJustificationText(out changedHorizontal, out changedVertical, position);
            
            if (changedHorizontal) 
            {
                m_TextList.SwapHorizontalJustification();
            }

            if(changedVertical)
            {
                m_TextList.SwapVerticalJustification();
            }

            if(m_FlipPoint.Y != 1 && m_TextList.Count> 1)
            {
                m_TextList.SwapStackedTextDirection();
            }
        }

        /// <summary>
        /// Takes the location's offset from where the transformation matrix maps (0,0), then
        /// compares its sign with the sign of position on each axis, using MathEx.ZERO as
        /// tolerance. Example: position.x = 2, a transformed origin at x = 10 and a location at x =
        /// 4 give an offset of -6, so changedHorizontal is true. A position.x of 0 counts as
        /// positive.
        /// </summary>
        private void ChangeJustificationText (out bool changedHorizontal, out bool changedVertical, XYZ.xyz position)
        {

            XYZ.xyz xyzZeroPoint;
            XYZ.xyz tmpDiffPoint;

            Point ZeroPoint = m_TransformationMatrix.Transform(new Point(0,0));
            xyzZeroPoint = new XYZ.xyz(ZeroPoint.X, ZeroPoint.Y, 0);
            tmpDiffPoint = m_Location - xyzZeroPoint;
           if (position.x > -MathEx.ZERO) changedHorizontal = tmpDiffPoint.x < -MathEx.ZERO;
            else changedHorizontal = tmpDiffPoint.x > MathEx.ZERO;
            if (position.y > -MathEx.ZERO) changedVertical = tmpDiffPoint.y < -MathEx.ZERO;
            else changedVertical = tmpDiffPoint.y > MathEx.ZERO;
        }

        #region Virtual Methods
        
            protected virtual ArrowPosition GetArrowDirection()
            {
                return ArrowPosition.NoDirection;
            }

            protected virtual double GetDimOffset()
            {
                return 0;
            }

            protected virtual double GetRadius()
            {
                return 0;
            }

            protected virtual double GetRadius2()
            {
                return 0;
            }

            protected virtual double GetStartAngle()
            {
                return 0;
            }
        
            protected virtual double GetEndAngle()
            {
                return 0;
            }

            /// <summary>
            /// A default WPF Matrix is the identity.
            /// </summary>
            protected virtual Matrix GetRotationMat()
            {
                return new Matrix();
            }

            /// <summary>
            /// (1,1) means no mirroring on either axis.
            /// </summary>
            protected virtual Point GetFlipPoint()
            {
                return new Point(1, 1);
            }
        
        #endregion//Virtual Methods

        public TVertex(XYZ.xyz position, XYZ.xyz location, Texts dataList, VertexAttributes attributes)
        {
            m_Location = location;
            m_Color = attributes.VertexColor;
            m_TransformationMatrix = attributes.TransformationMatrix;
            m_FlipPoint = attributes.FlipPoint;
            m_TextList = dataList;
            // Runs last because it reads the fields set above. It uses m_FlipPoint rather than the
            // virtual getters, since derived constructors assign their own fields only after this
            // body returns.
            ReassignTextJustification(position);
        }

        public int GetMaxTextLength()
        {
            return m_TextList.MaxTextLength;
        }

        /// <summary>
        /// Shifts only x and y of the location.
        /// </summary>
        public void Offset(double x, double y)
        {
            m_Location = new XYZ.xyz(m_Location.x + x, m_Location.y + y);
        }

        #region Properties

    
            public XYZ.xyz Location
            {
                 get { return m_Location; }
                 set { m_Location = value; }
            }
        
            public RGBAColor PenColor
            {
                get { return m_Color; }
            }

            public StackedTextDirection StackedTextDirection
            {
                get { return m_TextList.StackedTextDirection; }
            }

            public Texts Texts
            {
                get { return m_TextList; }
            }

            public double DimOffset
            {
                get { return GetDimOffset(); }
            }

            public double Radius
            {
                get { return GetRadius(); }
            }

            public double Radius2
            {
                get { return GetRadius2(); }
            }

            public double StartAngle
            {
                get { return GetStartAngle();}
            }

            public double EndAngle
            {
                get { return GetEndAngle(); }
            }

            public ArrowPosition ArrowDirection
            {
                get { return GetArrowDirection(); }
            }

            public Matrix RotationMat
            {
                get { return GetRotationMat(); }
            }

            public Matrix TransformationMatrix
            {
                get { return m_TransformationMatrix; }
            }

            public Point FlipPoint
            {
                get { return GetFlipPoint(); }
            }

            public int MaxTextLengthAlignedAtLeft
            {
                get { return m_TextList.MaxTextLengthAlignedAtLeft; }
            }

            public int MaxTextLengthAlignedAtRight
            {
                 get { return m_TextList.MaxTextLengthAlignedAtRight; }
            }

            /// <summary>
            /// Default to StartAngle and EndAngle; subclasses may override them separately.
            /// </summary>
            public virtual double StartAngle2
            {
                get { return StartAngle; }
            }

            public virtual double EndAngle2
            {
                get { return EndAngle; }
            }

            public virtual XYZ.xyz StartPoint
            {
                get {return new XYZ.xyz(); }
            }

            public virtual XYZ.xyz EndPoint
            {
                get { return new XYZ.xyz(); }
            }

            /// <summary>
            /// The base default is true; TArcVertex computes it from the angles.
            /// </summary>
            public virtual bool IsLargeArc
            {
                get { return true; }
            }

            public virtual double RotationAngle
            {
                get { return 0; }
            }
  
        #endregion//Properties

    }
}
