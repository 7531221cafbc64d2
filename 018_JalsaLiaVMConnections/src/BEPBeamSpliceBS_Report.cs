/*
 * Writes the report for an end-plate beam splice connection by calling an IDataReporterCallback in
 * one fixed order. It has three top-level sections: the splice images, the connection and beam
 * data, and the bolt and end-plate detail. Each value row from the connection is written only when
 * `mConnection.IsActive(n)` is true for that row's index. Plate width, Fy and Fu come from the
 * joint instead and are always written. Every `TitleBegin` is matched by a `TitleEnd`, so the
 * reporter sees a properly nested tree.
 */
namespace JalsaLiaVM.Connections
{
    using JalsaLia.Connections;
    using JalsaLia.LanguageStrings;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Reports;
    using General.Core;

    /// <summary>
    /// Holds a connection and its joint for one report, and only reads from them. All output is
    /// produced by `Run`.
    /// </summary>
    public class BEPBeamSpliceBS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the user inputs, the image-visibility predicates and the `IsActive` gates that
        /// decide which rows appear.
        /// </summary>
        private readonly JalsaLia.Connections.BEPBeamSpliceBS mConnection;
        /// <summary>
        /// Source of the values computed for the joint (plate width, Fy, Fu). They are read as bare
        /// numbers and wrapped in unit quantities in `Run`.
        /// </summary>
        private readonly BEPlateBeamSpliceJoint mJoint;

        /// <summary>
        /// Stores both references without checking them. A null connection makes `Run` throw at the
        /// first visibility call, and a null joint throws at the plate-width row.
        /// </summary>
        public BEPBeamSpliceBS_Report(JalsaLia.Connections.BEPBeamSpliceBS Connection, BEPlateBeamSpliceJoint Joint)
        {
            this.mConnection = Connection;
            this.mJoint = Joint;
        }

