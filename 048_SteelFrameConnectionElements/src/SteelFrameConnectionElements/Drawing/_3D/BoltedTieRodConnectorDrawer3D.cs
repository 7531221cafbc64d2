/*
 * Draws bolted tie-rod connectors in 3D. Each connector registered with AddConnector is stored
 * under its total slope angle. Draw goes through them all: it shifts each to its y origin offset
 * and rotates it about Z by that angle, then draws its bolt group, its stem plate and two slotted
 * fillet welds. Every step pushes the matrix and pops it in a finally block or at the end, so no
 * transform carries over from one connector to the next.
 */
using System;
using System.Collections.Generic;
using SteelFrameConnectionElements.Drawing.Geometry;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class BoltedTieRodConnectorDrawer3D
    {
        /// <summary>
        /// Keyed by slope angle, so adding a second connector with the same angle throws
        /// ArgumentException from Dictionary.Add.
        /// </summary>
        private Dictionary<double, BoltedTieRodDrawingInfo> m_connectors = new Dictionary<double, BoltedTieRodDrawingInfo>();

        private Id3d m_d3d;
        /// <summary>
        /// Returns the half-chord of a circle of radius depth/2 at weldSize in from its edge:
        /// sqrt(h² - (h - hw)²). For depth 10 and weld 2, h = 5 and the result is sqrt(20 - 4) = 4.
        /// </summary>
        private double GetInsertionPointYWeld(double depth, double weldSize)
        {
            double h = depth / 2.0;
            double hw = weldSize;
            // A weld as deep as the radius, or within the tolerance term of it, returns h
            // directly; this avoids the root of the full formula.
            if (hw >= h - (MathExtensions.MathEx.ZERO * ConnectionDesignFramework.Design.DesignTolerances.SectionDimension))
            {
                return h;
            }
            else
            {
                return Math.Sqrt((2 * h * hw) - Math.Pow(hw, 2));
            }
        }
        private void DrawPlate(double length, double thickness, double width)
        {
            m_d3d.PushMatrix();
            {
                // Shifts back half the length and up half the thickness, so the plate is centred
                // on the origin along its length and rests on the z = 0 plane.
                m_d3d.Translate(-length / 2, 0, thickness / 2);
                m_d3d.DrawPlateXZPlane(length, width,
                    thickness,
                    PlateTypes.Standard);
            }
            m_d3d.PopMatrix();

        }
        private void DrawBoltGroup(RBoltsGroup connector)
        {
            m_d3d.PushMatrix();
            {
                try
                {
                    m_d3d.DrawBoltsGroups(connector);
                }
                finally
                {
                    m_d3d.PopMatrix();
                }
            }
        }

        private void DrawStemPlates(BoltedTieRodDrawingInfo connector)
        {
            // draws the stem plates
            m_d3d.PushMatrix();
            {
                // Moves the plate start to ConnectorOffset, then forward half its length to offset
                // DrawPlate's centring. It is lifted by half the gusset thickness, onto the gusset
                // face.
                m_d3d.Translate(connector.ConnectorOffset + connector.StemPlate.Length / 2, 0, connector.GussetThickness / 2);
                DrawPlate(connector.StemPlate.Length, connector.StemPlate.Thickness, connector.StemPlate.Width);
            }
            m_d3d.PopMatrix();
        }

        private void DrawSlottedWelds(BoltedTieRodDrawingInfo connector)
        {
            // z offset of each weld: half the gusset thickness plus the weld gap. Gusset 12 and
            // gap 2 give 8.
            double HW = connector.GussetThickness / 2 + connector.WeldsToBrace.Gap;
            double hf = GetInsertionPointYWeld(connector.BranchInPlaneDepth, connector.WeldsToBrace.Size);
            m_d3d.PushMatrix();
            {
                m_d3d.Translate(connector.BranchTotalSetback, 0, 0);
                m_d3d.PushMatrix();
                {
                    m_d3d.Translate(0, hf, HW);
                    m_d3d.DrawWeldFillet(connector.WeldsToBrace.Size,
                                            connector.WeldsToBrace.Length,
                                            connector.WeldsToBrace.Gap,
                                            true);
                }
                m_d3d.PopMatrix();
                m_d3d.PushMatrix();
                {
                    // The second weld is turned 180° about Z and shifted back one weld length, so
                    // it runs over the same x range on the opposite side.
                    m_d3d.RotateAboutZ(180);
                    m_d3d.Translate(-connector.WeldsToBrace.Length, hf, HW);
                    m_d3d.DrawWeldFillet(connector.WeldsToBrace.Size,
                                            connector.WeldsToBrace.Length,
                                            connector.WeldsToBrace.Gap,
                                            true);
                }
                m_d3d.PopMatrix();
            }
            m_d3d.PopMatrix();
        }

        private void DrawAttachedPlateConnector(BoltedTieRodDrawingInfo connector)
        {
            m_d3d.PushMatrix();
            {
                try
                {
                    DrawStemPlates(connector);
                    DrawSlottedWelds(connector);
                }
                finally
                {
                    m_d3d.PopMatrix();

                }
            }
        }
        private void DrawConnector(double totalSlopeAngle, BoltedTieRodDrawingInfo connector)
        {
            m_d3d.PushMatrix();
            // Translation comes before the rotation, so each connector rotates about its own
            // offset origin.
            m_d3d.Translate(0, connector.OffsetToOriginY, 0);
            m_d3d.RotateAboutZ(totalSlopeAngle);

            DrawBoltGroup(connector.Bolts);
            DrawAttachedPlateConnector(connector);

            m_d3d.PopMatrix();
        }
        public BoltedTieRodConnectorDrawer3D(Id3d d3d)
        {
            m_d3d = d3d;
        }

        public void AddConnector(BoltedTieRodDrawingInfo data, double totalSlopeAngle)
        {
            m_connectors.Add(totalSlopeAngle, data);
        }
        public void Draw()
        {
            m_d3d.PushMatrix();
            try
            {
                foreach (var connector in m_connectors)
                {
                    DrawConnector(connector.Key, connector.Value);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
    }
}
