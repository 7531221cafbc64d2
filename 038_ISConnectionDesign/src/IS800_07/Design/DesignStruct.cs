/*
 * Defines small immutable value types that carry steel section data into the design checks.
 * SectionDimensionsInfo and SectionPropertiesInfo are the inputs copied into BeamDesignInfo and
 * MemberSpliceDesignInfo; SectionDimensionsInfo also derives root radii, clear depth, free depth,
 * the thickest plate and a built-up flag from its stored dimensions on every read.
 * BeamDimensionsInfo and BeamPropertiesInfo hold a smaller set of the same kinds of values.
 * NotchDesignInfo keeps four values behind readonly fields.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.IS800_07.Design
{
    public struct BeamDimensionsInfo
    {
        /// <summary>
        /// Same parameter order as SectionDimensionsInfo, but flange and web values are stored
        /// under capitalised names. Parameters K1 and T share their property names, so this. is
        /// needed to assign the property and not the parameter.
        /// </summary>
        public BeamDimensionsInfo(double d, double bfTop, double bfBot, double tfTop, double tfBot, double kTop, double kBot, double K1, double tw, double T) 
            : this()
        {
            D = d;
            BfTop = bfTop;
            BfBot = bfBot;
            TfTop = tfTop;
            TfBot = tfBot;
            KTop = kTop;
            KBot = kBot;
            Tw = tw;
            this.K1 = K1;
            this.T = T;
        }

        public double D { get; private set; }
        public double TfTop { get; private set; }
        public double TfBot { get; private set; }
        public double BfTop { get; private set; }
        public double BfBot { get; private set; }
        public double KTop { get; private set; }
        public double KBot { get; private set; }
        public double K1 { get; private set; }
        public double Tw { get; private set; }
        public double T { get; private set; }
    }

    /// <summary>
    /// Strong-axis subset of SectionPropertiesInfo: it has no weak-axis inertia or moduli.
    /// </summary>
    public struct BeamPropertiesInfo
    {
        public BeamPropertiesInfo(SectionShapes shape, double area, double ixx, double sxxTop, double sxxBot, double zxx)
        : this()
        {
            Shape = shape;
            Area = area;
            Ixx = ixx;
            SxxTop = sxxTop;
            SxxBot = sxxBot;
            Zxx = zxx;
        }

        public SectionShapes Shape { get; private set; }
        public double Area { get; private set; }
        public double Ixx { get; private set; }
        public double SxxTop { get; private set; }
        public double SxxBot { get; private set; }
        public double Zxx { get; private set; }
    }

    public struct SectionDimensionsInfo
    {
        /// <summary>
        /// Flange and web members are lower-case here (bfTop, tfTop, tw), and the copies into
        /// BeamDesignInfo and MemberSpliceDesignInfo read them under these names.
        /// </summary>
        public SectionDimensionsInfo(double d, double bfTop, double bfBot, double tfTop, double tfBot, double kTop, double kBot, double K1, double tw, double T) 
            : this()
        {
            D = d;
            this.bfTop = bfTop;
            this.bfBot = bfBot;
            this.tfTop = tfTop;
            this.tfBot = tfBot;
            KTop = kTop;
            KBot = kBot;
            this.tw = tw;
            this.K1 = K1;
            this.T = T;
        }

        public double D { get; private set; }
        public double tfTop { get; private set; }
        public double tfBot { get; private set; }
        public double bfTop { get; private set; }
        public double bfBot { get; private set; }
        public double KTop { get; private set; }
        public double KBot { get; private set; }
        public double K1 { get; private set; }
        public double tw { get; private set; }
        public double T { get; private set; }

        /// <summary>
        /// Root radius at each flange is K minus flange thickness, floored at zero: KTop 20 and
        /// tfTop 12 give 8, while KTop 10 with tfTop 12 gives 0, not -2.
        /// </summary>
        public double rbTop { get{ return System.Math.Max(KTop - tfTop, 0.0); } }
        public double rbBottom { get{ return System.Math.Max(KBot - tfBot, 0.0); } }
        public double ThickestElement { get{ return System.Math.Max(tw, System.Math.Max(tfTop, tfBot)); } }
        /// <summary>
        /// Depth between the two K lines, e.g. 400 - 20 - 20 = 360; nothing keeps it from going
        /// negative if the K values add up to more than the depth.
        /// </summary>
        public double ClearDepth { get{ return D - KTop - KBot; } }
        public double FreeDepthBetweenFlanges { get{ return D - tfTop - tfBot; } }
        /// <summary>
        /// A section counts as built-up only when both root radii fall below
        /// DesignTolerances.Length, i.e. K equals flange thickness within tolerance at top and at
        /// bottom; a section with a fillet at just one flange is not built-up.
        /// </summary>
        public bool IsBuiltUp {
            get { return rbTop < DesignTolerances.Length && rbBottom < DesignTolerances.Length; }
        }
    }

    public struct SectionPropertiesInfo
    {
        public SectionPropertiesInfo(SectionShapes shape, double area, double ixx, double iyy, double sxxTop, double sxxBot, double syyTop, double syyBot, double zxx, double zyy)
            : this()
        {
            Shape = shape;
            Area = area;
            Ixx = ixx;
            Iyy = iyy;
            SxxTop = sxxTop;
            SxxBot = sxxBot;
            SyyTop = syyTop;
            SyyBot = syyBot;
            Zxx = zxx;
            Zyy = zyy;
        }

        public SectionShapes Shape { get; private set; }
        public double Area { get; private set; }
        public double Ixx { get; private set; }
        public double Iyy { get; private set; }
        public double SxxTop { get; private set; }
        public double SxxBot { get; private set; }
        public double SyyTop { get; private set; }
        public double SyyBot { get; private set; }
        public double Zxx { get; private set; }
        public double Zyy { get; private set; }
    }

    internal struct MemberSpliceDesignInfo
    {
        /// <summary>
        /// Copies the same section data as BeamDesignInfo plus material Fu, but no slope, skew or
        /// supporting-member values. ClearDepth, IsBuiltUp and ThickestElement are evaluated once
        /// here from the source getters.
        /// </summary>
        public MemberSpliceDesignInfo(Material material, SectionDimensionsInfo dimensions, SectionPropertiesInfo properties, HoleTypes holeType, SlotDirection vertSlot, double gap)
            : this()
        {
            Fy = material.Fy;
            Fu = material.Fu;
            E = material.E;
            Depth = dimensions.D;
            BfTop = dimensions.bfTop;
            BfBottom = dimensions.bfBot;
            TfTop = dimensions.tfTop;
            TfBottom = dimensions.tfBot;
            Tw = dimensions.tw;
            KTop = dimensions.KTop;
            KBottom = dimensions.KBot;
            ClearDepth = dimensions.ClearDepth;
            IsBuiltUp = dimensions.IsBuiltUp;
            ThickestElement = dimensions.ThickestElement;
            Area = properties.Area;
            Ixx = properties.Ixx;
            Iyy = properties.Iyy;
            Gap = gap;
            HoleType = holeType;
            SlotDirection = vertSlot;
        }

        public double Depth { get; private set; }
        public double BfTop { get; private set; }
        public double BfBottom { get; private set; }
        public double TfTop { get; private set; }
        public double TfBottom { get; private set; }
        public double Tw { get; private set; }
        public double KTop { get; private set; }
        public double KBottom { get; private set; }
        public double Area { get; private set; }
        public double Ixx { get; private set; }
        public double Iyy { get; private set; }
        public double Fy { get; private set; }
        public double Fu { get; private set; }
        public double E { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public double Gap { get; private set; }
        public double ThickestElement { get; private set; }
        public double ClearDepth { get; private set; }
        public bool IsBuiltUp { get; private set; }
    }

    internal struct NotchDesignInfo
    {
        /// <summary>
        /// These fields are readonly and assigned directly, so this constructor needs no chained
        /// this(), unlike the auto-property structs above.
        /// </summary>
        private readonly double m_dnt;
        private readonly double m_lnt;
        private readonly double m_dnb;
        private readonly double m_lnb;

        public NotchDesignInfo(double dnt, double lnt, double dnb, double lnb)
        {
            m_dnt = dnt;
            m_lnt = lnt;
            m_dnb = dnb;
            m_lnb = lnb;
        }

        public double dnt { get { return m_dnt; } }
        public double lnt { get { return m_lnt; } }
        public double dnb { get { return m_dnb; } }
        public double lnb { get { return m_lnb; } }
    }
}
