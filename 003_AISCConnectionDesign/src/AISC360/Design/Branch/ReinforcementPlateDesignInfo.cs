/*
 * Holds a reinforcement plate's length, width and thickness, its weld size and electrode strength,
 * and the shape of the member it reinforces. Fy, Fu and E are copied from the Material when the
 * struct is built, so the material must be non-null and later edits to it are not reflected.
 */
using ConnectionDesignFramework.Database;


namespace AISCConnectionDesign.AISC360.Design.Branch
{
    public struct ReinforcementPlateDesignInfo
    {
        public ReinforcementPlateDesignInfo(Material material, double length, double width, double thickness,
            double weldSize, double weldFexx, SectionShapes memberShape)
        {
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            MaterialE = material.E;
            Length = length;
            Width = width;
            Thickness = thickness;
            WeldSize = weldSize;
            WeldFexx = weldFexx;
            MemberShape = memberShape;
        }

        public double Length { get; private set; }
        public double Width { get; private set; }
        public double Thickness { get; private set; }

        public double WeldSize { get; private set; }
        public double WeldFexx { get; private set; }

        /// <summary>
        /// Passed through unchanged; nothing here checks it against the plate dimensions.
        /// </summary>
        public SectionShapes MemberShape { get; private set; }

        public double MaterialFy { get; private set; }

        public double MaterialFu { get; private set; }
        public double MaterialE { get; private set; }
    }
}
