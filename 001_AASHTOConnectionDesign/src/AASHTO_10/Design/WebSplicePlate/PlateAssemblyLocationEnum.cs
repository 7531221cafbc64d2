namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    /// <summary>
    /// Location numbers of a web splice's plate assemblies, as WebSplicePlateDesign passes them to
    /// each WebPlateDesign (1 the left plate, 2 the right one).
    /// </summary>
    internal static class PlateAssemblyLocationEnum
    {
        public const int Right = 2;
    }
}
