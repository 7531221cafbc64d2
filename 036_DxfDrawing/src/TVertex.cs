/*
 * VertexAttributes bundles every per-vertex value a constructor may need, and TVertex and its
 * subclasses each read the ones they use. The base class keeps location, colour, transformation
 * matrix, flip point and text list. Its constructor immediately corrects the texts' justification
 * and stacking for where the vertex lies relative to the transformed origin. Radius, angles,
 * offset, rotation and arrow direction are read through protected virtual hooks that return
 * neutral values here and are overridden by subclasses; the public properties forward to those
 * hooks.
 */
using System.Windows.Media;
using General.Core.Drawing;
using MathExtensions;
using xyz = MathExtensions.XYZ.xyz;
using System.Windows;
using System;

namespace DxfDrawing
{
    /// <summary>
    /// It has no setters, so values only enter through the constructor.
    /// </summary>
    public struct VertexAttributes
    {
        private RGBAColor m_VertexColor;
        private EStackedTextDirection m_StackedTextDirection;
        private Boolean m_JustificationTextEnabled;
        private double m_DimentionOffset;
        private double m_Radius;
        private double m_StartAngle;
        private double m_EndAngle;
        private Matrix m_RotationMatrix;
        private Matrix m_TransformationMatrix;
        private Matrix m_ScaleMatrix;
        private Point m_FlipPoint;
        private double m_Radius2;
        private EArrowPosition m_ArrowDirection;

        public VertexAttributes(RGBAColor vertexColor, EStackedTextDirection stackedTextDirection,
                                bool justificationTextEnabled,
                                double dimentionOffset, double radius, double startAngle, double endAngle,
                                Matrix rotationMatrix, Matrix TransformationMatrix, Matrix scaleMatrix,
                                Point FlipPoint, double radius2, EArrowPosition arrowDirection)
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
            get
            {
                return m_VertexColor;
            }
        }

        public EStackedTextDirection StackedTextDirection
        {
            get
            {
                return m_StackedTextDirection;
            }
        }

        public Boolean JustificationTextEnabled
        {
            get
            {
                return m_JustificationTextEnabled;
            }
        }

        public double DimentionOffset
        {
            get
            {
                return m_DimentionOffset;
            }
        }

        public double Radius
        {
            get
            {
                return m_Radius;
            }
        }

        public double StartAngle
        {
            get
            {
                return m_StartAngle;
            }
        }

        public double EndAngle
        {
            get
            {
                return m_EndAngle;
            }
        }
        public Matrix RotationMatrix
        {
            get
            {
                return m_RotationMatrix;
            }
        }

        public Matrix TransformationMatrix
        {
            get
            {
                return m_TransformationMatrix;
            }
        }

        public Matrix ScaleMatrix
        {
            get
            {
                return m_ScaleMatrix;
            }
        }

        public Point FlipPoint
        {
            get
            {
                return m_FlipPoint;
            }
        }

        public double Radius2
        {
            get
            {
                return m_Radius2;
            }
        }

