namespace CSAConnectionDesign.CSAS16_2014.Design
{
    using System;
    using global::ConnectionDesignFramework.Database;
    using global::ConnectionDesignFramework.Design;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Design;

    /// <summary>
    /// Stores information about the shear support used in shear support design process.
    /// </summary>
    public struct ShearSupportDesignInfo
    {
        /// <summary>
        /// Material and I-shape values come from this field, while HSS dimensions and the
        /// hollow-section tests come from the section field, so the two sources must describe the
        /// same member.
        /// </summary>
        private readonly SupportIDesignInfo m_supportI;
        private readonly Section m_section;
        private HoleTypes m_holeType;
        private SlotDirection m_slotDirection;
        private double m_leV;
        private readonly double m_connectedThickness;

        public ShearSupportDesignInfo(SupportIDesignInfo supportI, Section section, HoleTypes holeType, SlotDirection slotDirection, double leV, double connectedThickness)
        {
            m_supportI = supportI;
            m_section = section;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_leV = leV;
            m_connectedThickness = connectedThickness;
        }

        /// <summary>
        /// True only for circular or rectangular HSS shapes.
        /// </summary>
        public bool IsHollowSection
        {
            get { return m_section.Shape == SectionShapes.HSS_CIRC || m_section.Shape == SectionShapes.HSS_RECT; }
        }

        /// <summary>
        /// Gets the shear support HSS thickness
        /// </summary>
        public double HSSThickness
        {
            get
            {
                // Only valid for hollow sections; any other shape throws, so callers should test
                // IsHollowSection first.
                if (m_section.Shape == SectionShapes.HSS_RECT || m_section.Shape == SectionShapes.HSS_CIRC)  return m_section.T;
                else throw new Exception();
            }
        }

        /// <summary>
        /// Gets the shear support HSS Diameter
        /// </summary>
        public double HSSDiameter
        {
            get
            {
                // Valid only for circular HSS; a rectangular HSS also throws here.
                if (m_section.Shape != SectionShapes.HSS_CIRC) throw new Exception();
                return m_section.d;
            }
        }

        /// <summary>
        /// Gets the shear support HSS Dimension a
        /// </summary>
        public double HSSRectA
        {
            get
            {
                // Valid only for rectangular HSS; a circular HSS throws.
                if (m_section.Shape != SectionShapes.HSS_RECT) throw new Exception();
                return m_section.a;
            }
        }

        /// <summary>
        /// Gets the shear support HSS Dimension b
        /// </summary>
        public double HSSRectB
        {
            get
            {
                if (m_section.Shape != SectionShapes.HSS_RECT) throw new Exception();
                return m_section.b;
            }
        }


        /// <summary>
        /// Gets the shear support strong axis section modulus
        /// </summary>
        public double Sxx
        {
            get { return m_section.Sxx; }
        }

        /// <summary>
        /// Gets the shear support weak axis section modulus
        /// </summary>
        public double Syy
        {
            get { return m_section.Syy; }
        }

        /// <summary>
        /// Gets the shear support section area
        /// </summary>
        public double Area
        {
            get { return m_section.Area; }
        }

        /// <summary>
        /// Gets the hole type on the shear Support
        /// </summary>
        public HoleTypes HoleType
        {
            get { return m_holeType; }
        }

        /// <summary>
        /// Gets the Slot direction
        /// </summary>
        public SlotDirection SlotDirection
        {
            get { return m_slotDirection; }
        }

        /// <summary>
        /// Gets the shear support CSA Shape
        /// </summary>
        public SectionShapes Shape
        {
            // Taken from the support info rather than the section, so it can differ from the shape
            // that IsHollowSection tests.
            get { return m_supportI.Shape; }
        }

        /// <summary>
        /// Young Modulus
        /// </summary>
        public double E
        {
            get { return m_supportI.E; }
        }

        /// <summary>
        /// Yield Strength
        /// </summary>
        public double Fy
        {
            get { return m_supportI.Fy; }
        }

        /// <summary>
        /// Ultimate Strength
        /// </summary>
        public double Fu
        {
            get { return m_supportI.Fu; }
        }

        /// <summary>
        /// Gets the shear support web thickness
        /// </summary>
        public double tw
        {
            get { return m_supportI.tw; }
        }

        /// <summary>
        /// Gets the shear support top flange width
        /// </summary>
        public double bfTop
        {
            get { return m_supportI.bfTop; }
        }

        /// <summary>
        /// Gets the shear support bottom flange width
        /// </summary>
        public double bfBot
        {
            get { return m_supportI.bfBot; }
        }

        /// <summary>
        /// Gets the shear support top flange thickness
        /// </summary>
        public double tfTop
        {
            get { return m_supportI.tfTop; }
        }

        /// <summary>
        /// Gets the shear support bottom flange thickness
        /// </summary>
        public double tfBot
        {
            get { return m_supportI.tfBot; }
        }

        /// <summary>
        /// Gets the shear support k distance on the top
        /// </summary>
        public double kTop
        {
            get { return m_supportI.kTop; }
        }

        /// <summary>
        /// Gets the shear support k distance on the bottom
        /// </summary>
        public double kBot
        {
            get { return m_supportI.kBot; }
        }

        /// <summary>
        /// Gets the shear support depth without the root distance
        /// </summary>
        public double D
        {
            get { return m_supportI.D; }
        }

        /// <summary>
        /// Gets the shear support whole depth
        /// </summary>
        public double T
        {
            get { return m_supportI.T; }
        }

        /// <summary>
        /// Gets the shear support Lev in vertical direction
        /// </summary>
        public double leV
        {
            get { return m_leV; }
        }

        /// <summary>
        /// Gets the support width for the designs
        /// </summary>
        public double Width
        {
            get
            {
                // Rectangular HSS uses the section width; every other shape, circular HSS
                // included, falls back to the bottom flange width.
                if (m_section.Shape == SectionShapes.HSS_RECT)
                    return m_section.Width;
                else
                    return m_supportI.bfBot;
            }
        }

        /// <summary>
        /// Gets the support depth for the designs
        /// </summary>
        public double Depth
        {
            get
            {
                // Rectangular HSS uses the section depth; every other shape falls back to the
                // support info D.
                if (m_section.Shape == SectionShapes.HSS_RECT)
                    return m_section.Depth;
                else
                    return m_supportI.D;
            }
        }

        /// <summary>
        /// Gets if the support is built-up
        /// </summary>
        public bool IsBuiltUp
        {
            get
            {
                // A rectangular HSS is never built-up. For other shapes, a root radius below the
                // length tolerance counts as built-up, since a rolled shape carries a fillet
                // radius.
                if (m_section.Shape == SectionShapes.HSS_RECT)
                    return false;
                else
                    return m_section.r < DesignTolerances.Length;
            }
        }

        /// <summary>
        /// Gets the connected elements thickness
        /// </summary>
        public double ConnectedThickness
        {
            get { return m_connectedThickness; }
        }
    }
}
