namespace AISCConnectionDesign.AISC360.DesignCode
{
    /// <summary>
    /// Represent the Strength levels for the design of members and connections defined in ASCE 41-13
    /// </summary>
    /// 
    /// S1: Immediate occupancy (I-1) -  innediately after the earthquake 
    /// IVP: Immediate occupancy with Vertical Prop (I-2) - Only in case of having proppings
    /// S2: Life Safety (LS-3) - and operational (B)
    /// S3: Collapse Prevention (CP-5)
    /// 
    /// This information defines the level of ductility that the frame can developed according NSR-10 --> AISC-341.
    /// In conclussion:
    /// 
    /// - IO: No seismic design
    /// - LS: OMF (Ordinary Moment Frame)
    /// - CP: IMF (Intermediate Moment Frame) and SMF (Special Moment Frames)


    public enum StrengthLevel { A, B, C }/*S1 = I-1, IVP = I-2, S2 = LS-3 and B, S3 = CP and C*/
}