        /// <summary>
        /// Emits the whole report in one pass. Moving a `TitleBegin` or `TitleEnd` call changes
        /// which heading the rows below it fall under, and leaving one unmatched breaks the nesting
        /// for everything that follows.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Section #1: Graphical views
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004B);
            // An empty title adds an unnamed nesting level between the section heading and its
            // subsections. Sections 2 and 3 repeat this pattern.
            Reporter.TitleBegin(string.Empty);
            // Subsection that holds the images. It is closed only after all the image checks.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);
            #region Images

            // Each predicate is checked on its own, not as an else-if chain. The report can
            // therefore show no image, one image or several, depending on how many predicates are
            // true.
            if (mConnection.cnxExtEPlateBSMEPSpliceFlush_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxExtEPlateBSMEPSpliceFlush.bmp");
            }

            if (mConnection.cnxExtEPlateBSMEPSpliceOneWay_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxExtEPlateBSMEPSpliceOneWay.bmp");
            }

            if (mConnection.cnxExtEPlateBSMEPSpliceBothWays_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxExtEPlateBSMEPSpliceBothWays.bmp");
            }

            if (mConnection.cnxMEPHaunchedBSMEPSpliceFlush_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxMEPHaunchedBSMEPSpliceFlush.bmp");
            }

            if (mConnection.cnxMEPHaunchedBSMEPSpliceOneWay_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxMEPHaunchedBSMEPSpliceOneWay.bmp");
            }
            
            if (mConnection.cnxMEPHaunchedBSMEPSpliceBothWays_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxMEPHaunchedBSMEPSpliceBothWays.bmp");
            }

            // The six checks below repeat the flush, one-way and both-ways variants for the
            // extended and haunched plates in their 4Col form, each with its own bitmap file.
            if (mConnection.cnxExtEPlateBSMEPSpliceFlush4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxExtEPlateBSMEPSpliceFlush4Col.bmp");
            }

            if (mConnection.cnxExtEPlateBSMEPSpliceOneWay4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxExtEPlateBSMEPSpliceOneWay4Col.bmp");
            }

            if (mConnection.cnxExtEPlateBSMEPSpliceBothWays4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxExtEPlateBSMEPSpliceBothWays4Col.bmp");
            }

            if (mConnection.cnxMEPHaunchedBSMEPSpliceFlush4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxMEPHaunchedBSMEPSpliceFlush4Col.bmp");
            }

            if (mConnection.cnxMEPHaunchedBSMEPSpliceOneWay4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxMEPHaunchedBSMEPSpliceOneWay4Col.bmp");
            }

            if (mConnection.cnxMEPHaunchedBSMEPSpliceBothWays4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxMEPHaunchedBSMEPSpliceBothWays4Col.bmp");
            }
            #endregion
            // Closes the images subsection opened with `LABEL_SCR_00000042`.
            Reporter.TitleEnd();
            // Each of these three headings is opened and closed at once, so it appears in the
            // output with no rows under it.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003C);
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003E);
            Reporter.TitleEnd();
            // These two calls close the unnamed level and then the Section 1 title, in reverse
            // order of opening.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // -------Section #2: Beam-Splice-BS Data-------------------
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004C);
            // Unnamed level for Section 2, closed again at the first of the two `TitleEnd` calls
            // after the haunch block.
            Reporter.TitleBegin(string.Empty);
            
            // ------------ Connection Data -------------------
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003F);
            // `IsActive` takes a fixed index for each row. The indices run from 4 to 52 in report
            // order, each used once, so adding a row means choosing an index the connection
            // understands.
            if (this.mConnection.IsActive(4)) Reporter.Value(BSStrings.LABEL_SCR_0000000F, this.mConnection.SlopeAngle.ToSmartString());
            Reporter.TitleEnd();

            // ---------Connected Beam Section Properties
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000002);
            // Enum-like inputs are shown through `Description()`, and the beam section and
            // material strings are passed as they are.
            if (this.mConnection.IsActive(5)) Reporter.Value(BSStrings.LABEL_SCR_00000010, this.mConnection.BeamType.Description());
            if (this.mConnection.IsActive(6)) Reporter.Value(BSStrings.LABEL_SCR_00000011, this.mConnection.BeamSection);
            if (this.mConnection.IsActive(7)) Reporter.Value(BSStrings.LABEL_SCR_00000012, this.mConnection.BeamPlateMaterial);
            // The boolean is written as a yes/no string, not as a C# `true`/`false`.
            if (this.mConnection.IsActive(8)) Reporter.Value(BSStrings.LABEL_SCR_00000013, this.mConnection.IncludeMiniHaunch.ToYesNoString());
            Reporter.TitleEnd();

            // ---------Mini-Haunch Dim.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000040);
            // Lengths go through `ToUnitSystem()` before `ToSmartString()`, so they are shown in
            // the active unit system. The same holds for every length row below.
            if (this.mConnection.IsActive(9)) Reporter.Value(BSStrings.LABEL_SCR_00000014, this.mConnection.MiniHaunchSection);
            if (this.mConnection.IsActive(10)) Reporter.Value(BSStrings.LABEL_SCR_00000015, this.mConnection.MiniHaunchInitialDepth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(11)) Reporter.Value(BSStrings.LABEL_SCR_00000016, this.mConnection.MiniHaunchLength.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // ---------Taper Dimensions - Haunches   
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000041);
            // The haunch block reuses the mini-haunch labels `…14`, `…15` and `…16` for section,
            // initial depth and length. Only final depth has its own label (`…17`), so both blocks
            // read alike.
            if (this.mConnection.IsActive(12)) Reporter.Value(BSStrings.LABEL_SCR_00000014, this.mConnection.HaunchSection);
            if (this.mConnection.IsActive(13)) Reporter.Value(BSStrings.LABEL_SCR_00000015, this.mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(14)) Reporter.Value(BSStrings.LABEL_SCR_00000017, this.mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(15)) Reporter.Value(BSStrings.LABEL_SCR_00000016, this.mConnection.HaunchLength.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // Closes the unnamed level and then the Section 2 title.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Section #3: Bolt-End Plate Detail Data
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004D);
            Reporter.TitleBegin(string.Empty);

            // -----------BEPLot Properties
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);
            // This subsection reuses `LABEL_SCR_00000042`, the same heading as the images
            // subsection in Section 1.
            if (this.mConnection.IsActive(16)) Reporter.Value(BSStrings.LABEL_SCR_00000018, this.mConnection.BEPlateType.Description());

            // width is computed
            Reporter.Value(BSStrings.LABEL_SCR_0000004F, Bentley.Structural.Units.Quantity.FromSample(mJoint.PlateWidth, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            
            // Plate thickness and material are gated inputs, and they sit between the two ungated
            // joint rows.
            if (this.mConnection.IsActive(17)) Reporter.Value(BSStrings.LABEL_SCR_00000019, this.mConnection.Tp.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(18)) Reporter.Value(BSStrings.LABEL_SCR_0000001A, this.mConnection.EndplateMaterial);
            // Fy and Fu follow the same pattern as the width, with "0 kg mm-2" as the sample unit.
            // Both are always written, whatever `IsActive` returns.
            Reporter.Value(BSStrings.LABEL_SCR_00000050, Bentley.Structural.Units.Quantity.FromSample(mJoint.Fy, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 kg mm-2")).ToUnitSystem().ToSmartString());
            Reporter.Value(BSStrings.LABEL_SCR_00000051, Bentley.Structural.Units.Quantity.FromSample(mJoint.Fu, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 kg mm-2")).ToUnitSystem().ToSmartString());
            // Flush extension distance closes the plate block and is gated by index 19, like the
            // other inputs.
            if (this.mConnection.IsActive(19)) Reporter.Value(BSStrings.LABEL_SCR_0000001B, this.mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // -----------BEPLot Properties - Welds
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000043);
            // Weld rows come in groups per location: weld type through `Description()`, weld name
            // as a raw string, and size converted to units. The web shear weld has no type row.
            if (this.mConnection.IsActive(20)) Reporter.Value(BSStrings.LABEL_SCR_0000011E, this.mConnection.BeamTopFlangeWeldType.Description());
            if (this.mConnection.IsActive(21)) Reporter.Value(BSStrings.LABEL_SCR_0000011F, this.mConnection.BeamTopFlangeWeld);
            if (this.mConnection.IsActive(22)) Reporter.Value(BSStrings.LABEL_SCR_00000120, this.mConnection.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(23)) Reporter.Value(BSStrings.LABEL_SCR_00000121, this.mConnection.BeamBottomFlangeWeldType.Description());
            if (this.mConnection.IsActive(24)) Reporter.Value(BSStrings.LABEL_SCR_00000122, this.mConnection.BeamBottomFlangeWeld);
            if (this.mConnection.IsActive(25)) Reporter.Value(BSStrings.LABEL_SCR_00000123, this.mConnection.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(26)) Reporter.Value(BSStrings.LABEL_SCR_00000022, this.mConnection.WebShearWeld);
            if (this.mConnection.IsActive(27)) Reporter.Value(BSStrings.LABEL_SCR_00000023, this.mConnection.WebShearWeldSize.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(28)) Reporter.Value(BSStrings.LABEL_SCR_00000024, this.mConnection.HaunchFlangeWeldType.Description());
            if (this.mConnection.IsActive(29)) Reporter.Value(BSStrings.LABEL_SCR_00000025, this.mConnection.HaunchFlangeWeld);
            if (this.mConnection.IsActive(30)) Reporter.Value(BSStrings.LABEL_SCR_00000026, this.mConnection.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(31)) Reporter.Value(BSStrings.LABEL_SCR_00000027, this.mConnection.HaunchToBeamWeld);
            if (this.mConnection.IsActive(32)) Reporter.Value(BSStrings.LABEL_SCR_00000028, this.mConnection.HaunchToBeamWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // -----------BoltDetails
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000044);
            // The bolt is written as a raw string, and the column count is written further down as
            // a plain integer with no unit conversion.
            if (this.mConnection.IsActive(33)) Reporter.Value(BSStrings.LABEL_JOA_00000001, this.mConnection.Bolt);
            if (this.mConnection.IsActive(34)) Reporter.Value(BSStrings.LABEL_MAR_00000001, this.mConnection.BoltColumns.ToString());
            // `SpaH2` and `SpaH` are separate inputs with separate labels and are both shown when
            // active.
            if (this.mConnection.IsActive(35)) Reporter.Value(BSStrings.LABEL_MAR_00000002, this.mConnection.SpaH2.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(36)) Reporter.Value(BSStrings.LABEL_SCR_0000002A, this.mConnection.EndPlateBoltsBoltHT.Description());
            if (this.mConnection.IsActive(37)) Reporter.Value(BSStrings.LABEL_SCR_0000002B, this.mConnection.EndPlateBoltsBoltVertSlot.Description());
            if (this.mConnection.IsActive(38)) Reporter.Value(BSStrings.LABEL_SCR_0000002C, this.mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(39)) Reporter.Value(BSStrings.LABEL_SCR_0000002D, this.mConnection.Lev.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(40)) Reporter.Value(BSStrings.LABEL_SCR_0000002E, this.mConnection.Leh.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // -----------Bolt Group - Outer Top Bolt Row
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000045);
            if (this.mConnection.IsActive(41)) Reporter.Value(BSStrings.LABEL_SCR_0000002F, this.mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // -----------Bolt Group - Inner Top Bolt Row
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000046);
            // Row counts in the bolt-group blocks use `ToString()` without units. Distances and
            // vertical spacings are converted like the other lengths.
            if (this.mConnection.IsActive(42)) Reporter.Value(BSStrings.LABEL_SCR_00000030, this.mConnection.InnerTopBoltRow.ToString());
            if (this.mConnection.IsActive(43)) Reporter.Value(BSStrings.LABEL_SCR_00000031, this.mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            // This row uses a label from the `DEP` series, while the matching rows in the next two
            // groups use `SCR` labels.
            if (this.mConnection.IsActive(44)) Reporter.Value(BSStrings.LABEL_DEP_00000001, this.mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // -----------Bolt Group - Inner Bottom Bolt Row
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000047);
            if (this.mConnection.IsActive(45)) Reporter.Value(BSStrings.LABEL_SCR_00000033, this.mConnection.InnerBottomBoltRow.ToString());
            if (this.mConnection.IsActive(46)) Reporter.Value(BSStrings.LABEL_SCR_00000034, this.mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(47)) Reporter.Value(BSStrings.LABEL_SCR_00000035, this.mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // -----------Bolt Group - Outer Bottom Bolt Row
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000048);
            // The outer top and outer bottom groups each show only a flange distance, with no row
            // count or spacing.
            if (this.mConnection.IsActive(48)) Reporter.Value(BSStrings.LABEL_SCR_00000036, this.mConnection.OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // -----------Bolt Group - Inner Haunch Bolt Row
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000049);
            if (this.mConnection.IsActive(49)) Reporter.Value(BSStrings.LABEL_SCR_00000037, this.mConnection.InnerHaunchBoltRow.ToString());
            if (this.mConnection.IsActive(50)) Reporter.Value(BSStrings.LABEL_SCR_00000038, this.mConnection.InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(51)) Reporter.Value(BSStrings.LABEL_SCR_00000039, this.mConnection.InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // -----------Bolt Group - Outer Haunch Bolt Row
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004A);
            // Last gated row, index 52. The haunch groups follow the same layout as the top and
            // bottom groups.
            if (this.mConnection.IsActive(52)) Reporter.Value(BSStrings.LABEL_SCR_0000003A, this.mConnection.OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // Closes the unnamed level and then the Section 3 title, which ends the report.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

        }
    }
}
