namespace SteelFrameConnectionElements.Plates
{
    using System.Collections.Generic;
    using MathExtensions.XYZ;
    using SteelFrameConnectionElements.Definitions.Elements;
    using SteelFrameConnectionElements.Drawing._3D;

    /// <summary>
    /// Splice plate with a uniform bolt group, a staggered one, or both. The outline is the
    /// corner-clipped rectangle of PlateConstructors and the bolt positions are in the same plate
    /// coordinates. A uniform group fills every row and column from its insertion point; a
    /// staggered group fills the positions whose row and column add up to an even number, so
    /// consecutive rows alternate columns.
    /// </summary>
    public class BoltedStaggeredPlate
    {
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_thickness;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly xyz[] m_contourPoints;
        private readonly List<BoltsGroup> m_bolts = new List<BoltsGroup>();

        public BoltedStaggeredPlate(double Length, double Width, double Thickness, double CornerClipLength, double CornerClipWidth,
            CornerClip CornerClipLocation, HoleTypes HoleType, SlotDirection SlotDirection)
        {
            m_length = Length;
            m_width = Width;
            m_thickness = Thickness;
            m_holeType = HoleType;
            m_slotDirection = SlotDirection;
            m_contourPoints = PlateConstructors.CreateRectangleWithCornerClips(Length, Width, CornerClipLength, CornerClipWidth, CornerClipLocation);
        }

        /// <summary>
        /// A group without a value adds no bolts.
        /// </summary>
        public void AssignUniformBoltsGroup(BoltGroupInfo? BoltsInfo)
        {
            AddBolts(BoltsInfo, false);
        }

        public void AssignStaggeredBoltsGroup(BoltGroupInfo? BoltsInfo)
        {
            AddBolts(BoltsInfo, true);
        }

        private void AddBolts(BoltGroupInfo? BoltsInfo, bool Staggered)
        {
            if (!BoltsInfo.HasValue)
                return;
            BoltGroupInfo info = BoltsInfo.Value;
            var positions = new List<xyz>();
            for (int row = 0; row < info.RowCount; row++)
                for (int column = 0; column < info.ColumnCount; column++)
                    if (!Staggered || (row + column) % 2 == 0)
                        positions.Add(info.InsertionPoint + new xyz(column * info.HorizontalSpacing, row * info.VerticalSpacing));
            m_bolts.Add(new BoltsGroup(info.InsertionPoint, positions.ToArray(), info.Diameter, info.BoltLength));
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

        public xyz[] ContourPoints
        {
            get { return m_contourPoints; }
        }

        public BoltsGroup[] Bolts
        {
            get { return m_bolts.ToArray(); }
        }
    }
}
