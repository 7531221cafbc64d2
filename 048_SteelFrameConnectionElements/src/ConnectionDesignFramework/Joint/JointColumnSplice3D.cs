/*
 * Builds the 3D view of a column splice: a bottom column drawn below the origin and a top column
 * above it, with a small gap between them. SetMembers looks up both sections in the connection
 * database and keeps the top column's rotation. Render3D draws the bottom column and then the top
 * one, each under its own pushed matrix, and GetDrawing3DLimits reports the box around both.
 * SetMembers must run first, since the other methods read the stored sections.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Class Column Splice 3D
    /// </summary>
    internal class JointColumnSplice3D
    {
        /// <summary>
        /// Value for the top column
        /// </summary>
        private Section m_topColumnSection;

        /// <summary>
        /// Value for the top column
        /// </summary>
        private double m_topColumnRotation;

        /// <summary>
        /// Value for the bottom column
        /// </summary>
        private Section m_bottomColumnSection;

        /// <summary>
        /// A 3Dimention drawing object
        /// </summary>
        private readonly Id3d m_d3d;

        /// <summary>
        /// Connection database
        /// </summary>
        private IConnectionDatabase m_connectionDatabase;

        /// <summary>
        /// Depth member
        /// </summary>
        private double GetSeparation()
        {
            switch (m_bottomColumnSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.I2C:
                    return m_bottomColumnSection.tw / 2;

                case SectionShapes.L:
                case SectionShapes.T2L:
                    return m_bottomColumnSection.T / 2;

                default:
                    return m_bottomColumnSection.T / 2;
            }
        }

        /// <summary>
        /// Get member section eccentricity
        /// </summary>
        private REccentricity GetMemberectionEccentricity(Section MemberSection)
        {
            // Double-angle sections are offset by half their depth in X; every other shape is
            // drawn on the axis.
            if (MemberSection.Shape == SectionShapes.T2L)
            {
                return new REccentricity(MemberSection.d / 2, 0.0, 0.0);
            }
            else
                return new REccentricity(0.0, 0.0, 0.0);
        }

        /// <summary>
        /// Create the drawing data of the top column
        /// </summary>
        /// <returns></returns>
        private RDrawingSupportData CreateTopDrawingColumnData()
        {
            // The top column is drawn twice its depth long, with its stored rotation.
            return new RDrawingSupportData(m_topColumnSection, GetMemberectionEccentricity(m_topColumnSection),
                m_topColumnSection.Depth * 2, 0.0, m_topColumnRotation, 3, PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
        }

        /// <summary>
        /// Create the drawing data of the bottom column
        /// </summary>
        /// <returns></returns>
        private RDrawingSupportData CreateBottomDrawingColumnData()
        {
            // The bottom column follows the same length rule of twice its depth.
            return new RDrawingSupportData(m_bottomColumnSection, GetMemberectionEccentricity(m_bottomColumnSection),
                m_bottomColumnSection.Depth * 2, 0.0, 4, PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public JointColumnSplice3D(Id3d d3d, IConnectionDatabase ConnectionDatabase)
        {
            m_d3d = d3d;
            m_connectionDatabase = ConnectionDatabase;
        }

        /// <summary>
        /// Set the connection joint data
        /// </summary>
        public void SetMembers(IColumn TopColumn, IColumn BottomColumn)
        {
            m_topColumnSection = m_connectionDatabase.Sections[TopColumn.Section];
            m_topColumnRotation = TopColumn.RotationAngle;

            m_bottomColumnSection = m_connectionDatabase.Sections[BottomColumn.Section];
        }

        /// <summary>
        /// Render it in 3D
        /// </summary>
        public void Render3D()
        {
            //Draw the bottom support
            TSupport3DDrawing BottomSupportDrawing = new TSupport3DDrawing(m_d3d, CreateBottomDrawingColumnData(), JointType.ColumnSplice);
            m_d3d.PushMatrix();
            try
            {
                // Moves down by the bottom column's depth before drawing it, e.g. -300 for depth
                // 300.
                m_d3d.Translate(0, -m_bottomColumnSection.Depth, 0);
                BottomSupportDrawing.Draw();
            }
            finally
            {
                // Popping restores the matrix, so the top column is placed from the origin rather
                // than from the bottom column's shift.
                m_d3d.PopMatrix();
            }

            //Draw the upper support
            TSupport3DDrawing TopSupportDrawing = new TSupport3DDrawing(m_d3d, CreateTopDrawingColumnData(), JointType.ColumnSplice);
            m_d3d.PushMatrix();
            try
            {
                // Lifts the top column by its depth plus the gap: depth 250 and a gap of 5 give
                // 255.
                m_d3d.Translate(0, m_topColumnSection.Depth + GetSeparation(), 0);
                TopSupportDrawing.Draw();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Get the drawing limits
        /// </summary>
        public bool GetDrawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // X spans the larger half depth of the two columns.
            Aminx = -Math.Max(m_bottomColumnSection.Depth / 2, m_topColumnSection.Depth / 2);
            Amaxx = Math.Max(m_bottomColumnSection.Depth / 2, m_topColumnSection.Depth / 2);

            // Y reaches twice each column's depth, matching the drawn lengths: -600 for a 300-deep
            // bottom column and 500 for a 250-deep top one.
            Aminy = -m_bottomColumnSection.Depth * 2;
            Amaxy = m_topColumnSection.Depth * 2;

            // Z spans the larger half width of the two columns.
            Aminz = -Math.Max(m_bottomColumnSection.Width / 2, m_topColumnSection.Width / 2);
            Amaxz = Math.Max(m_bottomColumnSection.Width / 2, m_topColumnSection.Width / 2);

            // Always reports success.
            return true;
        }

        /// <summary>
        /// Draw limits
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void DrawLimits()
        {
            double Aminx, Aminy, Aminz, Amaxx, Amaxy, Amaxz;

            // Conditional("DEBUG") removes calls from non-debug builds, so the outline is drawn
            // only while debugging.
            GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);

            SteelFrameConnectionElements.Drawing._3D.ReferenceTools.DrawLimits(m_d3d, Aminx, Aminy, Aminz, Amaxx, Amaxy, Amaxz);
        }
    }
}
