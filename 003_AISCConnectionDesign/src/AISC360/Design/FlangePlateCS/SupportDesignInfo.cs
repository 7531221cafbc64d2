/*
 * Describes the support member for the CS flange-plate variant: its section and material, the hole
 * type and slot direction of holes in it, and a setback. The constructor also builds a
 * SectionIInfo from the section and flange position. That helper supplies the I-shape web, flange,
 * k, depth and T values; area, elastic and plastic moduli, shape and the HSS dimensions come
 * straight from the section; E, Fy, Fu and the material name come from the material. All fields
 * are readonly, so any change needs a new instance.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace AISCConnectionDesign.AISC360.Design.FlangePlateCS
{
    public struct SupportDesignInfo
    {
        private readonly SectionIInfo m_supportI;
        private readonly Section m_section;
        private readonly Material m_material;
        /// <summary>
        /// Hole type and slot direction are stored for the support as well as in
        /// FlangePlateDesignInfo, so the plate and the support can carry different hole settings.
        /// </summary>
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        /// <summary>
        /// The setback is kept exactly as passed, with no range check, so zero or negative values
        /// are accepted.
        /// </summary>
        private readonly double m_setBack;
        public SupportDesignInfo(Section section, BuiltUpIFlangePosition flangePosition, Material material,
            HoleTypes holeType, SlotDirection slotDirection, double setBack)
        {
            this.m_section = section;
            this.m_material = material;
            this.m_holeType = holeType;
            this.m_slotDirection = slotDirection;
            this.m_setBack = setBack;
            // Built from the section stored above and the flange position, which is not kept as a
            // field; every I-shape getter below reads this helper rather than the section.
            this.m_supportI = new SectionIInfo(section, flangePosition);
        }

        /// <summary>
        /// 获取连接的孔型。
        /// </summary>
        public HoleTypes HoleType
        {
            get { return this.m_holeType; }
        }
        
        /// <summary>
        /// 获取连接的孔型的开孔方向。
        /// </summary>
        public SlotDirection SlotDirection
        {
            get { return this.m_slotDirection; }
        }
                
        /// <summary>
        /// 获取支托的截面形状。
        /// </summary>
        public SectionShapes Shape
        {
            get { return this.m_section.Shape; }
        }

        /// <summary>
        /// 获取支托的钢材弹性模量。
        /// </summary>
        public double E
        {
            get { return this.m_material.E; }
        }

        /// <summary>
        /// 获取支托的钢材屈服强度。
        /// </summary>
        public double Fy
        {
            get { return this.m_material.Fy; }
        }

        /// <summary>
        /// 获取支托的钢材极限强度。
        /// </summary>
        public double Fu
        {
            get { return this.m_material.Fu; }
        }

        /// <summary>
        /// 获取支托的钢材名称。（L350，Q235B,Q345B）
        /// </summary>
        public string MaterialName
        {
            get { return this.m_material.Name; }
        }

        /// <summary>
        /// 获取支托的截面面积。
        /// </summary>
        public double Area
        {
            get { return this.m_section.Area; }
        }

        /// <summary>
        /// 获取支托的强轴弹性截面模量。
        /// </summary>
        public double Sxx
        {
            get { return this.m_section.Sxx; }
        }

        /// <summary>
        /// 获取支托的弱轴弹性截面模量。
        /// </summary>
        public double Syy
        {
            get { return this.m_section.Syy; }
        }

        /// <summary>
        /// 获取支托的截面塑性模量。强轴。
        /// </summary>
        public double Zxx
        {
            get { return this.m_section.Zxx; }
        }

        /// <summary>
        /// 获取支托的截面塑性模量。弱轴。
        /// </summary>
        public double Zyy
        {
            get { return this.m_section.Zyy; }
        }

        /// <summary>
        /// 获取支托的截面高H型钢的腹板厚度。
        /// </summary>
        public double tw
        {
            // tw through k1 read the helper. Top and bottom flange values are exposed separately,
            // so a section with unequal flanges gives different Top and Bot results.
            get {return this.m_supportI.tw; }
        }

        /// <summary>
        /// 获取支托的截面高H型钢的上翼板宽度。
        /// </summary>
        public double bfTop
        {
            get { return this.m_supportI.bfTop; }
        }

        /// <summary>
        /// 获取支托的截面高H型钢的下翼板宽度。
        /// </summary>
        public double bfBot
        {
            get { return this.m_supportI.bfBot; }
        }

        /// <summary>
        /// 获取支托的截面高H型钢的上翼板厚度。
        /// </summary>
        public double tfTop
        {
            get { return this.m_supportI.tfTop; }
        }

        /// <summary>
        /// 获取支托的截面高H型钢的下翼板厚度。
        /// </summary>
        public double tfBot
        {
            get { return this.m_supportI.tfBot; }
        }

        /// <summary>
        /// 获取支托的截面高H型钢的截面上翼板内侧至腹板圆弧距离。
        /// </summary>
        public double kTop
        {
            get { return this.m_supportI.kTop; }
        }

        /// <summary>
        /// 获取支托的截面高H型钢的截面下翼板内侧至腹板圆弧距离。
        /// </summary>
        public double kBot
        {
            get { return this.m_supportI.kBot; }
        }

        /// <summary>
        /// 获取支托的截面高H型钢的腹板圆弧延伸宽度。
        /// </summary>
        public double k1
        {
            get { return this.m_supportI.k1; }
        }

        /// <summary>
        /// 获取支托的截面高度。
        /// </summary>
        public double D
        {
            // D comes from the helper's d, whereas HSSCirDiameter reads d on the section, so the
            // two getters use different sources.
            get { return this.m_supportI.d; }
        }

        /// <summary>
        /// 获取支托的截面高H型钢的截面翼板宽与高的平均值。
        /// </summary>
        public double T
        {
            // T here is the helper's value, while HSSThickness reads T from the section, a
            // different member despite the shared name.
            get { return this.m_supportI.T; }
        }

        /// <summary>
        /// 获取支托的截面HSS的板厚。
        /// </summary>
        public double HSSThickness
        {
            get { return this.m_section.T; }
        }

        /// <summary>
        /// 获取支托的截面HSS截面的长。
        /// </summary>
        public double HSSRectA
        {
            get { return this.m_section.a; }
        }

        /// <summary>
        /// 获取支托的截面HSS截面的高。
        /// </summary>
        public double HSSRectB
        {
            get { return this.m_section.b; }
        }

        /// <summary>
        /// 获取支托的截面HSS截面的外直径。
        /// </summary>
        public double HSSCirDiameter
        {
            get { return this.m_section.d; }
        }

        public double SetBack
        {
            get { return this.m_setBack; }
        }
    }
}
