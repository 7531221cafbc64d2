/*
 * Writes the bolt group connection's input data to a report callback as three top-level titled
 * sections: design parameters, bolt properties and bolt optimization. Run walks these sections in
 * a fixed order. It opens each heading with TitleBegin and closes it with a matching TitleEnd, so
 * the callback receives a nested outline. Inside the sections, a value is written only when the
 * connection reports its index as active. The layout pictures are written only when their
 * visibility checks pass.
 */
using CSAConnectionDesign.Connections;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// Replays the connection's data into whatever IDataReporterCallback Run receives; Run changes
    /// no state, so calling it again produces the same report.
    /// </summary>
    public class BoltGroup_Report
        : IConnectionDataReport
    {
        /// <summary>
        /// Source of every reported value and of the IsActive and visibility checks that decide
        /// which entries appear.
        /// </summary>
        private readonly BoltGroup mConnection;
        private readonly BoltGroupJoint mJoint;

        /// <summary>
        /// Keeps both arguments as given with no null check, so a null connection only fails when
        /// Run first reads it.
        /// </summary>
        public BoltGroup_Report(BoltGroup Connection, BoltGroupJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// The callback nests output by the order of TitleBegin and TitleEnd, so each section here
        /// opens and closes the same number of titles; an extra or missing TitleEnd would shift
        /// every later section to the wrong level.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052);//ConnectionDesignParameters

            // Untitled level that holds the Layout, Analysis and Design Options and Considerations
            // groups; the second of the three closing TitleEnd calls below closes it.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);//Layout
            // The two pictures are checked independently: if both checks pass, both are written,
            // and if neither passes, the Layout group has no content.
            if (this.mConnection.BoltGroupVariables_Visible())
                Reporter.Bitmap(string.Empty, "BoltGroupVariables.bmp");
            if (this.mConnection.StaggeredBoltGroupVariables_Visible())
                Reporter.Bitmap(string.Empty, "StaggeredBoltGroupVariables.bmp");
            Reporter.TitleEnd();

            // Opened and closed with nothing in between, so only the heading appears.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000047);//Analysis and Design Options
            Reporter.TitleEnd();

            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000048);//Considerations
            // The enum index is cast to int, the form IsActive takes. The same pattern applies to
            // every check below.
            if (mConnection.IsActive((int)BoltGroup.Index.PryingFactor))
                Reporter.Value(CSAStrings.LABEL_GON_0000001D, mConnection.PryingFactor.ToSmartString(DataType.Real));
            // Enum settings such as the surface class get their text from
            // LanguageReport.Description, while the prying factor above is formatted as a real
            // number with no unit conversion.
            if (mConnection.IsActive((int)BoltGroup.Index.SurfaceConditions))
                Reporter.Value(CSAStrings.LABEL_DEP_00000018, LanguageReport.Description(mConnection.ContactSurfaceClass));
            Reporter.TitleEnd();
            // Closes the untitled level; the next call closes the section title itself.
            Reporter.TitleEnd();
            Reporter.TitleEnd(); //end ConnectionDesignParameters

            Reporter.TitleBegin(CSAStrings.LABEL_GON_00000018);// Bolt Properties

            // Same untitled wrapper as in the first section, so Layout sits at the same depth
            // there and here.
            Reporter.TitleBegin(string.Empty);//PropertyGroups
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);//Layout
            if (mConnection.IsActive((int)BoltGroup.Index.Bolt))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.Bolt);
            if (mConnection.IsActive((int)BoltGroup.Index.ArrangementType))
                Reporter.Value(CSAStrings.LABEL_GON_00000005, LanguageReport.Description(mConnection.ArrangementType));
            if (mConnection.IsActive((int)BoltGroup.Index.BoltsCoordinate))
                Reporter.DataTable(CSAStrings.LABEL_GON_00000006, mConnection.BoltsCoordinates);
            if (mConnection.IsActive((int)BoltGroup.Index.Ncol))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.Ncol.ToString());
            if (mConnection.IsActive((int)BoltGroup.Index.Nrow))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.Nrow.ToString());
            // Lengths pass through ToUnitSystem before ToSmartString, unlike the counts above,
            // which are plain ToString.
            if (mConnection.IsActive((int)BoltGroup.Index.Spah))
                Reporter.Value(CSAStrings.LABEL_GON_0000001E, mConnection.Spah.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BoltGroup.Index.Spav))
                Reporter.Value(CSAStrings.LABEL_GON_00000008, mConnection.Spav.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BoltGroup.Index.LeH))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010D, mConnection.LeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BoltGroup.Index.Lev))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010C, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BoltGroup.Index.Staggered))
                Reporter.Value(CSAStrings.LABEL_GON_00000009, mConnection.Staggered.ToYesNoString());
            if (mConnection.IsActive((int)BoltGroup.Index.ShearPlanes))
                Reporter.Value(CSAStrings.LABEL_GON_0000000A, LanguageReport.Description(mConnection.ShearPlanes));

            // Plate 1 and plate 2 report the same four properties with their own labels, and each
            // field is gated by its own index, so one plate can show fields the other hides.
            if (mConnection.IsActive((int)BoltGroup.Index.PlateMaterial1))
                Reporter.Value(CSAStrings.LABEL_GON_0000000B, mConnection.PlateMaterial1);
            if (mConnection.IsActive((int)BoltGroup.Index.PlateThickness1))
                Reporter.Value(CSAStrings.LABEL_GON_0000000C, mConnection.PlateThickness1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BoltGroup.Index.HoleType1))
                Reporter.Value(CSAStrings.LABEL_GON_0000000D, LanguageReport.Description(mConnection.HoleType1));
            if (mConnection.IsActive((int)BoltGroup.Index.VertSlot1))
                Reporter.Value(CSAStrings.LABEL_GON_0000000E, LanguageReport.Description(mConnection.VertSlot1));

            if (mConnection.IsActive((int)BoltGroup.Index.PlateMaterial2))
                Reporter.Value(CSAStrings.LABEL_GON_0000000F, mConnection.PlateMaterial2);
            if (mConnection.IsActive((int)BoltGroup.Index.PlateThickness2))
                Reporter.Value(CSAStrings.LABEL_GON_00000010, mConnection.PlateThickness2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BoltGroup.Index.HoleType2))
                Reporter.Value(CSAStrings.LABEL_GON_00000011, LanguageReport.Description(mConnection.HoleType2));
            if (mConnection.IsActive((int)BoltGroup.Index.VertSlot2))
                Reporter.Value(CSAStrings.LABEL_GON_00000012, LanguageReport.Description(mConnection.VertSlot2));

            // Closes Layout, then the untitled wrapper, then the Bolt Properties title.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd(); // end Bolt Properties

            Reporter.TitleBegin(CSAStrings.LABEL_GON_00000019);//Bolt Optimization

            Reporter.TitleBegin(string.Empty);//PropertyGroups
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000030);//Bolting
            if (mConnection.IsActive((int)BoltGroup.Index.OptimizeBolt))
                Reporter.Value(CSAStrings.LABEL_GON_00000013, mConnection.OptimizeBolt.ToYesNoString());
            Reporter.TitleEnd();
            // Column limits and row limits sit under separate titles but reuse the same pair of
            // labels, 14 and 15, so only the enclosing title tells a column limit from a row
            // limit.
            Reporter.TitleBegin(CSAStrings.LABEL_GON_00000016);//MinOptimize
            if (mConnection.IsActive((int)BoltGroup.Index.MinCols))
                Reporter.Value(CSAStrings.LABEL_GON_00000014, mConnection.MinCols.ToString());
            if (mConnection.IsActive((int)BoltGroup.Index.MaxCols))
                Reporter.Value(CSAStrings.LABEL_GON_00000015, mConnection.MaxCols.ToString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_GON_00000017);//MaxOptimize
            if (mConnection.IsActive((int)BoltGroup.Index.MinRows))
                Reporter.Value(CSAStrings.LABEL_GON_00000014, mConnection.MinRows.ToString());
            if (mConnection.IsActive((int)BoltGroup.Index.MaxRows))
                Reporter.Value(CSAStrings.LABEL_GON_00000015, mConnection.MaxRows.ToString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // After this close, every title opened in Run has been closed, leaving the callback at
            // the level where Run began.
            Reporter.TitleEnd(); //end of Bolt Optimization 
        }
    }

}
