/*
 * Gathers a member's yield value, section dimensions, Area and Ixx, plus hole type, slot direction
 * and gap, into one value for splice design. Every field is copied once in the constructor and is
 * read-only outside the struct, so later changes to the source objects do not reach an existing
 * instance.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design
{
    /// <summary>
    /// As a struct it is copied on assignment, and default(MemberSpliceDesignInfo) leaves every
    /// number at zero and IsBuiltUp false.
    /// </summary>
    internal struct MemberSpliceDesignInfo
    {
        public MemberSpliceDesignInfo(Material material, SectionDimensionsInfo dimensions, SectionPropertiesInfo properties, HoleTypes holeType, 
            SlotDirection vertSlot, double gap)
        {
            Fyn = material.Fy;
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
            // Only Area and Ixx are kept from the properties; the other section properties are
            // dropped here.
            Area = properties.Area;
            Ixx = properties.Ixx;
            Gap = gap;
            HoleType = holeType;
            // The vertSlot argument is what ends up in SlotDirection.
            SlotDirection = vertSlot;
        } 

        #region Public Properties 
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
        public double Fyn { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public double Gap { get; private set; }
        public double ThickestElement { get; private set; }
        public double ClearDepth { get; private set; }
        public bool IsBuiltUp { get; private set; }
        #endregion
    }
}
