/*
 * Writes a directly welded column splice's input data into a report in two sections. The first
 * holds one image, shown every time, and a subsection with no rows; the second lists the column
 * rows. Each column row is written only when the connection's IsActive check for its own index
 * passes, and every TitleBegin is matched by a TitleEnd.
 */
using General.Core;

using ConnectionDesignFramework.LanguageStrings;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;

using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using LanguageReport = ASConnectionDesign.LanguageStrings.LanguageReport;


namespace ASConnectionDesignVM.Connections
{
    public class DirectlyWeldedColumnSplice_Report : IConnectionDataReport
    {
        private readonly DirectlyWeldedColumnSplice mConnection;
        private readonly DirectlyWeldedColumnSpliceJoint mJoint;

        public DirectlyWeldedColumnSplice_Report(DirectlyWeldedColumnSplice Connection, DirectlyWeldedColumnSpliceJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);

            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            // No visibility predicate is checked, so every report of this kind includes this
            // image.
            Reporter.Bitmap(string.Empty, "CnxDirectlyWeldedCS.bmp");
            Reporter.TitleEnd();
            // Nothing is written between this begin and its end, so only a heading reaches the
            // reporter.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);
            Reporter.TitleEnd();
            // This call closes the empty-titled group, and the next one closes the first section.
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000005);
            // Indexes 2, 3 and 4 each gate a single row, so a moved row must take its index with
            // it.
            if (mConnection.IsActive(2))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.ColumnSection);
            }

            if (mConnection.IsActive(3))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.ColumnMaterial);
            }

            if (mConnection.IsActive(4))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000029, LanguageReport.Description(mConnection.ColumnFlangePosition));
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
