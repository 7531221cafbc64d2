/*
 * Draws the flange filler plates of a splice in 3D: four on the right, then the same four mirrored
 * 180° about Y for the left. Each filler's thickness and Y position come from
 * FlangeSpliceProperties. The top fillers share one length and width, and the bottom fillers share
 * another. Fillers too thin to matter are skipped.
 */
using Units = Bentley.Structural.Units;
using Bentley.Structural;
using SteelFrameConnectionElements.Calculators;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class FlangeSpliceFillersDraw3D
    {
        private readonly Id3d m_d3d;
        private readonly FlangeSpliceProperties m_spliceProperties;
        private readonly double m_topLength;
        private readonly double m_topWidth;
        private readonly double m_bottomLength;
        private readonly double m_bottomWidth;
        /// <summary>
        /// Every filler is shifted by half of this value along X, after any mirroring.
        /// </summary>
        private readonly double m_setback;

        /// <summary>
        /// The push/pop around the rotation and translation keeps each filler independent of the
        /// ones drawn before it.
        /// </summary>
        private void DrawFlangeFillerPlate(double tp, double position, double length, double width, bool rotate)
        {
            // Fillers thinner than 1/16 inch, measured in the global unit system, are not drawn. A
            // zero or negative thickness is therefore skipped too.
            if (tp < 1.0 / 16.0 * Units.GlobalUnitSystem.Length.In)
                return;
            m_d3d.PushMatrix();
            // Rotating before the translation mirrors the setback shift, so left fillers land at
            // -setback/2 and right fillers at +setback/2.
            if (rotate)
                m_d3d.RotateAboutY(180);
            m_d3d.Translate(m_setback / 2, position, 0);
            m_d3d.DrawPlateXZPlane(length, tp, width, PlateTypes.Filler);
            m_d3d.PopMatrix();
        }

        public FlangeSpliceFillersDraw3D(Id3d d3d, FlangeSpliceProperties spliceProperties,
                                         double topLength, double topWidth,
                                         double bottomLength, double bottomWidth,
                                         double setback)
        {
            m_d3d = d3d;
            m_spliceProperties = spliceProperties;
            m_topLength = topLength;
            m_topWidth = topWidth;
            m_bottomLength = bottomLength;
            m_bottomWidth = bottomWidth;
            m_setback = setback;
        }

        /// <summary>
        /// Each side has outer top, inner top, inner bottom and outer bottom fillers; left fillers
        /// pass rotate = true.
        /// </summary>
        public void Draw() 
        {
            DrawFlangeFillerPlate(m_spliceProperties.RightOuterTopFillerThickness,
                                  m_spliceProperties.RightOuterTopFillerY,
                                  m_topLength,
                                  m_topWidth,
                                  false);

            DrawFlangeFillerPlate(m_spliceProperties.RightInnerTopFillerThickness,
                                  m_spliceProperties.RightInnerTopFillerY,
                                  m_topLength,
                                  m_topWidth,
                                  false);

            DrawFlangeFillerPlate(m_spliceProperties.RightInnerBottomFillerThickness,
                                  m_spliceProperties.RightInnerBottomFillerY,
                                  m_bottomLength,
                                  m_bottomWidth,
                                  false);

            DrawFlangeFillerPlate(m_spliceProperties.RightOuterBottomFillerThickness,
                                  m_spliceProperties.RightOuterBottomFillerY,
                                  m_bottomLength,
                                  m_bottomWidth,
                                  false);
            
            DrawFlangeFillerPlate(m_spliceProperties.LeftOuterTopFillerThickness, 
                                  m_spliceProperties.LeftOuterTopFillerY, 
                                  m_topLength, 
                                  m_topWidth,
                                  true);

            DrawFlangeFillerPlate(m_spliceProperties.LeftInnerTopFillerThickness,
                                  m_spliceProperties.LeftInnerTopFillerY,
                                  m_topLength,
                                  m_topWidth,
                                  true);

            DrawFlangeFillerPlate(m_spliceProperties.LeftInnerBottomFillerThickness,
                                  m_spliceProperties.LeftInnerBottomFillerY,
                                  m_bottomLength,
                                  m_bottomWidth,
                                  true);

            DrawFlangeFillerPlate(m_spliceProperties.LeftOuterBottomFillerThickness, 
                                  m_spliceProperties.LeftOuterBottomFillerY, 
                                  m_bottomLength, 
                                  m_bottomWidth,
                                  true);
        }
    }
}
