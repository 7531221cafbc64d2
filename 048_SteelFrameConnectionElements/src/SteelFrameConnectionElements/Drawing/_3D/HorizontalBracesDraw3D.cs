/*
 * Draws horizontal braces in 3D. AddBrace stores each brace with an invert flag, and Draw3D walks
 * the stored entries. For each brace, DrawBraceShape places it at its working point, rotates it by
 * the skew and quadrant, applies eccentricity, setback and any flips, then hands it to a drawer
 * for angle, tee or double-angle sections. BraceAtOppositeQuadrant changes the rotation for every
 * brace drawn after it is called.
 */
using SteelFrameConnectionElements.Drawing.Geometry;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class HorizontalBracesDraw3D
    {
        private Id3d m_d3d;
        /// <summary>
        /// One-way switch; no method clears it.
        /// </summary>
        private bool m_atOppositeQuadrant;

        private void DrawBraceAngleShape(GeometryHorizontalBrace brace)
        {
            m_d3d.PushMatrix();
            try
            {
                // Shifts by the leg eccentricity before the 90° Z turn, so the shift runs along
                // the unrotated X axis.
                m_d3d.Translate(brace.AngleLegEccentricity, 0, 0);
                m_d3d.RotateAboutZ(90);
                m_d3d.DrawAngle(brace.AngleLegA, brace.AngleLegB, brace.Section.T, brace.Section.k, brace.Length, AngleType.Member);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the second angle after a 180° turn about X, relative to the first, so the two
        /// angles face opposite ways.
        /// </summary>
        private void DrawBraceT2LShape(GeometryHorizontalBrace brace)
        {
            m_d3d.PushMatrix();
            var delta = 0.0;
            try
            {
                m_d3d.Translate(-delta, 0, 0);
                m_d3d.RotateAboutZ(90);
                m_d3d.DrawAngle(brace.AngleLegA, brace.AngleLegB, brace.Section.T, brace.Section.k, brace.Length, AngleType.Member);

                m_d3d.Translate(0, -delta * 2, 0);
                m_d3d.RotateAboutX(180);
                m_d3d.DrawAngle(brace.AngleLegA, brace.AngleLegB, brace.Section.T, brace.Section.k, brace.Length, AngleType.Member);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        private void DrawBraceTeeShape(GeometryHorizontalBrace brace)
        {
            m_d3d.PushMatrix();
            try
            {
                // The tee is lifted by its depth and turned 180° about Z, which inverts it.
                m_d3d.Translate(0, brace.Section.Depth, 0);
                m_d3d.RotateAboutZ(180);
                m_d3d.DrawSectionT(brace.Section.d, brace.Section.bf,
                                   brace.Section.tw, brace.Section.tf,
                                   brace.Section.k, brace.Length, SectionType.Member);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Transforms compose in order, so the setback and eccentricity act along the rotated axes.
        /// Changing the order moves the brace.
        /// </summary>
        private void DrawBraceShape(GeometryHorizontalBrace braceData, bool invert)
        {
            m_d3d.PushMatrix();
            m_d3d.Translate(braceData.WorkingPointX, 0, braceData.WorkingPointZ);
            try
            {
                // For example, with SkewAngle 30 and quadrant value q, the normal rotation is 30 +
                // q and the opposite-quadrant rotation is 330 + q.
                if (m_atOppositeQuadrant)
                    m_d3d.RotateAboutY(360 - braceData.SkewAngle + (int)braceData.Quadrant);
                else
                    m_d3d.RotateAboutY(braceData.SkewAngle + (int)braceData.Quadrant);

                m_d3d.Translate(0, braceData.VerticalEccentricity, braceData.Setback);
                
                if (!braceData.TopLocated)
                    m_d3d.RotateAboutZ(180);
                
                // Continuous braces are turned 180° and extended by -Length/2; the others are
                // extended by +Length/2.
                if (braceData.Continuous)
                {
                    m_d3d.RotateAboutY(180);
                    m_d3d.Translate(0, 0, -braceData.Length / 2);
                }
                else
                    m_d3d.Translate(0, 0, braceData.Length / 2);
                
                if (invert)
                    m_d3d.RotateAboutY(180);

                // Only the L, T and T2L shapes are drawn; any other shape throws
                // ArgumentException.
                switch (braceData.Section.Shape)
                {
                    case ConnectionDesignFramework.Database.SectionShapes.L:
                        DrawBraceAngleShape(braceData);
                        break;
                    case ConnectionDesignFramework.Database.SectionShapes.T:
                        DrawBraceTeeShape(braceData);
                        break;
                    case ConnectionDesignFramework.Database.SectionShapes.T2L:
                        DrawBraceT2LShape(braceData);
                        break;
                    default:
                        throw new System.ArgumentException();
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Keyed by brace, so adding the same brace twice makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        private System.Collections.Generic.Dictionary<GeometryHorizontalBrace, bool> m_braces = new System.Collections.Generic.Dictionary<GeometryHorizontalBrace, bool>();

        public HorizontalBracesDraw3D(Id3d d3d)
        {
            m_d3d = d3d;
        }
        public void AddBrace(GeometryHorizontalBrace   braceData, bool invert)
        {
            m_braces.Add(braceData, invert);
        }

        public void BraceAtOppositeQuadrant()
        {
            m_atOppositeQuadrant = true;
        }

        public void Draw3D()
        {
            m_d3d.PushMatrix();
            try
            {
                foreach (System.Collections.Generic.KeyValuePair<GeometryHorizontalBrace, bool> pair in m_braces)
                {
                    DrawBraceShape(pair.Key, pair.Value);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
    }
}
