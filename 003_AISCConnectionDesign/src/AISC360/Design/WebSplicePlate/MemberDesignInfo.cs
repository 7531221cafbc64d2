/*
 * Flattens a spliced member's material strengths, section dimensions and section properties,
 * together with its hole type, slot direction, gap and vertical edge distance, into one value for
 * the web splice checks. The constructor copies each number out of the Material,
 * SectionDimensionsInfo and SectionPropertiesInfo arguments. Since these are doubles and flags
 * held in the struct, the instance keeps the values it saw at construction and does not follow
 * later changes to those sources.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.WebSplicePlate
{
    internal struct MemberDesignInfo
    {
        /// <summary>
        /// Every property is assigned here and the setters are private, so after construction the
        /// values can only be read.
        /// </summary>
        public MemberDesignInfo(Material material, SectionDimensionsInfo dimensions, SectionPropertiesInfo properties, HoleTypes holeType
            , SlotDirection vertSlot, double gap, double verticalEdgeDistance)
        {
            this.Fy = material.Fy;
            this.Fu = material.Fu;
            this.Depth = dimensions.D;

            this.BfTop = dimensions.bfTop;
            this.BfBottom = dimensions.bfBot;
            this.TfTop = dimensions.tfTop;
            this.TfBottom = dimensions.tfBot;
            this.Tw = dimensions.tw;
            this.KTop = dimensions.KTop;
            this.KBottom = dimensions.KBot;
            // ClearDepth and ThickestElement are taken as given from the dimensions object and are
            // not recomputed from Depth, flange thicknesses or KTop and KBottom.
            this.ClearDepth = dimensions.ClearDepth;
            this.IsBuiltUp = dimensions.IsBuiltUp;
            this.ThickestElement = dimensions.ThickestElement;

            this.Area = properties.Area;
            this.Ixx = properties.Ixx;

            this.Gap = gap;
            this.HoleType = holeType;
            // The vertSlot argument supplies the whole SlotDirection value, whichever direction it
            // holds.
            this.SlotDirection = vertSlot;
            this.VerticalEdgeDistance = verticalEdgeDistance;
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
        public double Fy { get; private set; }
        public double Fu { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public double VerticalEdgeDistance { get; private set; }
        public double Gap { get; private set; }
        public double ThickestElement { get; private set; }
        public double ClearDepth { get; private set; }
        public bool IsBuiltUp { get; private set; }
    }
}
