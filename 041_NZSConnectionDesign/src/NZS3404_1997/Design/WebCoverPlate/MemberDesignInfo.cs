/*
 * Takes a snapshot of one member's section for web cover plate design. It holds the yield strength
 * from the material, the section dimensions (depth, top and bottom flange widths and thicknesses,
 * web thickness, top and bottom K values, clear depth, built-up flag and thickest element), and
 * area and Ixx from the section properties. It also holds the gap, hole type and slot direction
 * passed in. The constructor reads everything once, and the private setters give no outside way to
 * change it.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Design.WebCoverPlate
{
    internal struct MemberDesignInfo
    {      
        /// <summary>
        /// The vertSlot argument becomes SlotDirection. All other values come straight from the
        /// matching member of material, dimensions or properties.
        /// </summary>
        public MemberDesignInfo(Material material, SectionDimensionsInfo dimensions, SectionPropertiesInfo properties, HoleTypes holeType, SlotDirection vertSlot, double gap)
        {
            Fyn = material.Fy;
            // WebCoverPlateBSDesign compares the two members' Depth to pick the smaller section,
            // whose data it then gives to both sides.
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
            Gap = gap;
            HoleType = holeType;
            SlotDirection = vertSlot;
        }

        public double Depth { get; private set; }

        public double BfTop { get; private set; }

        public double BfBottom { get; private set; }

        public double TfTop { get; private set; }

        public double TfBottom { get; private set; }

        /// <summary>
        /// WebCoverPlateBSDesign compares the two members' Tw to work out how much packing the
        /// thinner web needs.
        /// </summary>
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
    }  
}
