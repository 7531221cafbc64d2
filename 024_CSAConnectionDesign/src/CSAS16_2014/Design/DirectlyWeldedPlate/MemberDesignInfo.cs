/*
 * Holds the supporting member's material strengths and section properties for the welded plate
 * checks. The setters are private, so the values are fixed once a constructor has run. The second
 * constructor derives the values from a Section, and the shape decides which thicknesses are used.
 */
using ConnectionDesignFramework.Database;
using CSAConnectionDesign.CSAS16_2014.Design.EndPlateBS;
using SteelFrameConnectionElements.Design;

namespace CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedPlate
{
    internal struct MemberDesignInfo
    {
        public MemberDesignInfo(Material material, SectionShapes shape, double thicknessConnectedToGusset, double flangeThickness,
            double width, double depth, double sectionK, double sectionT, double grossArea, double sectionModulusX,
            double sectionModulusY)
        {
            // Only Fy, Fu and E are copied from the material, so later changes to that material
            // are not seen here.
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            MaterialE = material.E;
            Shape = shape;
            ThicknessConnectedToGusset = thicknessConnectedToGusset;
            Width = width;
            Depth = depth;
            SectionK = sectionK;
            SectionT = sectionT;
            Area = grossArea;
            // grossArea becomes Area and the two moduli become Sxx and Syy. No shape-dependent
            // choice is made here.
            Sxx = sectionModulusX;
            Syy = sectionModulusY;
            FlangeThickness = flangeThickness;
        }

        public MemberDesignInfo(SupportIDesignInfo supportI, Material material, Section section)
        {
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            MaterialE = material.E;
            Shape = section.Shape;
            if (section.Shape == SectionShapes.I)
            {
                ThicknessConnectedToGusset = section.tw;
                SectionK = section.k;
                FlangeThickness = section.tf;
            }
            else
            {
                // Any other shape uses the single thickness T for the connected thickness, k and
                // flange thickness, so formulas that take these values see the same T in each
                // role.
                ThicknessConnectedToGusset = section.T;
                SectionK = section.T;
                FlangeThickness = section.T;
            }
            Width = section.Width;
            Depth = section.Depth;
            SectionT = section.T;
            Area = section.Area;
            Sxx = section.Sxx;
            Syy = section.Syy;
        }

        public double ThicknessConnectedToGusset { get; private set; }

        public double Width { get; private set; }

        public double Depth { get; private set; }

        public double SectionK { get; private set; }

        public double SectionT { get; private set; }

        public double Area { get; private set; }

        public double Sxx { get; private set; }

        public double Syy { get; private set; }

        public double FlangeThickness { get; private set; }

        public SectionShapes Shape { get; private set; }


        public double MaterialFy { get; private set; }

        public double MaterialFu { get; private set; }

        public double MaterialE { get; private set; }
    }
}
