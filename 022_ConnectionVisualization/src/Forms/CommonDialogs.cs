namespace ConnectionVisualization.Forms
{
    /// <summary>
    /// The common file dialogs of the connection pad.
    /// </summary>
    internal static class CommonDialogs
    {
        /// <summary>
        /// Asks where to save: FileName gives the proposed name and gets the chosen one. False when
        /// the dialog is cancelled.
        /// </summary>
        public static bool Save(string Filter, string DefaultExt, ref string FileName)
        {
            var dlg = new Microsoft.Win32.SaveFileDialog();
            dlg.FileName = FileName;
            dlg.DefaultExt = DefaultExt;
            dlg.Filter = Filter;
            if (dlg.ShowDialog() != true)
                return false;
            FileName = dlg.FileName;
            return true;
        }
    }
}
