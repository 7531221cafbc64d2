/*
 * Holds the dimensions, bolt diameters and yield strength of one angle as a value type for the
 * angle design checks. The constructor takes every value at once. Afterwards only the thickness
 * and the two leg widths can change through setters, while the other seven values stay fixed.
 * Because this is a struct, each copy is independent, so a setter called on one copy leaves the
 * others unchanged.
 */
using MathExtensions;

namespace AISCConnectionDesign.AISC360.Design.Angle
{
    public struct AngleDesignInfo
    {
        /// <summary>
        /// These three fields are not readonly, so their setters can change an instance after
        /// construction. The seven readonly fields below are fixed by the constructor.
        /// </summary>
        private double m_thickness;
        private double m_mainWidth;
        private double m_attachedWidth;
        private readonly double m_length;
        private readonly double m_shearOnlySideAttachedLength;
        private readonly double m_maxAvailableLength;
        private readonly double m_shearOnlySideBoltDiameter;
        private readonly double m_shearTensionSideBoltDiameter;
        private readonly double m_availableDistanceFromFirstLineOfBoltsToAngleLeg;
        private readonly double m_materialFy;

        /// <summary>
        /// The parameter order differs from the field order: mainWidth and attachedWidth come last,
        /// after materialFy, so positional callers must follow this list rather than the field
        /// list. No value is checked, and zero or negative input is stored as given.
        /// </summary>
        public AngleDesignInfo(double thickness, 
            double length, 
            double shearOnlySideAttachedLength, 
            double maxAvailableLength, 
            double shearOnlySideBoltDiameter, 
            double shearTensionSideBoltDiameter, 
            double availableDistanceFromFirstLineOfBoltstoAngleLeg,
            double materialFy,
            double mainWidth,
            double attachedWidth)
        {
            this.m_thickness = thickness;
            this.m_length = length;
            this.m_shearOnlySideAttachedLength = shearOnlySideAttachedLength;
            this.m_maxAvailableLength = maxAvailableLength;
            this.m_shearOnlySideBoltDiameter = shearOnlySideBoltDiameter;
            this.m_shearTensionSideBoltDiameter = shearTensionSideBoltDiameter;
            this.m_availableDistanceFromFirstLineOfBoltsToAngleLeg = availableDistanceFromFirstLineOfBoltstoAngleLeg;
            this.m_materialFy = materialFy;
            this.m_mainWidth = mainWidth;
            this.m_attachedWidth = attachedWidth;
        }

        public double Thickness
        {
            get { return this.m_thickness; }
            set { m_thickness = value; }
        }

        public double MainWidth
        {
            get { return this.m_mainWidth; }
            set { m_mainWidth = value; }
        }

        public double AttachedWidth
        {
            get { return this.m_attachedWidth; }
            set { m_attachedWidth = value; }
        }

        /// <summary>
        /// Length has no setter, unlike Thickness and the widths, so it can only be set through the
        /// constructor.
        /// </summary>
        public double Length
        {
            get { return this.m_length; }
        }

        public double ShearOnlySideAttachedLength
        {
            get { return this.m_shearOnlySideAttachedLength; }
        }

        public double MaxAvailableLength
        {
            get { return this.m_maxAvailableLength; }
        }

        public double ShearOnlySideBoltDiameter
        {
            get { return this.m_shearOnlySideBoltDiameter; }
        }

        public double ShearTensionSideBoltDiameter
        {
            get { return this.m_shearTensionSideBoltDiameter; }
        }

        public double AvailableDistanceFromFirstLineOfBoltsToAngleLeg
        {
            get { return this.m_availableDistanceFromFirstLineOfBoltsToAngleLeg; }
        }

        public double MaterialFy
        {
            get { return this.m_materialFy; }
        }
    }
}
