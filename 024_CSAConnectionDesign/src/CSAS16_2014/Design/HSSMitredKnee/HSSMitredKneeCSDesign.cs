/*
 * Wraps section, material and weld objects in small read-only structs that expose only the values
 * a mitred knee design reads. MemberDesignInfo presents section geometry in the member's bending
 * orientation, swapping depth and width, and using the y-axis moduli when the member is rotated.
 * PlateDesignInfo exposes the plate material strengths, plate type and stiffener flag.
 * WeldDesignInfo exposes the weld's Fexx.
 */
using CSAConnectionDesign.Design;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using System.Diagnostics.Contracts;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Design;

namespace CSAConnectionDesign.CSAS16_2014.Design.HSSMitredKnee {
    /// <summary>
    /// The rotated flag swaps Depth with Width and replaces Sxx and Zxx with Syy and Zyy. Shape,
    /// thickness, area and material values are the same either way.
    /// </summary>
    internal struct MemberDesignInfo {
        private readonly Section m_section;
        private readonly Material m_material;
        private readonly bool m_rotated;

        public MemberDesignInfo(Section section, Material material, bool rotated) {
            m_section = section;
            m_material = material;
            m_rotated = rotated;
        }

        /// <summary>
        /// Example: for a section with depth 203 and width 152, rotated gives Depth 152 and Width
        /// 203.
        /// </summary>
        public double Depth {
            get { return m_rotated ? m_section.Width : m_section.Depth; }
        }

        public double Width {
            get { return m_rotated ? m_section.Depth : m_section.Width; }
        }

        /// <summary>
        /// Derived from wall thickness alone; for example, T = 8 gives 12.
        /// </summary>
        public double ro {
            get { return 1.5 * m_section.T; }
        }

        public SectionShapes Shape {
            get { return m_section.Shape; }
        }

        public double E {
            get { return m_material.E; }
        }

        public double Fy {
            get { return m_material.Fy; }
        }

        public double Fu {
            get { return m_material.Fu; }
        }

        public double Thickness {
            get { return m_section.T; }
        }

        public double Area {
            get { return m_section.Area; }
        }

        public double Sxx {
            get { return m_rotated ? m_section.Syy : m_section.Sxx; }
        }

        public double Zxx {
            get { return m_rotated ? m_section.Zyy : m_section.Zxx; }
        }
    }

    internal struct PlateDesignInfo {
        private readonly bool m_hasStiffenerPlate;
        private readonly Material m_material;
        private readonly PlateComponentType m_plateType;

        public PlateDesignInfo(Material material, PlateComponentType plateType, bool hasStiffenerPlate) {
            m_material = material;
            m_plateType = plateType;
            m_hasStiffenerPlate = hasStiffenerPlate;
        }

        public PlateComponentType PlateType {
            get { return m_plateType; }
        }

        /// <summary>
        /// Yield and ultimate strengths come straight from the plate material.
        /// </summary>
        public double Fyn {
            get { return m_material.Fy; }
        }

        public double Fun {
            get { return m_material.Fu; }
        }

        public bool HasStiffenerPlate {
            get { return m_hasStiffenerPlate; }
        }
    }

    internal struct WeldDesignInfo {
        private readonly Weld m_beamWeld;

        public WeldDesignInfo(Weld weld) {
            m_beamWeld = weld;
        }

        public double Fexx {
            get { return m_beamWeld.Fexx; }
        }
    }
}
