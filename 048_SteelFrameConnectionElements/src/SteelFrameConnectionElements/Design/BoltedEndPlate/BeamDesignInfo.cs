/*
 * Bundles an I-section's geometry with a material into a read-only value for end-plate beam
 * design, and exposes both through short property names. The geometry comes from a SectionIInfo,
 * which is either built here from a Section and a flange position or passed in ready-made.
 * Strength and modulus values are read from the Material. The root radii are the only derived
 * values. The slope angle is stored exactly as given.
 */
using System;
using ConnectionDesignFramework.Database;

 namespace SteelFrameConnectionElements.Design.BoltedEndPlate
{
    public struct BeamDesignInfo
    {
        // [Members]
        private readonly Material m_material;
        private readonly SectionIInfo m_sectionI;
            

        // [Construction]
        public BeamDesignInfo(Section section, Material material, double slopeAngle, BuiltUpIFlangePosition flangePosition) : this()
        {
            // Chaining to this() zero-initializes every field first, which lets a struct
            // constructor assign the SlopeAngle auto-property.
            m_material = material;
            this.SlopeAngle = slopeAngle;
            this.m_sectionI = new SectionIInfo(section, flangePosition);
        }
        
        
        public BeamDesignInfo(SectionIInfo sectionInfo, Material material, double slopeAngle) : this()
        {
            m_material = material;
            this.SlopeAngle = slopeAngle;
            this.m_sectionI = sectionInfo;
        }


        // [Properties]
        public SectionShapes Shape => this.m_sectionI.Shape;

        public double Depth => this.m_sectionI.d;

        public double T => this.m_sectionI.T;


        public double bfTop => this.m_sectionI.bfTop;


        public double bfBottom => this.m_sectionI.bfBot;


        public double tfTop => this.m_sectionI.tfTop;


        public double tfBottom => this.m_sectionI.tfBot;


        public double tw => this.m_sectionI.tw;


        public double kTop => this.m_sectionI.kTop;


        public double kBottom => this.m_sectionI.kBot;


        /// <summary>
        /// Root radius is k minus flange thickness, clamped at zero. For example, kTop 30 with
        /// tfTop 18 gives 12, and a k smaller than tf gives 0 rather than a negative value.
        /// </summary>
        public double rTop => Math.Max(0, this.m_sectionI.kTop - this.m_sectionI.tfTop);


        public double rBottom => Math.Max(0, this.m_sectionI.kBot - this.m_sectionI.tfBot);


        public double K1 => this.m_sectionI.k1;


        public double Area => this.m_sectionI.Area;


        public double Ixx => this.m_sectionI.Ixx;


        public double Zxx => this.m_sectionI.Zxx;


        public double SxxTop => this.m_sectionI.SxxTop;


        public double SxxBot => this.m_sectionI.SxxBot;


        public double fyn => this.m_material.Fy;


        public double fun => this.m_material.Fu;


        public double E => this.m_material.E;


        public double ThickestElement => this.m_sectionI.ThickestElement;


        public double SlopeAngle { get; private set; }
    }
}
