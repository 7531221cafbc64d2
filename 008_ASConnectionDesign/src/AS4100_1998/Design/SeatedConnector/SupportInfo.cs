/*
 * Describes the support a seated connection attaches to: a rectangular hollow section or an I-type
 * section, connected at its web or at a flange, possibly inverted. The thickness and width getters
 * pick the connected element in a fixed order, with the HSS test first, then the web flag, then
 * orientation. The root getters follow the same top and bottom swap under inversion that BeamInfo
 * uses.
 */
using ConnectionDesignFramework.Database;
using MathEx = MathExtensions.MathEx;

namespace ASConnectionDesign.AS4100_1998.Design.SeatedConnector
{
    public struct SupportInfo
    {
        private readonly Material m_material;
        private readonly Section m_section;
        private readonly bool m_invertedOrientation;
        private readonly bool m_connectedAtWeb;

        public SupportInfo(Material material, Section section, bool invertedOrientation, bool connectedAtWeb)
        {
            m_material = material;
            m_section = section;
            m_invertedOrientation = invertedOrientation;
            m_connectedAtWeb = connectedAtWeb;
        }

        public double ConnectedThickness
        {
            get
            {
                // The shape test runs first, so an HSS_RECT returns its wall T whatever
                // connectedAtWeb says; the web and orientation choices apply only to other shapes.
                if (m_section.Shape == SectionShapes.HSS_RECT)
                    return m_section.T;
                if (m_connectedAtWeb)
                    return m_section.tw;
                // For a flange connection, the top flange is used unless the section is inverted,
                // in which case the bottom flange faces the connection.
                if (!m_invertedOrientation)
                    return m_section.tfTop;
                return m_section.tfBot;
            }
        }

        public double ConnectedWidth
        {
            get
            {
                if (m_section.Shape == SectionShapes.HSS_RECT)
                    return HssSectionConnectedWidth();
                return ISectionConnectedWidth();
            }
        }

        /// <summary>
        /// For an HSS, the width is b unless connected at the web, where a is used instead.
        /// </summary>
        private double HssSectionConnectedWidth()
        {
            if (!m_connectedAtWeb)
            {
                return m_section.b;
            }
            return m_section.a;
        }

        private double ISectionConnectedWidth()
        {
            if (!m_connectedAtWeb)
            {
                if (!m_invertedOrientation)
                {
                    return m_section.bfTop;
                }
                return m_section.bfBot;
            }
            // For a web connection, the width is the clear height between the flanges: d 400 with
            // 12 mm flanges gives 376. Subtracting both flanges makes orientation irrelevant here.
            return m_section.d - m_section.tfTop - m_section.tfBot;
        }

        public double Depth 
        {
            get 
            {
                return m_section.d;
            }
        }

        public bool IsConnectedAtWeb 
        { 
            get { return m_connectedAtWeb; } 
        }

        public double HssT 
        { 
            get 
            {
                return m_section.T; 
            } 
        }

        public bool IsHss
        {
            get
            {
                return m_section.Shape == SectionShapes.HSS_RECT;
            }
        }

        public double Fy 
        {
            get 
            {
                return m_material.Fy; 
            } 
        }

        public double Fu 
        { 
            get 
            { 
                return m_material.Fu;   
            } 
        }

        /// <summary>
        /// This is k minus the flange thickness on the side that is on top as placed, floored at
        /// zero, so a k smaller than tf yields 0.
        /// </summary>
        public double rbTop
        {
            get
            {
                if (m_invertedOrientation)
                {
                    return System.Math.Max(m_section.kBot - m_section.tfBot, 0);
                }
                return System.Math.Max(m_section.kTop - m_section.tfTop, 0);
            }
        }

        public double rbBot
        {
            get
            {
                if (m_invertedOrientation)
                {
                    return System.Math.Max(m_section.kTop - m_section.tfTop, 0);
                }
                return System.Math.Max(m_section.kBot - m_section.tfBot, 0);
            }
        }

        /// <summary>
        /// An HSS returns false before the k-based test is reached; other shapes count as built up
        /// only when both floored root values fall below MathEx.ZERO.
        /// </summary>
        public bool IsBuiltUp
        {
            get
            {
                if (m_section.Shape == SectionShapes.HSS_RECT)
                    return false;
                return rbBot < MathEx.ZERO && rbTop < MathEx.ZERO;
            }
        }

        public double ClearDepth
        {
            get
            {
                return m_section.d - m_section.kTop - m_section.kBot;
            }
        }
    }      
}