        public EArrowPosition ArrowDirection
        {
            get
            {
                return m_ArrowDirection;
            }
        }
    }

    public class TVertex
    {
        private xyz m_Location;
        /// <summary>
        /// Texts is a struct, so this field is a copy, but it shares its array, and with it the
        /// TextData objects, with the caller's dataList. Justification swaps therefore reach the
        /// caller's texts, while the stacked-direction swap changes only this copy.
        /// </summary>
        private Texts m_TextList;
        private RGBAColor m_Color;
        private Matrix m_TransformationMatrix;
        /// <summary>
        /// Read only by ReassignTextJustification. The public FlipPoint goes through GetFlipPoint
        /// instead.
        /// </summary>
        private Point m_FlipPoint;

        /// <summary>
        /// Swaps horizontal and vertical justification on each axis that ChangeJustificationText
        /// flags. It also reverses the stacking order when the Y flip component is not 1 and there
        /// is more than one text. A single text keeps its direction.
        /// </summary>
        private void ReassignTextJustification(xyz position)
        {
            bool changedHororizontal, changedVertical;
            ChangeJustificationText(out changedHororizontal, out changedVertical, position);
            if (changedHororizontal)
            {
                m_TextList.SwapHorizontalJustification();
            }

            if (changedVertical)
            {
                m_TextList.SwapVerticalJustification();
            }

            if (m_FlipPoint.Y != 1 && m_TextList.Count > 1)
            {
                m_TextList.SwapStackedTextDirection();
            }
        }

        /// <summary>
        /// Measures the location from the image of (0,0) under the transformation matrix, which is
        /// its offset, and flags an axis when that relative coordinate points the opposite way to
        /// position's. Example: position.x 3, offset (10,0) and location x 4 give a relative x of
        /// -6, so the horizontal axis is flagged. Values within MathEx.ZERO count as non-negative
        /// for position and never flag an axis for the location.
        /// </summary>
        private void ChangeJustificationText(out bool changedHorizontal, out bool changedVertical, xyz position)
        {
            xyz originPoint, locationPoint;

            var originPosition = m_TransformationMatrix.Transform(new Point(0, 0));
            originPoint = new xyz(originPosition.X, originPosition.Y, 0);
            locationPoint = m_Location - originPoint;

            if (position.x > -MathEx.ZERO)
            {
                changedHorizontal = (locationPoint.x < -MathEx.ZERO);
            }
            else
            {
                changedHorizontal = (locationPoint.x > MathEx.ZERO);
            }
            if (position.y > -MathEx.ZERO)
            {
                changedVertical = (locationPoint.y < -MathEx.ZERO);
            }
            else
            {
                changedVertical = (locationPoint.y > MathEx.ZERO);
            }
        }

        /// <summary>
        /// These hooks return neutral values (None, 0, identity, (1,1)) for vertices without that
        /// geometry. Subclasses override only what they carry.
        /// </summary>
        protected virtual EArrowPosition GetArrowDirection()
        {
            return EArrowPosition.None;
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

        protected virtual Matrix GetRotationMat()
        {
            return Matrix.Identity;
        }

        protected virtual Point GetFlipPoint()
        {
            return new Point(1, 1);
        }

        /// <summary>
        /// The fields must be assigned before ReassignTextJustification, which reads them. It runs
        /// before any subclass constructor body, so it cannot depend on values such as radius or
        /// angles.
        /// </summary>
        public TVertex(xyz position, xyz location, Texts dataList, VertexAttributes attributes)
        {
            m_Location = location;
            m_Color = attributes.VertexColor;
            m_TransformationMatrix = attributes.TransformationMatrix;
            m_FlipPoint = attributes.FlipPoint;
            m_TextList = dataList;
            ReassignTextJustification(position);
        }

        public int GetMaxTextLength()
        {
            return m_TextList.MaxTextLength;
        }

        /// <summary>
        /// Shifts only x and y; the z of the result is whatever the two-argument xyz constructor
        /// gives.
        /// </summary>
        public void Offset(double x, double y)
        {
            m_Location = new xyz(m_Location.x + x, m_Location.y + y);
        }

        public xyz Location
        {
            get
            {
                return m_Location;
            }
            set
            {
                m_Location = value;
            }
        }

        public RGBAColor PenColor
        {
            get
            {
                return m_Color;
            }
        }

        /// <summary>
        /// Reads from the vertex's own Texts copy, so it reflects any stacking swap made in the
        /// constructor.
        /// </summary>
        public EStackedTextDirection StackedTextDirection
        {
            get
            {
                return m_TextList.StackedTextDirection;
            }
        }

        public Texts Texts
        {
            get
            {
                return m_TextList;
            }
        }

        public double DimOffset
        {
            get
            {
                return GetDimOffset();
            }
        }

        public double Radius
        {
            get
            {
                return GetRadius();
            }
        }

        public double Radius2
        {
            get
            {
                return GetRadius2();
            }
        }

        public double StartAngle
        {
            get
            {
                return GetStartAngle();
            }
        }

        public double EndAngle
        {
            get
            {
                return GetEndAngle();
            }
        }

        public EArrowPosition ArrowDirection
        {
            get
            {
                return GetArrowDirection();
            }
        }

        public Matrix RotationMat
        {
            get
            {
                return GetRotationMat();
            }
        }

        public Matrix TransformationMatrix
        {
            get
            {
                return m_TransformationMatrix;
            }
        }

        /// <summary>
        /// Returns GetFlipPoint, not the stored m_FlipPoint, so a plain TVertex reports (1,1)
        /// whatever flip the attributes held.
        /// </summary>
        public Point FlipPoint
        {
            get
            {
                return GetFlipPoint();
            }
        }

        public int MaxTextLengthAlignedAtLeft
        {
            get
            {
                return m_TextList.MaxTextLengthAlignedAtLeft;
            }
        }

        public int MaxTextLengthAlignedAtRight
        {
            get
            {
                return m_TextList.MaxTextLengthAlignedAtRight;
            }
        }

        /// <summary>
        /// These default to the primary angles, and a subclass may override them separately.
        /// </summary>
        public virtual double StartAngle2
        {
            get
            {
                return StartAngle;
            }
        }

        public virtual double EndAngle2
        {
            get
            {
                return EndAngle;
            }
        }

        /// <summary>
        /// Plain vertices have no end points and return a default xyz.
        /// </summary>
        public virtual xyz StartPoint
        {
            get
            {
                return new xyz();
            }
        }
        public virtual xyz EndPoint
        {
            get
            {
                return new xyz();
            }
        }

        /// <summary>
        /// A vertex without arc geometry reports true.
        /// </summary>
        public virtual Boolean IsLargeArc
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// TArrowArcVertex overrides this to derive the angle from RotationMat.
        /// </summary>
        public virtual double RotationAngle
        {
            get
            {
                return 0;
            }
        }
    }
}
