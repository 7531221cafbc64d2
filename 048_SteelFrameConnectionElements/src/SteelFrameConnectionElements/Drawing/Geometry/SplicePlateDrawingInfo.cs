/*
 * Describes a splice plate bridging the gusset and web bolt groups. Its length and width come from
 * those groups on each read, so reassigning GussetBolts changes both.
 */
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public struct SplicePlateDrawingInfo
    {

        /// <summary>
        /// Each bolt run adds its spacings and an edge distance at both ends, with the setback
        /// between runs. Example: 2 columns at 3 on each side, LeH 1.5 and setback 0.5 give 12.5.
        /// </summary>
        private double GetLength()
        {
            return (GussetBolts.ColumnCount - 1) * GussetBolts.HorizontalSpacing + 2 * LeH + Setback +
                (WebBolts.ColumnCount - 1) * WebBolts.HorizontalSpacing + 2 * LeH;
        }

        /// <summary>
        /// Only the gusset group's rows set the width. Example: 3 rows at 3 with LeV 1.5 give 6 + 3
        /// = 9.
        /// </summary>
        private double GetWidth()
        {
            return (GussetBolts.RowCount - 1) * GussetBolts.VerticalSpacing + 2 * LeV;
        }

        public SplicePlateDrawingInfo(RBoltsGroup gussetBolts, RBoltsGroup webBolts, double thickness, bool doublePlate, double leH, double leV, double setback, double eccentricity)
        {
            GussetBolts = gussetBolts;
            WebBolts = webBolts;
            Thickness = thickness;
            DoublePlate = doublePlate;
            LeH = leH;
            LeV = leV;
            Setback = setback;
            Eccentricity = eccentricity;
        }

        public RBoltsGroup GussetBolts { get; set; }
        public RBoltsGroup WebBolts { get; private set; }
        public double Thickness { get; private set; }
        public bool DoublePlate { get; private set; }
        public double LeH { get; private set; }
        public double LeV { get; private set; }
        public double Setback { get; private set; }
        public double Eccentricity { get; private set; }
        public double Length => GetLength();
        public double Width => GetWidth();
    }
}
