/*
 * Carries the yield strengths and thicknesses of the support and the beam next to a brace
 * connection, and only the constructor sets them because the setters are private.
 */
using ConnectionDesignFramework.Database;

namespace ISConnectionDesign.IS800_07.Design.Braces
{
    internal struct AdjacentMembersDesignInfo
    {
        public AdjacentMembersDesignInfo(Material supportMaterial, Material beamMaterial, double supportThickness, double? beamThickness)
            : this()
        {
            // A null material gives 0 here instead of throwing, so BeamMaterialFy is never null
            // when it is set through this constructor.
            this.SupportMaterialFy = supportMaterial == null ? 0 : supportMaterial.Fy;
            this.BeamMaterialFy = beamMaterial == null ? 0 : beamMaterial.Fy;

            SupportThickness = supportThickness;
            BeamThickness = beamThickness;
        }


        public double SupportMaterialFy { get; private set; }
        public double? BeamMaterialFy { get; private set; }

        public double SupportThickness { get; private set; }
        public double? BeamThickness { get; private set; }
    }
}
