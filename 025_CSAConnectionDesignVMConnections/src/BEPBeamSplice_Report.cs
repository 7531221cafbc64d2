/*
 * Writes the input data of a bolted end-plate beam splice into a report as a tree of titled
 * groups. Run walks three top-level sections in a fixed order. Each section opens a labelled title
 * and then an unnamed inner title, and holds sub-groups of label/value rows. Nearly every row is
 * emitted only when the connection's IsActive check for its number passes. The two exceptions are
 * the plate width and length, which come from the joint object rather than the connection and are
 * always written. Lengths are converted to the active unit system before formatting, so the report
 * follows the user's units.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using CSAConnectionDesign;
using LanguageStrings = CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds nothing but the two references given to the constructor. Run reads them afresh on each
    /// call, so the report reflects the connection's values at the moment Run is called, not at
    /// construction.
    /// </summary>
    public class BEPBeamSplice_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies every input value and every IsActive gate used by Run.
        /// </summary>
        readonly BEPBeamSplice mConnection;
        /// <summary>
        /// Only PlateWidth and PlateLength are read from this joint, both in the bolt and plate
        /// group of the third section.
        /// </summary>
        readonly ConnectionDesignFramework.Joint.BEPlateBeamSpliceJoint mJoint;

        /// <summary>
        /// Stores the references without checking them. A null argument is not caught here; it
        /// shows up as a NullReferenceException once Run dereferences it.
        /// </summary>
        public BEPBeamSplice_Report(BEPBeamSplice Connection, ConnectionDesignFramework.Joint.BEPlateBeamSpliceJoint Joint)
        {
            this.mConnection = Connection;
            this.mJoint = Joint;
        }

        /// <summary>
        /// The callback builds a nested structure, so each TitleBegin must be matched by a TitleEnd
        /// in the same order. Each top-level section opens two titles, the named one and an unnamed
        /// one, and closes both with a pair of TitleEnd calls. Adding a group without its TitleEnd
        /// would misplace every later group in the tree.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // The first section opens here and its unnamed inner title opens on the next line.
            // Both are closed by the TitleEnd pair after the contact-surface group.
            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_00000052);
            Reporter.TitleBegin(string.Empty);
            // This group holds only diagrams, each added with an empty caption.
            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_0000004E);

            // Each visibility test is independent, so several diagrams can appear if several tests
            // pass. They appear in the order written here. If none passes, the group is emitted
            // with a heading and no content.
            if (mConnection.CSABEPBSUnstiffened2Flush_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSUnstiffened2Flush.bmp");

            if (mConnection.CSABEPBSUnstiffened4Flush_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSUnstiffened4Flush.bmp");

            if (mConnection.CSABEPBSUnstiffened4Extended_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSUnstiffened4Extended.bmp");

            if (mConnection.CSABEPBSStiffened4Extended_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSStiffened4Extended.bmp");

            if (mConnection.CSABEPBSUnstiffened6Extended_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSUnstiffened6Extended.bmp");

            if (mConnection.CSABEPBSUnstiffened8Extended_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSUnstiffened8Extended.bmp");

            if (mConnection.CSABEPBSStiffened8Extended_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSStiffened8Extended.bmp");

            if (mConnection.CSABEPBSStiffened8ExtendedSeismic_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSStiffened8ExtendedSeismic.bmp");

            if (mConnection.CSABEPHaunched_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPHaunched.bmp");

            // The second run of checks repeats the same layouts with the 4Col file-name suffix.
            // They are tested after all the first-run layouts, so their diagrams always follow any
            // from the first run.
            if (mConnection.CSABEPBSUnstiffened2Flush4Col_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSUnstiffened2Flush4Col.bmp");

            if (mConnection.CSABEPBSUnstiffened4Flush4Col_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSUnstiffened4Flush4Col.bmp");

            if (mConnection.CSABEPBSUnstiffened4Extended4Col_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSUnstiffened4Extended4Col.bmp");

            if (mConnection.CSABEPBSStiffened4Extended4Col_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSStiffened4Extended4Col.bmp");

            if (mConnection.CSABEPBSUnstiffened6Extended4Col_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSUnstiffened6Extended4Col.bmp");

            if (mConnection.CSABEPBSUnstiffened8Extended4Col_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSUnstiffened8Extended4Col.bmp");

            if (mConnection.CSABEPBSStiffened8Extended4Col_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSStiffened8Extended4Col.bmp");

            if (mConnection.CSABEPBSStiffened8ExtendedSeismic4Col_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPBSStiffened8ExtendedSeismic4Col.bmp");

            if (mConnection.CSABEPHaunched4Col_Visible())
                Reporter.Bitmap(string.Empty, @"CSABEPHaunched4Col.bmp");



            Reporter.TitleEnd();

            // These two groups are opened and closed with nothing between them, so only their
            // headings reach the report.
            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_00000047);
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_00000048);
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_000000D4);
            {
                // IsActive numbers rise by one, from 8 here to 49 in the last group, following the
                // order in which the values appear. A value is reported only when its number is
                // active.
                if (mConnection.IsActive(8))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_00000018, mConnection.ContactSurfaceClass.Description());
            }
            Reporter.TitleEnd();


            // These close the unnamed title and the first section opened at the top of Run.
            // Without them the second section would nest inside the first.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // The second top-level section uses the same two-title frame and is closed by the
            // TitleEnd pair after the last of its groups.
            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_00000053);
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_000000D5);
            {
                // The angle is formatted with the Angle data type directly, instead of the
                // ToUnitSystem conversion that the length values use.
                if (mConnection.IsActive(9))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_0000001C, mConnection.SlopeAngle.ToSmartString(DataType.Angle));
            }
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_0000000D);
            {
                if (mConnection.IsActive(10))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000BC, mConnection.BeamType.Description());
                // The section is passed to Value as it is, with no unit conversion.
                if (mConnection.IsActive(11))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_0000006E, mConnection.BeamSection);
                if (mConnection.IsActive(12))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_00000029, mConnection.BeamMaterial);
                // Lengths are converted into the current unit system first, then formatted. For
                // example, a stored 6000 mm length is written in whatever unit the active system
                // uses.
                if (mConnection.IsActive(13))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000BD, mConnection.LengthBetweenSupports.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_000000D6);
            {
                // This reuses the section label from the beam group. The enclosing haunch title is
                // what tells the two rows apart in the report.
                if (mConnection.IsActive(14))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_0000006E, mConnection.HaunchSection);
                if (mConnection.IsActive(15))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000BE, mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(16))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000BF, mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(17))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000C0, mConnection.HaunchLength.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_000000D7);
            {
                // This is the only row in its group. If check 18 is inactive, the group appears as
                // a bare heading.
                if (mConnection.IsActive(18))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000C1, mConnection.GravityPlasticHingeShear.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();

            // Closes the unnamed title and the second section, in that order.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // The third top-level section covers bolts, plate, welds and stiffeners, again inside
            // a named title and an unnamed one.
            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_000000DD);
            Reporter.TitleBegin(string.Empty);

            // This reuses the label of the diagrams group from the first section, but here it
            // heads bolt and plate rows.
            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_0000004E);
            {
                if (mConnection.IsActive(19))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_00000030, mConnection.Bolt);
                // The column count goes through plain ToString rather than ToSmartString, so no
                // unit or smart formatting is applied.
                if (mConnection.IsActive(20))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_MAR_0000002F, mConnection.BoltColumns.ToString());
                if (mConnection.IsActive(21))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_MAR_00000037, mConnection.SpaH2.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(22))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000C2, mConnection.EndPlateMaterial);
                // Width and length are written with no IsActive check, so these two rows appear
                // for every layout. The joint's plate width is paired with a sample quantity
                // parsed from the persistence string "0 mm", which gives the bare value a unit
                // before ToUnitSystem converts it.
                Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000DE, Bentley.Structural.Units.Quantity.FromSample(mJoint.PlateWidth, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
                Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000DF, Bentley.Structural.Units.Quantity.FromSample(mJoint.PlateLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(23))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000C3, mConnection.EndPlateThickness.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(24))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000C4, mConnection.EndPlateLeV.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(25))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000C5, mConnection.EndPlateLeH.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(26))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000C6, mConnection.EndPlateSpaH.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(27))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000C7, mConnection.EndPlateHoleType.Description());
                if (mConnection.IsActive(28))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000C8, mConnection.EndPlateVertSlot.Description());
            }
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_000000D8);
            {
                // The flange and web weld groups use the same three labels. Only the group titles
                // distinguish their rows.
                if (mConnection.IsActive(29))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_00000088, mConnection.FlangeWeldType.Description());
                if (mConnection.IsActive(30))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_00000089, mConnection.FlangeWeld);
                if (mConnection.IsActive(31))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000C9, mConnection.FlangeWeldSize.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_000000D9);
            {
                if (mConnection.IsActive(32))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_00000088, mConnection.WebWeldType.Description());
                if (mConnection.IsActive(33))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_00000089, mConnection.WebWeld);
                if (mConnection.IsActive(34))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000C9, mConnection.WebWeldSize.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_000000DA);
            {
                // The standard and seismic configurations share one label. When both checks 35 and
                // 36 are active, two rows with the same label appear in sequence.
                if (mConnection.IsActive(35))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000CA, mConnection.TopBoltConfiguration.Description());
                if (mConnection.IsActive(36))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000CA, mConnection.TopBoltConfigurationSeismic.Description());
                if (mConnection.IsActive(37))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000CB, mConnection.TopBoltSpaV.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(38))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000CC, mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(39))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000CD, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_000000DB);
            {
                // The bottom bolt group mirrors the top group row for row, with checks 40 to 44 in
                // place of 35 to 39.
                if (mConnection.IsActive(40))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000CA, mConnection.BottomBoltConfiguration.Description());
                if (mConnection.IsActive(41))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000CA, mConnection.BottomBoltConfigurationSeismic.Description());
                if (mConnection.IsActive(42))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000CB, mConnection.BottomBoltSpaV.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(43))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000CC, mConnection.OuterBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(44))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000CE, mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.CSAStrings.LABEL_DEP_000000DC);
            {
                // The stiffener rows cover thickness, weld type, weld, weld size and material.
                // Each has its own check, so any subset may appear.
                if (mConnection.IsActive(45))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000CF, mConnection.ThicknessOfStiffener.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(46))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000D0, mConnection.StiffenerWeldType.Description());
                if (mConnection.IsActive(47))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000D1, mConnection.StiffenerWeld);
                if (mConnection.IsActive(48))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000D2, mConnection.StiffenerWeldSize.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(49))
                    Reporter.Value(LanguageStrings.CSAStrings.LABEL_DEP_000000D3, mConnection.BeamStiffenerMaterial);
            }
            Reporter.TitleEnd();

            // These close the unnamed title and the third section, which leaves the callback back
            // at the level it was at before Run began.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
