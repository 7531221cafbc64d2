/*
 * Holds immutable drawing data for splice plates. PlateDrawingInfo describes one plate's size,
 * corner clip and hole layout, and FlangeSplicePlateDrawingInfo groups an outside plate with an
 * optional inside plate, optional uniform and staggered bolt groups and a flag for the staggered
 * pattern. Absence is marked with nullable values, and the Has properties only test HasValue.
 */
using System;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Fields are set only by the constructor, so a plate description is fixed once built; a
    /// default instance has all dimensions zero.
    /// </summary>
    public struct PlateDrawingInfo
    {
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_thickness;
        private readonly double m_cornerClipLength;
        private readonly double m_cornerClipWidth;
        private readonly CornerClip m_cornerClipLocation;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;

        /// <summary>
        /// Stores the eight arguments unchanged, with no checks on sign or on clip size against
        /// plate size.
        /// </summary>
        public PlateDrawingInfo(double length, double width, double thickness, 
            double cornerClipLength, double cornerClipWidth, CornerClip cornerClipLocation, 
            HoleTypes holeType, SlotDirection slotDirection)
        {
            m_length = length;
            m_width = width;
            m_thickness = thickness;
            m_cornerClipLength = cornerClipLength;
            m_cornerClipWidth = cornerClipWidth;
            m_cornerClipLocation = cornerClipLocation;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
        }

        public double Length
        {
            get { return m_length; }
        }

        public double Width
        {
            get { return m_width; }
        }

        public double Thickness
        {
            get { return m_thickness; }
        }

        public double CornerClipLength
        {
            get { return m_cornerClipLength; }
        }

        public double CornerClipWidth
        {
            get { return m_cornerClipWidth; }
        }

        public CornerClip CornerClipLocation
        {
            get { return m_cornerClipLocation; }
        }

        public HoleTypes HoleType
        {
            get { return m_holeType; }
        }

        public SlotDirection SlotDirection
        {
            get { return m_slotDirection; }
        }
    }

    public struct FlangeSplicePlateDrawingInfo
    {
        private readonly PlateDrawingInfo m_outsidePlateInfo;
        /// <summary>
        /// Null when the flange splice has no inside plate, so callers check HasValue before
        /// reading it.
        /// </summary>
        private readonly PlateDrawingInfo? m_insidePlateInfo;
        /// <summary>
        /// Each bolt group may be null on its own, so a splice can have uniform bolts, staggered
        /// bolts, both or neither.
        /// </summary>
        private readonly BoltGroupInfo? m_uniformBoltsInfo;
        private readonly BoltGroupInfo? m_staggeredBoltsInfo;
        /// <summary>
        /// Set only in the constructor and exposed read-only through FlipStaggered.
        /// </summary>
        private Boolean m_flipStaggered;

        public FlangeSplicePlateDrawingInfo(PlateDrawingInfo outsidePlateInfo, 
            PlateDrawingInfo? insidePlateInfo, BoltGroupInfo? uniformBoltsInfo, 
            BoltGroupInfo? staggeredBoltsInfo, bool flipStaggered)
        {
            m_outsidePlateInfo = outsidePlateInfo;
            m_insidePlateInfo = insidePlateInfo;
            m_uniformBoltsInfo = uniformBoltsInfo;
            m_staggeredBoltsInfo = staggeredBoltsInfo;
            m_flipStaggered = flipStaggered;
        }

        public PlateDrawingInfo OutsidePlateInfo
        {
            get { return m_outsidePlateInfo; }
        }

        public PlateDrawingInfo? InsidePlateInfo
        {
            get { return m_insidePlateInfo; }
        }

        public BoltGroupInfo? UniformBoltsInfo
        {
            get { return m_uniformBoltsInfo; }
        }

        public BoltGroupInfo? StaggeredBoltsInfo
        {
            get { return m_staggeredBoltsInfo; }
        }

        /// <summary>
        /// True exactly when a uniform bolt group was supplied; HasStaggeredBolts does the same for
        /// the staggered group.
        /// </summary>
        public Boolean HasUniformBolts
        {
            get { return m_uniformBoltsInfo.HasValue; }
        }

        public Boolean HasStaggeredBolts
        {
            get { return m_staggeredBoltsInfo.HasValue; }
        }

        public bool FlipStaggered
        {
            get { return m_flipStaggered; }
        }
    }
}
