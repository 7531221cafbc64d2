/*
 * Diagnostic helper that outlines a region in red: one rectangle from the x and y limits, and a
 * second in the plane x = 0 from the y and z limits.
 */
using System.Drawing;
using XYZ = MathExtensions.XYZ;
using MathExtensions;
using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Herramienta para diagnóstico solamente.
    /// </summary>
    static internal class ReferenceTools
    {

        /// <summary>
        /// Sets the color on the shared drawer and does not restore it, so later lines drawn
        /// through the same Id3d stay red until another color is set.
        /// </summary>
        public static void DrawLimits(Id3d m_d3d, double Aminx, double Aminy, double Aminz, double Amaxx, double Amaxy, double Amaxz)
        {
            m_d3d.Color(Color.Red);
            // XZ 
            m_d3d.Line(new XYZ.xyz(Aminx, Amaxy), new XYZ.xyz(Aminx, Aminy));
            m_d3d.Line(new XYZ.xyz(Aminx, Aminy), new XYZ.xyz(Amaxx, Aminy));
            m_d3d.Line(new XYZ.xyz(Amaxx, Aminy), new XYZ.xyz(Amaxx, Amaxy));
            m_d3d.Line(new XYZ.xyz(Amaxx, Amaxy), new XYZ.xyz(Aminx, Amaxy));
            //YZ
            m_d3d.Line(new XYZ.xyz(0.0, Amaxy, Amaxz), new XYZ.xyz(0.0, Amaxy, Aminz));
            m_d3d.Line(new XYZ.xyz(0.0, Amaxy, Aminz), new XYZ.xyz(0.0, Aminy, Aminz));
            m_d3d.Line(new XYZ.xyz(0.0, Aminy, Aminz), new XYZ.xyz(0.0, Aminy, Amaxz));
            m_d3d.Line(new XYZ.xyz(0.0, Aminy, Amaxz), new XYZ.xyz(0.0, Amaxy, Amaxz));
        }
    }
}
