/*
 * Holds a 2D affine map whose matrix and translation are only assigned by the constructor; the
 * factory and the * operator route through the constructor and Multiply, so every point takes the
 * matrix first and then the shift.
 */
using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// A 2x2 matrix and a translation: a point p goes to Matrix * p + Translation.
    /// </summary>
    public struct DTransform2d
    {
        private DMatrix2d m_matrix;
        private DPoint2d m_translation;

        public DTransform2d(DMatrix2d matrix, DPoint2d translation)
        {
            m_matrix = matrix;
            m_translation = translation;
        }

        public static DTransform2d FromMatrixAndTranslation(DMatrix2d matrix, DPoint2d translation) => new DTransform2d(matrix, translation);

        public DPoint2d Translation => m_translation;
        public DVector2d ColumnX => m_matrix.ColumnX;

        /// <summary>
        /// With a quarter-turn matrix and translation (5, 0), the point (1, 0) becomes (0, 1) and
        /// then (5, 1); shifting first would give (0, 6) instead.
        /// </summary>
        public DPoint2d Multiply(DPoint2d point) => m_matrix.Multiply(point) + (DVector2d)m_translation;

        public static DPoint2d operator *(DTransform2d t, DPoint2d p) => t.Multiply(p);
    }
}
