/*
 * Bundles the values an optimization pass can vary for a flange-plate connection: the top and
 * bottom plate thicknesses, four weld sizes split by flange (top or bottom) and by side (beam or
 * support), and the number of beam bolt rows. Each value is set once through the constructor and
 * only read afterwards, so trying a different candidate means building a new instance.
 */
namespace AISCConnectionDesign.AISC360.Design.FlangePlate
{
    /// <summary>
    /// 用于支持优化计算的设计输入的数据介质类。
    /// </summary>
    public struct OptimizableDesignInfo
    {
        /// <summary>
        /// Thicknesses are doubles while weld sizes and the bolt row count are integers, so a weld
        /// size here cannot carry a fractional value.
        /// </summary>
        private readonly double m_topPlateThickness;
        private readonly double m_bottomPlateThickness;
        private readonly int m_topWeldDBeam;
        private readonly int m_bottomWeldDBeam;
        /// <summary>
        /// The DSupport pair is kept apart from the DBeam pair above, so each of the four welds can
        /// take its own size.
        /// </summary>
        private readonly int m_topWeldDSupport;
        private readonly int m_bottomWeldDSupport;
        private readonly int m_beamBoltRows;

        /// <summary>
        /// Arguments are stored in the order they are passed and nothing is validated, so a zero or
        /// negative bolt row count or weld size is accepted as is.
        /// </summary>
        public OptimizableDesignInfo(double topPlateTp, double bottomPlateTp, int topWeldDBeam, int bottomWeldDBeam,
            int topWeldDSupport, int bottomWeldDSupport, int beamBoltRows)
        {
            this.m_topPlateThickness = topPlateTp;
            this.m_bottomPlateThickness = bottomPlateTp;
            this.m_topWeldDBeam =topWeldDBeam;
            this.m_bottomWeldDBeam = bottomWeldDBeam;
            this.m_topWeldDSupport = topWeldDSupport;
            this.m_bottomWeldDSupport = bottomWeldDSupport;
            this.m_beamBoltRows = beamBoltRows;

        }

        /// <summary>
        /// 获取顶部板件厚度。
        /// </summary>
        public double TopPlateThickness
        {
            get { return this.m_topPlateThickness; }
        }

        /// <summary>
        /// 获取底部板件厚度。
        /// </summary>
        public double BottomPlateThickness
        {
            get { return this.m_bottomPlateThickness; }
        }

        /// <summary>
        /// 获取顶部焊肉尺寸。
        /// </summary>
        public int TopWeldDBeam
        {
            get { return this.m_topWeldDBeam; }
        }

        /// <summary>
        /// 获取底部焊肉尺寸。
        /// </summary>
        public int BottomWeldDBeam
        {
            get { return this.m_bottomWeldDBeam; }
        }

        /// <summary>
        /// 获取顶部焊肉尺寸。
        /// </summary>
        public int TopWeldDSupport
        {
            get { return this.m_topWeldDSupport; }
        }

        /// <summary>
        /// 获取底部焊肉尺寸。
        /// </summary>
        public int BottomWeldDSupport
        {
            get { return this.m_bottomWeldDSupport; }
        }

        /// <summary>
        /// 获取螺栓行数。
        /// </summary>
        public int BeamBoltRows
        {
            get { return this.m_beamBoltRows; }
        }
    }
}
