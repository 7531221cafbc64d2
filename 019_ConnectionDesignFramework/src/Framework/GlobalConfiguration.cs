namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Contains Settings used for the Graphical User Interface
    /// </summary>
    public static class GlobalConfiguration
    {
        /// <summary>
        /// Describes if greyscale images is used when saving dxf-files
        /// </summary>
        public static bool GreyScalePrinting { get; set; }

        /// <summary>
        /// Global and static, so changes affect every connection in the process.
        /// </summary>
        public static string ReportImagesFolderPath { get; set; }
    }
}
