namespace NZSConnectionDesign.NZS3404_1997.Design
{
    /// <summary>
    /// Report identifiers of the single-branch tubular joint (OneBranchJointDesign), with the numbers
    /// the two-branch joint passes for the same reports: the equilibrium warning (58), branch 1's
    /// truss axial and moment interaction (capacity 385 at location 71) and branch 1's total weld
    /// interaction (capacity 388 at location 74); and branch 1's location in a Y (40) or an X (49)
    /// connection.
    /// </summary>
    internal enum LanguageDescriptor
    {
        BranchY = 40,
        BranchX = 49,
        LoadsNotInEquilibrium = 58,
        GlobalMemberInteractionLocation = 71,
        GlobalWeldInteractionLocation = 74,
        MemberInteraction = 385,
        Branch1WeldInteraction = 388,
    }
}
