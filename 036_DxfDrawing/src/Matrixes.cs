/*
 * Accumulates a 2D transformation in four WPF matrices kept side by side. m_Rotation gathers
 * rotations and flips, m_Scale holds only scales, m_Translation holds only translations, and m_All
 * combines them all. Rotations and flips are applied before the existing linear part of m_All
 * while its offset stays fixed. Scales are applied after the linear part, about that same offset.
 * Translations are given in the frame of the current m_All, so each call works in the frame the
 * earlier calls produced, and m_Flip records the sign of each flipped axis.
 */
using System;
using System.Windows.Media;
using MathExtensions;
using System.Windows;
using xyz = MathExtensions.XYZ.xyz;

namespace DxfDrawing
{
    [Serializable]
    public class Matrixes
    {
        /// <summary>
        /// MX negates y and MY negates x. Both are mirror matrices and go through the same path as
        /// rotations.
        /// </summary>
        static readonly Matrix MX = new Matrix(1, 0, 0, -1, 0, 0); // matrix for rotation at angle 180 degrees around X axes
        static readonly Matrix MY = new Matrix(-1, 0, 0, 1, 0, 0); //matrix for rotation at angle 180 degrees around Y axes
        
        private Matrix m_Rotation;
        private Matrix m_Scale;
        private Matrix m_Translation;
        private Matrix m_All;
        /// <summary>
        /// Starts at (1,1), and each flip negates one component. Both flips give (-1,-1), and
        /// flipping the same axis twice returns to (1,1).
        /// </summary>
        private Point m_Flip = new System.Windows.Point(1, 1);

        /// <summary>
        /// Under WPF's row-vector convention this maps (x,y) to (x cos - y sin, x sin + y cos),
        /// which is a counter-clockwise turn in a y-up frame. The angle goes through CosDeg and
        /// SinDeg. Example: 90 gives (0,1,-1,0), which sends (1,0) to (0,1).
        /// </summary>
        private Matrix GetRotationMatrix(double angle)
        {
            var cos = angle.CosDeg();
            var sin = angle.SinDeg();
            return new Matrix(cos, sin, -sin, cos, 0, 0);
        }

        /// <summary>
        /// Zeroes the offset so only the linear part is multiplied, with the rotation first, then
        /// restores the offset. The placement point stays where it was while the axes turn about
        /// it. Matrix is a struct, so the caller's value changes only when the result is assigned
        /// back.
        /// </summary>
        private Matrix  RotateWithoutTranslate(Matrix matrix, Matrix rotation)
        {
            double offsetX = matrix.OffsetX;
            double offsetY = matrix.OffsetY;
            matrix.OffsetX = 0;
            matrix.OffsetY = 0;
            matrix = rotation * matrix;
            matrix.OffsetX = offsetX;
            matrix.OffsetY = offsetY;

            return matrix;
        }

        public Matrixes()
        {
            m_Rotation = System.Windows.Media.Matrix.Identity;
            m_Scale = System.Windows.Media.Matrix.Identity;
            m_Translation = System.Windows.Media.Matrix.Identity;
            m_All = System.Windows.Media.Matrix.Identity;
        }

        public void Rotate(double angle)
        {
            var rotation = GetRotationMatrix(angle);
            m_Rotation = rotation * m_Rotation;
            m_All      = RotateWithoutTranslate(m_All, rotation);
        }

        public void Rotate(Matrix matrix)
        {
            m_Rotation = matrix * m_Rotation;
            m_All = RotateWithoutTranslate(m_All, matrix);

        }

        /// <summary>
        /// ScaleAt about the matrix's own offset leaves that offset unchanged and scales after the
        /// existing linear part. m_Scale is never translated, so its offset stays (0,0) and factors
        /// simply multiply: Scale(2,3) twice gives (4,0,0,9,0,0).
        /// </summary>
        public void Scale(double scaleX, double scaleY)
        {
            m_Scale.ScaleAt(scaleX, scaleY, m_Scale.OffsetX, m_Scale.OffsetY);
            m_All.ScaleAt(scaleX, scaleY, m_All.OffsetX, m_All.OffsetY);
        }

        /// <summary>
        /// Each matrix's new offset becomes the image of (offsetX, offsetY) under that matrix.
        /// Example: with m_All scaled by 2 and offset (10,0), Translate(1,1) moves the offset to
        /// (12,2). m_Translation only ever holds translations, so its offsets simply add up.
        /// </summary>
        public void Translate(double offsetX, double offsetY)
        {
            var trnsl = m_All.Transform(new Point(offsetX, offsetY));
            m_All.Translate(trnsl.X - m_All.OffsetX, trnsl.Y - m_All.OffsetY);
            trnsl = m_Translation.Transform(new Point(offsetX, offsetY));
            m_Translation.Translate(trnsl.X - m_Translation.OffsetX, trnsl.Y - m_Translation.OffsetY);
        }

        public void FlipVertical()
        {
            m_Rotation = MX * m_Rotation;
            m_All      = RotateWithoutTranslate(m_All, MX);
            m_Flip.Y = -m_Flip.Y;
        }

        public void FlipHorizontal()
        {
            m_Rotation = MY * m_Rotation;
            m_All      = RotateWithoutTranslate(m_All, MY);
            m_Flip.X = -m_Flip.X;
        }

        public Matrix RotationMatrix
        {
            get
            {
                return m_Rotation;
            }
        }

        public Matrix ScaleMatrix
        {
            get
            {
                return m_Scale;
            }
        }

        public Matrix TranslationMatrix
        {
            get
            {
                return m_Translation;
            }
        }

        public Matrix AllMatrix
        {
            get
            {
                return m_All;
            }
        }

        public System.Windows.Point FlipPoint
        {
            get
            {
                return m_Flip;
            }
        }

        /// <summary>
        /// Only M11 and OffsetX of the scale matrix matter here. Since that offset stays zero,
        /// TransformScale(5) after Scale(2,3) returns 10.
        /// </summary>
        public double TransformScale(double value)
        {
           return m_Scale.Transform(new Point(value, 0)).X;
        }

        public xyz TransformAll(xyz value)
        {
            var T = m_All.Transform(new Point(value.x, value.y)); // will be work only with 2D coords
            return new xyz(T.X, T.Y, 0);
        }

        /// <summary>
        /// Every instance field is a WPF value-type struct, so the shallow copy is independent of
        /// the original.
        /// </summary>
        public Matrixes Clone()
        {
            return (Matrixes)MemberwiseClone();
        }
    }
}
