using System;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A shearStud zone associated to curve member. 
    /// </summary>
    public interface IIsmShearStudZone : IIsmSubObject
    {
        /// <summary>
        /// The shear stud zone index in curve member. 
        /// </summary>
        int Index
        { get; }

        /// <summary>
        /// The curve member in which this shear stud zone group applies.
        /// </summary>
        IIsmCurveMember Member
        { get; }

        /// <summary>
        /// The number of shear studs along the direction of curve member.
        /// </summary> 
        int? StudCount
        { get; set; }

        /// <summary>
        /// The shear stud diameter.
        /// </summary> 
        double? StudDiameter
        { get; set; }
        
        /// <summary>
        /// The shear stud length.
        /// </summary> 
        double? StudLength
        { get; set; }

        /// <summary>
        /// The shear stud tensile strength.
        /// </summary> 
        double? StudTensileStrength
        { get; set; }

        /// <summary>
        /// The effective zone length along the curve member where the shear stud group will be installed.
        /// </summary> 
        double? ZoneLength
        { get; set; }
    }
}
