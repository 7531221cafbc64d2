/*
 * Carries the dimensions and strength of the connector on the opposite side of the connection. It
 * combines plate values (width, length, edge distance, transverse bolt spacing) with
 * support-section values (flange width and thickness, area, depth, Zyy and Fy). Unlike the other
 * design-info structs it holds plain numbers rather than Section or Material objects, so nothing
 * is read through another object and every getter returns a value fixed at construction.
 */
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.FlangePlateCS
{
    public struct OppositeConnectorInfo
    {
        private readonly ConnectionTypes m_connectionType;
        private readonly double m_boltTransverseSpacing;
        private readonly double m_plateWidth;
        /// <summary>
        /// Support flange width is stored apart from PlateWidth, and no relation between the two is
        /// enforced here.
        /// </summary>
        private readonly double m_supportBf;
        private readonly double m_supportTf;
        private readonly double m_supportArea;
        private readonly double m_supportD;
        /// <summary>
        /// Zyy is the only section modulus kept; no strong-axis modulus is available from this
        /// struct.
        /// </summary>
        private readonly double m_supportZyy;
        private readonly double m_supportFy;
        private readonly double m_edgeDistance;
        private readonly double m_plateLength;        

        /// <summary>
        /// Argument order is not field order: plateLength and edgeDistance come right after
        /// plateWidth in the signature but are the last two fields, so callers passing arguments by
        /// position must follow this signature.
        /// </summary>
        public OppositeConnectorInfo(ConnectionTypes connectionType, double boltTransverseSpacing, double plateWidth, double plateLength,
            double edgeDistance, double supportBf, double supportTf, double supportArea, double supportD, double supportZyy, double supportFy)
        {
            this.m_connectionType = connectionType;
            this.m_boltTransverseSpacing = boltTransverseSpacing;
            this.m_plateWidth = plateWidth;
            this.m_plateLength = plateLength;
            this.m_edgeDistance = edgeDistance;
            this.m_supportBf = supportBf;
            this.m_supportTf = supportTf;
            this.m_supportD = supportD;
            this.m_supportArea = supportArea;
            this.m_supportZyy = supportZyy;
            this.m_supportFy = supportFy;            
        }

        /// <summary>
        /// 获取弯矩连接类型。
        /// </summary>
        public ConnectionTypes ConnectionType
        {
            get { return this.m_connectionType; }
        }

        /// <summary>
        /// 获取螺栓线距。沿力作用方向。
        /// </summary>
        public double BoltTransverseSpacing
        {
            get { return this.m_boltTransverseSpacing; }
        }
        
        /// <summary>
        /// 获取板宽。一般为支托翼板宽度。
        /// </summary>
        public double PlateWidth
        {
            get { return this.m_plateWidth; }
        }
        
        /// <summary>
        /// 获取支托翼板宽度。
        /// </summary>
        public double SupportBf
        {
            get { return this.m_supportBf; }
        }

        /// <summary>
        /// 获取支托翼板厚度。
        /// </summary>
        public double SupportTf
        {
            get { return this.m_supportTf; }
        }

        /// <summary>
        /// 获取截面面积。用于承载能力计算。
        /// </summary>
        public double SupportArea
        {
            get { return this.m_supportArea; }
        }

        /// <summary>
        /// 获取截面高度。用于弯矩计算
        /// </summary>
        public double SupportD
        {
            get { return this.m_supportD; }
        }

        /// <summary>
        /// 获取截面模量。弯矩计算使用。
        /// </summary>
        public double SupportZyy
        {
            get { return this.m_supportZyy; }
        }

        /// <summary>
        /// 获取支托翼板的屈服强度。
        /// </summary>
        public double SupportFy
        {
            get { return this.m_supportFy; }
        }

        /// <summary>
        /// 获取边距。纵向边距。
        /// </summary>
        public double EdgeDistance
        {
            get { return this.m_edgeDistance; }
        }

        /// <summary>
        /// 获取板的长度。
        /// </summary>
        public double PlateLength
        {
            get { return this.m_plateLength; }
        }
    }
}
