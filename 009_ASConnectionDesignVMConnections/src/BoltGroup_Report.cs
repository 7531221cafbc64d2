/*
 * Writes a bolt group's input data into a report as three top-level sections, each holding an
 * empty-titled group and then named subsections. Run drives one IDataReporterCallback through
 * nested TitleBegin and TitleEnd calls. Each row is written only when the connection's IsActive
 * check for that row's own integer index passes, and the two images depend on the connection's
 * visibility predicates instead. Every TitleBegin is paired with a TitleEnd before Run returns, so
 * the reporter ends at the nesting depth it started at.
 */
using Bentley.Structural.Units;

using General.Core;

using ConnectionDesignFramework.LanguageStrings;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;

using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using LanguageReport = ASConnectionDesign.LanguageStrings.LanguageReport;


namespace ASConnectionDesignVM.Connections
{
    public class BoltGroup_Report : IConnectionDataReport
    {
        private readonly BoltGroup mConnection;
        private readonly BoltGroupJoint mJoint;

        public BoltGroup_Report(BoltGroup Connection, BoltGroupJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Rows are emitted in a fixed order inside the open title levels, so a new row must go
        /// between the TitleBegin and TitleEnd of the subsection it belongs to. A new subsection
        /// needs both calls, or every later title would nest one level too deep.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);

            // The empty-titled level groups the subsections under the section title; it is closed
            // by the second of the three TitleEnd calls that end this section.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            // The two images are tested separately, not as alternatives, so the subsection may
            // hold none, one or both of them, depending on what the predicates return.
            if (mConnection.BoltGroupVariables_Visible())
            {
                Reporter.Bitmap(string.Empty, "BoltGroupVariables.bmp");
            }
            if (mConnection.StaggeredBoltGroupVariables_Visible())
            {
                Reporter.Bitmap(string.Empty, "StaggeredBoltGroupVariables.bmp");
            }
            Reporter.TitleEnd();
            // Nothing is written between this begin and its end, so the reporter gets a heading
            // with no rows under it.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);
            // Each IsActive index belongs to one row, not to a position: here they run 3, 4, 7, 9
            // with gaps, so a moved row must keep its own index or it would be shown under another
            // row's condition.
            if (mConnection.IsActive(3))
            {
                // Enumerated settings are turned into report text by LanguageReport.Description
                // rather than written raw.
                Reporter.Value(ASStrings.LABEL_SER_0000001F, LanguageReport.Description(mConnection.EdgeType));
            }
            if (mConnection.IsActive(4))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000020, mConnection.IsCorrosionExposed.ToYesNoString());
            }
            if (mConnection.IsActive(7))
            {
                // The two factors are formatted with DataType.NaturalDetailed and are not put
                // through ToUnitSystem, unlike the lengths in the next section.
                Reporter.Value(ASStrings.LABEL_GON_00000025, mConnection.PryingFactor.ToSmartString(DataType.NaturalDetailed));
            }
            if (mConnection.IsActive(9))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000147, mConnection.FrictionCoefficient.ToSmartString(DataType.NaturalDetailed));
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // The second section repeats the title, empty group and subsection nesting of the
            // first, and all of its rows, indexes 10 through 30 without a gap, sit in that one
            // subsection.
            Reporter.TitleBegin(ASStrings.LABEL_GON_00000018);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);

            if (mConnection.IsActive(10))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.Bolt);
            }
            if (mConnection.IsActive(11))
            {
                Reporter.Value(ASStrings.LABEL_GON_00000003, LanguageReport.Description(mConnection.ArrangementType));
            }
            if (mConnection.IsActive(12))
            {
                // The bolt coordinates are passed on as a table.
                Reporter.DataTable(ASStrings.LABEL_GON_00000004, mConnection.BoltsCoordinates);
            }
            if (mConnection.IsActive(13))
            {
                // Counts are plain integers written with ToString, so no unit conversion applies
                // to them.
                Reporter.Value(ASStrings.LABEL_SER_00000128, mConnection.Ncol.ToString());
            }
            if (mConnection.IsActive(14))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000130, mConnection.Nrow.ToString());
            }
            if (mConnection.IsActive(15))
            {
                // Lengths are converted to the unit system before they are formatted, so the same
                // stored value prints in whatever units that conversion selects.
                Reporter.Value(ASStrings.LABEL_GON_00000028, mConnection.Spah.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(16))
            {
                Reporter.Value(ASStrings.LABEL_GON_00000006, mConnection.Spav.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(17))
            {
                Reporter.Value(ASStrings.LABEL_GON_00000007, mConnection.LeH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(18))
            {
                Reporter.Value(ASStrings.LABEL_GON_00000008, mConnection.Lev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(19))
            {
                Reporter.Value(ASStrings.LABEL_GON_00000009, mConnection.Staggered.ToYesNoString());
            }
            if (mConnection.IsActive(20))
            {
                Reporter.Value(ASStrings.LABEL_GON_0000000A, LanguageReport.Description(mConnection.ShearPlanes));
            }
            if (mConnection.IsActive(21))
            {
                // Rows for the first plate, indexes 21 to 25, and for the second plate, 26 to 30,
                // mirror each other field for field. The material is passed to Value with no
                // formatting call here, and the Value overload that takes it decides its text.
                Reporter.Value(ASStrings.LABEL_GON_0000000B, mConnection.PlateMaterial1);
            }
            if (mConnection.IsActive(22))
            {
                Reporter.Value(ASStrings.LABEL_GON_0000000C, mConnection.PlateThickness1.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(23))
            {
                Reporter.Value(ASStrings.LABEL_GON_0000000D, LanguageReport.Description(mConnection.HoleType1));
            }
            if (mConnection.IsActive(24))
            {
                Reporter.Value(ASStrings.LABEL_GON_0000000E, LanguageReport.Description(mConnection.VertSlot1));
            }
            if (mConnection.IsActive(25))
            {
                Reporter.Value(ASStrings.LABEL_GON_00000023, LanguageReport.Description(mConnection.PlateType1));
            }
            if (mConnection.IsActive(26))
            {
                Reporter.Value(ASStrings.LABEL_GON_0000000F, mConnection.PlateMaterial2);
            }
            if (mConnection.IsActive(27))
            {
                Reporter.Value(ASStrings.LABEL_GON_00000010, mConnection.PlateThickness2.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(28))
            {
                Reporter.Value(ASStrings.LABEL_GON_00000011, LanguageReport.Description(mConnection.HoleType2));
            }
            if (mConnection.IsActive(29))
            {
                Reporter.Value(ASStrings.LABEL_GON_00000012, LanguageReport.Description(mConnection.VertSlot2));
            }
            if (mConnection.IsActive(30))
            {
                Reporter.Value(ASStrings.LABEL_GON_00000024, LanguageReport.Description(mConnection.PlateType2));
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();


            // The third section holds three titled subsections inside the empty group, each closed
            // before the next opens; the last two TitleEnd calls close the group and then the
            // section.
            Reporter.TitleBegin(ASStrings.LABEL_GON_00000019);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000003A);
            if (mConnection.IsActive(31))
            {
                Reporter.Value(ASStrings.LABEL_GON_00000013, mConnection.OptimizeBolt.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_GON_00000016);
            if (mConnection.IsActive(32))
            {
                Reporter.Value(ASStrings.LABEL_GON_00000014, mConnection.MinCols.ToString());
            }
            if (mConnection.IsActive(33))
            {
                Reporter.Value(ASStrings.LABEL_GON_00000015, mConnection.MaxCols.ToString());
            }
            Reporter.TitleEnd();
            // The same pair of labels used for the column limits is reused for the row limits, so
            // only the subsection title tells the two pairs apart in the report.
            Reporter.TitleBegin(ASStrings.LABEL_GON_00000017);
            if (mConnection.IsActive(34))
            {
                Reporter.Value(ASStrings.LABEL_GON_00000014, mConnection.MinRows.ToString());
            }
            if (mConnection.IsActive(35))
            {
                Reporter.Value(ASStrings.LABEL_GON_00000015, mConnection.MaxRows.ToString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
