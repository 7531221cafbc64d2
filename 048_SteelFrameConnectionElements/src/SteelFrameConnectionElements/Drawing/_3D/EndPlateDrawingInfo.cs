/*
 * Immutable value holding the end plate's geometry and placement for the 3D drawing.
 * EndPlateConnectorDraw3D uses Thickness, Length and Width to size the plate and position its
 * bolts and welds. FullDepthEndPlate selects between the two bolt-placement formulas and the two
 * beam-side weld forms. FlushExtensionDistance and InnerTopBoltBeamFlangeDistance are used only in
 * the full-depth bolt formula.
 */
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing._3D
{
    internal struct EndPlateDrawingInfo
    {
        double m_thickness;
        /// <summary>
        /// The plate is drawn centred on y = 0, so it spans -Length/2..Length/2.
        /// </summary>
        double m_length;
        double m_width;
        double m_LeH;
        double m_LeV;

        /// <summary>
        /// This is subtracted from the top edge when locating the bolt rows on a full-depth plate.
        /// </summary>
        double m_flushExtensionDistance;

        ConnectionPosition m_posOfConnection;

        double m_distTopEdge;

        /// <summary>
        /// When true, bolts are placed from the top edge and the beam-side welds follow the full
        /// I-section. When false, the bolt rows are centred and only a web weld is drawn.
        /// </summary>
        bool m_fullDepthEndPlate;

        /// <summary>
        /// In the full-depth bolt formula, this distance sits between the flush extension and the
        /// top bolt row.
        /// </summary>
        double m_innerTopBoltBeamFlangeDistance;

        string m_description;

        public EndPlateDrawingInfo(
            double thickness,
            double length,
            double width,
            double leH,
            double leV,
            double flushExtensionDistance,
            ConnectionPosition posOfConnection,
            double distTopEdge,
            bool fullDepthEndPlate,
            double innerTopBoltBeamFlangeDistance,
            string description
        )
        {
            m_thickness                     = thickness;
            m_length                        = length;
            m_width                         = width;

            m_LeH                           = leH;
            m_LeV                           = leV;

            m_flushExtensionDistance        = flushExtensionDistance;

            m_posOfConnection               = posOfConnection;

            m_distTopEdge                   = distTopEdge;

            m_fullDepthEndPlate             = fullDepthEndPlate;

            m_innerTopBoltBeamFlangeDistance= innerTopBoltBeamFlangeDistance;

            m_description                   = description;
        }

        public double Thickness             => m_thickness;
        public double Length                => m_length;
        public double Width                 => m_width;
        public double LeH                   => m_LeH;
        public double LeV                   => m_LeV;

        public double FlushExtensionDistance=> m_flushExtensionDistance;

        public ConnectionPosition PosOfConnection => m_posOfConnection;

        public double DistTopEdge           => m_distTopEdge;

        public bool FullDepthEndPlate       => m_fullDepthEndPlate;
        
        public double InnerTopBoltBeamFlangeDistance => m_innerTopBoltBeamFlangeDistance;

        public string Description           => m_description;
    }
}
