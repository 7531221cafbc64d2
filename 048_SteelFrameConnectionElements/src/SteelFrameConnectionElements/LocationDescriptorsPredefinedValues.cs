namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Location descriptor codes for elements that belong to no single location (the generic
    /// members of a joint, its stiffeners). They follow the LocationDescriptors codes;
    /// LocationDescriptors.Description has no text for them.
    /// </summary>
    public static class LocationDescriptorsPredefinedValues
    {
        public const int GENERIC_MEMBERS = 79;
        public const int STIFFENERS = 80;
    }

    /// <summary>
    /// Location codes of the seat drawings of a joint; they offset the drawings' command ids. The
    /// side view drawings take code 0, like the joint's main connector.
    /// </summary>
    public static class DxfPositionTypes
    {
        public const int SIDE = ConnectorLocation.MainSide;
    }
}
