using ConnectionDesignFramework.Reports;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_Report
    {
        /// <summary>
        /// No file gives the rows of this report: it writes the data heading the other GB reports
        /// open with, and no rows under it.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);
            Reporter.TitleEnd();
        }
    }
}
