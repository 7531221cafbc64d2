/*
 * Holds an immutable snapshot of one spliced beam's section geometry, section properties, material
 * and hole settings, flattened out of the dimension and property objects when it is built. Most
 * members read a stored value back. A few derive quantities: the thickest plate element, the depth
 * between the k lines, the length of k beyond each flange, and a built-up test based on those
 * lengths.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using System;

namespace ASConnectionDesign.AS4100_1998.Design.WebCoverPlate
{
    internal struct BeamSpliceDesignInfo
    {
        public BeamSpliceDesignInfo(
              Material material
            , BeamDimensionsInfo dimensions
            , BeamPropertiesInfo properties
            , HoleTypes holeType
            , SlotDirection vertSlot
            , double distanceTopGirder
            , double Gap)
        {
            // Dimensions and properties are copied into scalar fields here, while Fyn reads the
            // stored Material each time it is asked.
            this.m_material = material;
            this.m_holeType = holeType;
            this.m_slotDirection = vertSlot;
            this.m_d = dimensions.D;
            this.m_tw = dimensions.Tw;
            this.m_bfTop = dimensions.BfTop;
            this.m_bfBot = dimensions.BfBot;
            this.m_tfTop = dimensions.TfTop;
            this.m_tfBot = dimensions.TfBot;
            this.m_kTop = dimensions.KTop;
            this.m_kBot = dimensions.KBot;
            this.m_area = properties.Area;
            this.m_ixx = properties.Ixx;
            this.m_distanceTopBeam = distanceTopGirder;
            this.m_gap = Gap;
        }

        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_d;
        private readonly double m_tw;
        private readonly double m_bfTop;
        private readonly double m_bfBot;
        private readonly double m_tfTop;
        private readonly double m_tfBot;
        private readonly double m_kTop;
        private readonly double m_kBot;
        private readonly double m_area;
        private readonly double m_ixx;
        private readonly double m_distanceTopBeam;
        private readonly double m_gap;

        public double Depth => this.m_d;
        public double BfTop => this.m_bfTop;
        public double BfBottom => this.m_bfBot;
        public double TfTop => this.m_tfTop;
        public double TfBottom => this.m_tfBot;
        public double Tw => this.m_tw;
        public double KTop => this.m_kTop;
        public double KBottom => this.m_kBot;
        public double Area => this.m_area;
        public double Ixx => this.m_ixx;
        public double Fyn => this.m_material.Fy;
        public HoleTypes HoleType => this.m_holeType;
        public SlotDirection SlotDirection => this.m_slotDirection;
        public double Gap => this.m_gap;
        /// <summary>
        /// Largest of the web and both flange thicknesses, e.g. tw 8, tfTop 12, tfBot 16 gives 16.
        /// </summary>
        public double ThickestElement => Math.Max(this.m_tw, Math.Max(this.m_tfTop, this.m_tfBot));
        /// <summary>
        /// Depth left after removing both k distances, e.g. D 400 with kTop = kBot = 30 gives 340.
        /// </summary>
        public double ClearDepth => this.m_d - this.m_kTop - this.m_kBot;
        /// <summary>
        /// Length of k beyond the flange thickness, clamped so that a k smaller than tf gives 0
        /// rather than a negative value.
        /// </summary>
        public double rbTop => Math.Max(this.m_kTop - this.m_tfTop, 0.0);
        public double rbBottom => Math.Max(this.m_kBot - this.m_tfBot, 0.0);
        /// <summary>
        /// True only when the lengths at both flanges are under DesignTolerances.Length, so a
        /// section with a measurable root radius at either flange is not treated as built-up.
        /// </summary>
        public bool IsBuiltUp =>
            rbTop < DesignTolerances.Length && rbBottom < DesignTolerances.Length;
    }
}
