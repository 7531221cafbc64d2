/*
 * Writes a BEPBeamSplice connection's input data into a nested report through an
 * IDataReporterCallback, reading most values from the connection and two plate sizes from a joint.
 * The constructor stores both objects, and Run then walks three top-level sections in a fixed
 * order, each opened by three nested titles and closed by matching title ends. Inside them,
 * diagram bitmaps are picked by the connection's visibility checks and value rows are gated by
 * IsActive. Enumerations are turned into text by LanguageReport.Description, booleans by
 * ToYesNoString, and lengths are converted to the current unit system before formatting.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Reports;
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;

namespace ASConnectionDesignVM.Connections {
    /// <summary>
    /// Holds no report state of its own, so Run can be called more than once and gives the same
    /// output for the same connection and joint values.
    /// </summary>
    public class BEPBeamSplice_Report : IConnectionDataReport {
        /// <summary>
        /// Source of every row except plate width and plate length, and of all the bitmap
        /// visibility decisions.
        /// </summary>
        private readonly BEPBeamSplice mConnection;
        /// <summary>
        /// Used only for the unconditional plate width and plate length rows.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.BEPlateBeamSpliceJoint mJoint;

        /// <summary>
        /// Stores both references without checks; Run dereferences each, so a null argument only
        /// fails later, when the report runs.
        /// </summary>
        public BEPBeamSplice_Report(BEPBeamSplice Connection, ConnectionDesignFramework.Joint.BEPlateBeamSpliceJoint Joint) {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Title nesting must stay balanced: every TitleBegin has a later TitleEnd, and each
        /// top-level section returns to depth zero before the next begins. Adding or removing a
        /// group means adding or removing its begin and end together.
        /// </summary>
        public void Run(IDataReporterCallback Reporter) {
            // Each section opens a labelled title, then an untitled level, then the first labelled
            // group, giving the depth of three that the closing triples rely on.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            // Each visibility check is independent, with no else between them, so zero, one or
            // several diagrams may be added in this order. The empty first argument gives each
            // bitmap no caption.
            if (mConnection.ASBEPUnstiffened2BoltsOut_Visible()) Reporter.Bitmap(string.Empty, "ASBEPUnstiffened2BoltsOut.bmp");
            if (mConnection.ASBEPUnstiffened2BoltsIn_Visible()) Reporter.Bitmap(string.Empty, "ASBEPUnstiffened2BoltsIn.bmp");
            if (mConnection.ASBEPUnstiffened4Bolts_Visible()) Reporter.Bitmap(string.Empty, "ASBEPUnstiffened4Bolts.bmp");
            if (mConnection.ASBEPstiffened4Bolts_Visible()) Reporter.Bitmap(string.Empty, "ASBEPstiffened4Bolts.bmp");
            if (mConnection.ASBEPstiffened8Bolts_Visible()) Reporter.Bitmap(string.Empty, "ASBEPstiffened8Bolts.bmp");
            if (mConnection.ASBEPUnstiffened6Bolts_Visible()) Reporter.Bitmap(string.Empty, "ASBEPUnstiffened6Bolts.bmp");
            if (mConnection.ASBEPUnstiffened8Bolts_Visible()) Reporter.Bitmap(string.Empty, "ASBEPUnstiffened8Bolts.bmp");
            if (mConnection.ASBEPHaunched_Visible()) Reporter.Bitmap(string.Empty, "ASBEPHaunched.bmp");
            if (mConnection.ASBEPUnstiffened2BoltsOut4Col_Visible()) Reporter.Bitmap(string.Empty, "ASBEPUnstiffened2BoltsOut4Col.bmp");
            if (mConnection.ASBEPUnstiffened2BoltsIn4Col_Visible()) Reporter.Bitmap(string.Empty, "ASBEPUnstiffened2BoltsIn4Col.bmp");
            if (mConnection.ASBEPUnstiffened4Bolts4Col_Visible()) Reporter.Bitmap(string.Empty, "ASBEPUnstiffened4Bolts4Col.bmp");
            if (mConnection.ASBEPstiffened4Bolts4Col_Visible()) Reporter.Bitmap(string.Empty, "ASBEPstiffened4Bolts4Col.bmp");
            if (mConnection.ASBEPstiffened8Bolts4Col_Visible()) Reporter.Bitmap(string.Empty, "ASBEPstiffened8Bolts4Col.bmp");
            if (mConnection.ASBEPUnstiffened6Bolts4Col_Visible()) Reporter.Bitmap(string.Empty, "ASBEPUnstiffened6Bolts4Col.bmp");
            if (mConnection.ASBEPUnstiffened8Bolts4Col_Visible()) Reporter.Bitmap(string.Empty, "ASBEPUnstiffened8Bolts4Col.bmp");
            if (mConnection.ASBEPHaunched4Col_Visible()) Reporter.Bitmap(string.Empty, "ASBEPHaunched4Col.bmp");
            // Closes the diagram group only, leaving the section and the untitled level open for
            // the two groups that follow.
            Reporter.TitleEnd();
            // This group is opened and closed with no rows between them, so it adds a heading with
            // nothing under it.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);
            // Each row is reported only when IsActive returns true for its integer argument; a
            // false result drops the row without leaving a placeholder.
            if (mConnection.IsActive(2)) Reporter.Value(ASStrings.LABEL_SER_0000001F, LanguageReport.Description(mConnection.EdgeType));
            if (mConnection.IsActive(3)) Reporter.Value(ASStrings.LABEL_SER_00000020, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(5)) Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(mConnection.WeldCategory));
            Reporter.TitleEnd();
            // The two ends after the group's own end close the untitled level and then the section
            // title opened at the top.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E3);
            // The slope angle is formatted as a plain double with no unit-system conversion,
            // unlike the length rows further down.
            if (mConnection.IsActive(7)) Reporter.Value(ASStrings.LABEL_SER_00000026, mConnection.SlopeAngle.ToSmartString(DataType.Double));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);
            // Beam type is an enumeration shown through its language description, while section
            // and material are passed on as they are.
            if (mConnection.IsActive(8)) Reporter.Value(ASStrings.LABEL_SER_000000CF, LanguageReport.Description(mConnection.BeamType));
            if (mConnection.IsActive(9)) Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.BeamSection);
            if (mConnection.IsActive(10)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.BeamMaterial);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E4);
            if (mConnection.IsActive(11)) Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.HaunchSection);
            // Haunch depths and length are converted to the active unit system first, so the
            // printed text follows the user's unit choice rather than the stored unit.
            if (mConnection.IsActive(12)) Reporter.Value(ASStrings.LABEL_SER_000000D0, mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13)) Reporter.Value(ASStrings.LABEL_SER_000000D1, mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14)) Reporter.Value(ASStrings.LABEL_SER_000000BD, mConnection.HaunchLength.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000EA);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            if (mConnection.IsActive(15)) Reporter.Value(ASStrings.LABEL_SER_000000D2, mConnection.EndPlateMaterial);
            if (mConnection.IsActive(16)) Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.PlateComponentType));
            // Plate width and length are always reported, with no IsActive gate. The raw joint
            // value is wrapped as a Quantity using a zero-millimetre sample, then converted and
            // formatted like the other lengths.
            Reporter.Value(ASStrings.LABEL_SER_000000EB, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            Reporter.Value(ASStrings.LABEL_SER_000000EC, Quantity.FromSample(mJoint.PlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            // From here the rows return to the IsActive gate, with arguments rising by one per row
            // through the rest of the method.
            if (mConnection.IsActive(17)) Reporter.Value(ASStrings.LABEL_SER_000000D3, mConnection.EndPlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18)) Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.Bolt);
            // The bolt column count is written with a plain ToString, so it has no unit or smart
            // formatting.
            if (mConnection.IsActive(19)) Reporter.Value(ASStrings.LABEL_MAR_00000013, mConnection.BoltColumns.ToString());
            if (mConnection.IsActive(20)) Reporter.Value(ASStrings.LABEL_MAR_00000026, mConnection.SpaH2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(21)) Reporter.Value(ASStrings.LABEL_SER_000000D6, mConnection.EndPlateSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(22)) Reporter.Value(ASStrings.LABEL_SER_000000D4, mConnection.EndPlateLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23)) Reporter.Value(ASStrings.LABEL_SER_000000D5, mConnection.EndPlateLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(24)) Reporter.Value(ASStrings.LABEL_SER_000000D7, LanguageReport.Description(mConnection.EndPlateHoleType));
            if (mConnection.IsActive(25)) Reporter.Value(ASStrings.LABEL_SER_000000D8, LanguageReport.Description(mConnection.EndPlateVertSlot));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E5);
            // The flange weld and web weld groups reuse the same three row labels, so only the
            // enclosing group title tells them apart.
            if (mConnection.IsActive(26)) Reporter.Value(ASStrings.LABEL_SER_0000008D, LanguageReport.Description(mConnection.FlangeWeldType));
            if (mConnection.IsActive(27)) Reporter.Value(ASStrings.LABEL_SER_0000008E, mConnection.FlangeWeld);
            if (mConnection.IsActive(28)) Reporter.Value(ASStrings.LABEL_SER_0000008F, mConnection.FlangeWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E6);
            if (mConnection.IsActive(29)) Reporter.Value(ASStrings.LABEL_SER_0000008D, LanguageReport.Description(mConnection.WebWeldType));
            if (mConnection.IsActive(30)) Reporter.Value(ASStrings.LABEL_SER_0000008E, mConnection.WebWeld);
            if (mConnection.IsActive(31)) Reporter.Value(ASStrings.LABEL_SER_0000008F, mConnection.WebWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E7);
            // The top and bottom extended-plate groups mirror each other, row for row, using the
            // same labels with their own property and IsActive argument.
            if (mConnection.IsActive(32)) Reporter.Value(ASStrings.LABEL_SER_000000D9, LanguageReport.Description(mConnection.ExtendedEndPlateFormTop));
            if (mConnection.IsActive(33)) Reporter.Value(ASStrings.LABEL_SER_000000DA, mConnection.OuterTopBoltSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34)) Reporter.Value(ASStrings.LABEL_SER_000000DB, mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35)) Reporter.Value(ASStrings.LABEL_SER_000000DC, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36)) Reporter.Value(ASStrings.LABEL_SER_000000DD, mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E8);
            // Bottom counterpart of the top group; a change to one group's rows normally needs a
            // matching change here to keep the two in step.
            if (mConnection.IsActive(37)) Reporter.Value(ASStrings.LABEL_SER_000000D9, LanguageReport.Description(mConnection.ExtendedEndPlateFormBottom));
            if (mConnection.IsActive(38)) Reporter.Value(ASStrings.LABEL_SER_000000DA, mConnection.OuterBottomBoltSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(39)) Reporter.Value(ASStrings.LABEL_SER_000000DB, mConnection.OuterBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(40)) Reporter.Value(ASStrings.LABEL_SER_000000DC, mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(41)) Reporter.Value(ASStrings.LABEL_SER_000000DD, mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // Stiffener rows mix a converted thickness and weld size with a described weld type
            // and plate type and a material passed on as it is.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000E9);
            if (mConnection.IsActive(42)) Reporter.Value(ASStrings.LABEL_SER_000000DE, mConnection.ThicknessOfStiffener.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(43)) Reporter.Value(ASStrings.LABEL_SER_000000DF, LanguageReport.Description(mConnection.StiffenerWeldType));
            if (mConnection.IsActive(44)) Reporter.Value(ASStrings.LABEL_SER_000000E0, mConnection.StiffenerWeld);
            if (mConnection.IsActive(45)) Reporter.Value(ASStrings.LABEL_SER_000000E1, mConnection.StiffenerWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(46)) Reporter.Value(ASStrings.LABEL_SER_000000E2, mConnection.BeamStiffenerMaterial);
            if (mConnection.IsActive(47)) Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.BeamStiffenerPlateType));
            Reporter.TitleEnd();
            // These last two ends close the untitled level and the third section, bringing the
            // nesting back to depth zero before Run returns.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
