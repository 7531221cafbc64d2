/*
 * Draws the two fillet welds, toe and heel, of directly welded brace connectors in a DXF lateral
 * view, optionally with weld callouts and weld length dimensions. Connectors are registered by
 * total slope angle and drawn by DrawLateralView. Each weld pass moves to the connector's
 * OffsetToOriginY, rotates by the angle and moves to the brace end. The dimension pass rotates
 * about the same point and then lets DrawDxfLateralDimension apply the offset and brace-end
 * translation itself. Push/Pop pairs on the shared IDxf keep each step's transforms and attributes
 * from leaking into the next connector.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.LanguageStrings;

using TDxfWelded = SteelFrameConnectionElements.Drawing.WeldedPlate.TDxfWelded;

namespace SteelFrameConnectionElements.Drawing._2D.BracingConnections
{
    public class DirectlyWeldedFilletConnectorDrawerDXF
    {
        private readonly IDxf m_dxf;
        private readonly TOnDxfVariable m_onDxfVariable;
        /// <summary>
        /// Keyed by total slope angle. Dictionary.Add throws on a repeated angle.
        /// </summary>
        private readonly Dictionary<double, DirectlyWeldedFilletDrawingInfo> m_connectors = new Dictionary<double, DirectlyWeldedFilletDrawingInfo>();


        private void DrawFilletsLateralView(double angle, DirectlyWeldedFilletDrawingInfo connector)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Translate(0, connector.OffsetToOriginY);
                m_dxf.Rotate(angle);
                // move to the flow line at the end of the brace
                m_dxf.Translate(connector.BranchEndPoint, 0);

                // toe weld
                m_dxf.PushAll();
                // The toe weld is centered halfway along its length, on the side above the flow
                // line. For a separation of 6 and a weld size of 0.25, it is offset by 3 + 0.125 =
                // 3.125.
                m_dxf.Translate(connector.ToeLength / 2.00, ((connector.Separation/2.00)+(connector.WeldSize/2.00)));
                m_dxf.cdxfWeld( connector.ToeLength, connector.WeldSize);
                m_dxf.PopAll();

                // heel weld
                m_dxf.PushAll();
                // The heel weld mirrors the toe weld below the flow line, using its own length.
                m_dxf.Translate(connector.HeelLength / 2.00, -((connector.Separation / 2.00) + (connector.WeldSize / 2.00)));
                m_dxf.cdxfWeld(connector.HeelLength, connector.WeldSize);
                m_dxf.PopAll();
            }
            finally
            {
                m_dxf.PopAll();
            }
        }


        private int GetCompleteCommandID(int Id, int location)
        {
            return Id + location;
        }

        /// <summary>
        /// Using the shorter weld keeps both leader arrow points within the extent of either weld.
        /// </summary>
        private double GetMinWeldLength(DirectlyWeldedFilletDrawingInfo connector)
        {
            return Math.Min(connector.HeelLength, connector.ToeLength);
        }


        /// <summary>
        /// The leader starts on the toe side at two-thirds of the shorter weld, rises diagonally
        /// and ends in a short horizontal tail. For a shorter weld of 6 and a separation of 6, the
        /// points are (4, 3), (7, 6) and (8, 6).
        /// </summary>
        private xyz[] DrawDxfLateralDimension_GetWeldSizePoints(DirectlyWeldedFilletDrawingInfo connector)
        {
            
            
            var points = new xyz[3];
            points[0] = new xyz(2 * (GetMinWeldLength(connector) / 3.00), connector.Separation / 2);
            points[1] = points[0] + new xyz(connector.Separation / 2.0, 0.5 * connector.Separation);
            points[2] = points[1] + new xyz(connector.Separation / 6.00  , 0.0);
            return points;
        }

        /// <summary>
        /// Built backward from the arrow point at one-third of the shorter weld, so points[0] is
        /// the tail. For a shorter weld of 6 and a separation of 6: points[2] = (2, 3), points[1] ≈
        /// (0.18, 9), points[0] ≈ (-0.82, 9).
        /// </summary>
        private xyz[] DrawDxfLateralDimension_GetElectrodePoints(DirectlyWeldedFilletDrawingInfo connector)
        {
            var points = new xyz[3];
            
            points[2] = new xyz( GetMinWeldLength(connector) / 3.00 , connector.Separation /2);
            points[1] = points[2] + new xyz(-connector.Separation / 3.3, connector.Separation);
            points[0] = points[1] + new xyz(-connector.Separation / 6.00, 0.0);
            return points;
        }


        /// <summary>
        /// PushAttrib/PopAttrib restore the DXF attributes after the weld symbol is drawn.
        /// </summary>
        private void WeldFilletBasic(xyz[] points, int location, int varName, int symbol)
        {
            var welded = new TDxfWelded(m_dxf, symbol, m_onDxfVariable);
            m_dxf.PushAttrib();
            welded.dxfWeldFilletWithLeader(points, location, varName);
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Returns a negative offset of at least 1.5 in. For example, a separation of 4 in gives
        /// -max(1, 1.5) = -1.5 in, and a separation of 8 in gives -2 in.
        /// </summary>
        private double GetSpacingDimension(DirectlyWeldedFilletDrawingInfo connector)
        {
            return -Math.Max(connector.Separation / 4.00, 1.5*GlobalUnitSystem.Length.In);
        }

        private void DrawDxfLateralDimension(DirectlyWeldedFilletDrawingInfo connector, int location)
        {
            // The callouts and the length dimensions all start at the brace end, where the welds
            // start: the PopMatrix after the electrode leader pops only that leader's matrix, and
            // the closing PopAll undoes the brace-end translation with the leader's attributes.
            m_dxf.PushMatrix();
            m_dxf.Translate(connector.BranchEndPoint,connector.OffsetToOriginY);
            m_dxf.PushAll();
            WeldFilletBasic(DrawDxfLateralDimension_GetWeldSizePoints(connector), location, 260, 5);
            m_dxf.PopAll();

            m_dxf.PushAll();
            m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(21, location), DrawDxfLateralDimension_GetElectrodePoints(connector), m_onDxfVariable, new int[] { location }, new int[] { 261 });
            m_dxf.PopMatrix();
            
            m_dxf.PushAll();
            m_dxf.Translate( 0.0, connector.Separation / 2);
            // The toe length is dimensioned on the toe side of the flow line.
            m_dxf.cdxfDimensionInX(GetCompleteCommandID(230, location), connector.ToeLength, GetSpacingDimension(connector), m_onDxfVariable, location, 262);
            m_dxf.PopAll();

            m_dxf.PushAll();
            m_dxf.Translate(0.0, - connector.Separation / 2);
            // The heel length is dimensioned on the heel side. It uses the same command id as the
            // toe dimension and its own variable, 263.
            m_dxf.cdxfDimensionInX(GetCompleteCommandID(230, location), connector.HeelLength, GetSpacingDimension(connector), m_onDxfVariable, location, 263);
            m_dxf.PopAll();

            m_dxf.PopAll();
        }

        private void DrawFilletsDimensionsLateralView(double angle, DirectlyWeldedFilletDrawingInfo connector, int location)
        {
           
                m_dxf.PushAll();
                try
                {
                    // Rotated about the connector's vertical origin, as the welds are.
                    m_dxf.Translate(0, connector.OffsetToOriginY);
                    m_dxf.Rotate(angle);
                    // DrawDxfLateralDimension adds OffsetToOriginY again, so this undo makes the
                    // net effect a rotation about (0, OffsetToOriginY), matching the weld
                    // geometry.
                    m_dxf.Translate(0, -connector.OffsetToOriginY);
                    DrawDxfLateralDimension(connector, location);
                }
                finally
                {
                    m_dxf.PopAll();
                }
            
        }

        
        public DirectlyWeldedFilletConnectorDrawerDXF(IDxf dxf, TOnDxfVariable onDXFVariable)
        {
            m_dxf = dxf;
            m_onDxfVariable = onDXFVariable;
        }

        public void AddConnector(DirectlyWeldedFilletDrawingInfo data, double totalSlopeAngle)
        {
            // Throws on a duplicate slope angle, as described for m_connectors.
            m_connectors.Add(totalSlopeAngle, data);
        }

        /// <summary>
        /// Draws welds and then, if requested, their dimensions for each connector, in the
        /// dictionary's enumeration order, all at one location.
        /// </summary>
        public void DrawLateralView(bool includeDimensions, int location)
        {
            m_dxf.PushAll();
            try
            {
                foreach (var kpair in m_connectors)
                {
                    DrawFilletsLateralView(kpair.Key, kpair.Value);

                    if(includeDimensions)
                       DrawFilletsDimensionsLateralView(kpair.Key, kpair.Value, location);
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Welds only: no dimensions, location 0.
        /// </summary>
        public void DrawLateralView()
        {
            DrawLateralView(false, 0);
        }
    }
}
