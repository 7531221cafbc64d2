/*
 * Builds one titled section of a data report for a FlangePlateBCW connection. Run asks the
 * connection, input by input, whether each one is active, and for each active input writes a
 * caption and a formatted value through the reporter callback. The constructor only stores its
 * arguments, and Run reads every property at the moment it is called, so the rows reflect the
 * connection's current state. Each row pairs a fixed integer ID given to IsActive with one
 * property read, and only this code holds those pairs together. Captions are NZSStrings label
 * constants, and every value is turned into a string before it is passed.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the FlangePlateBCW connection, as the part's other reports do: each input
    /// the connection reports as active, under the caption its own VariableName gives it, in the order
    /// of its variable IDs.
    /// </summary>
    public class FlangePlateBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of both the active flags and every value written. It is read only inside Run, so
        /// changes made to the connection after construction appear in the next run.
        /// </summary>
        private readonly FlangePlateBCW mConnection;
        private readonly FlangePlateSimpleJoint mJoint;

        /// <summary>
        /// Neither argument is checked here, so a null Connection surfaces only when Run first
        /// calls IsActive.
        /// </summary>
        public FlangePlateBCW_Report(FlangePlateBCW Connection, FlangePlateSimpleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            // Opens the section, and every Value call below lands inside it until the closing
            // TitleEnd. When no input is active, the section is still opened and closed, with no
            // rows.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            // Rows start at ID 2. Each if drops its row entirely when IsActive returns false and
            // leaves no placeholder, so the printed order is the call order among the active IDs.
            if (mConnection.IsActive(2))
                Reporter.Value(NZSStrings.LABEL_CAR_00000002, mConnection.EdgeType.ToString());
            if (mConnection.IsActive(3))
                Reporter.Value(NZSStrings.LABEL_CAR_00000004, mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(NZSStrings.LABEL_CAR_00000007, mConnection.WeldCategory.ToString());
            if (mConnection.IsActive(5))
                Reporter.Value(NZSStrings.LABEL_CAR_00000045, mConnection.HasOppositeConnection.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000A, mConnection.BeamSection.ToString());
            if (mConnection.IsActive(7))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000B, mConnection.BeamPlateMaterial.ToString());
            if (mConnection.IsActive(8))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000F, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(9))
                Reporter.Value(NZSStrings.LABEL_CAR_00000010, mConnection.BeamFlangePosition.ToString());
            if (mConnection.IsActive(10))
                Reporter.Value(NZSStrings.LABEL_CAR_00000015, mConnection.SupportSection.ToString());
            if (mConnection.IsActive(11))
                Reporter.Value(NZSStrings.LABEL_CAR_00000016, mConnection.SupportPlateMaterial.ToString());
            if (mConnection.IsActive(12))
                Reporter.Value(NZSStrings.LABEL_CAR_00000018, mConnection.SupportFlangePosition.ToString());
            if (mConnection.IsActive(13))
                Reporter.Value(NZSStrings.LABEL_CAR_00000017, mConnection.ColumnEnd.ToYesNoString());
            if (mConnection.IsActive(14))
                Reporter.Value(NZSStrings.LABEL_CAR_00000020, mConnection.BeamConnectionType.ToString());
            if (mConnection.IsActive(15))
                Reporter.Value(NZSStrings.LABEL_CAR_00000104, mConnection.FlangePlateMaterial.ToString());
            if (mConnection.IsActive(16))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.PlateType.ToString());
            // The bolt selection is written with ToString here, while the splice reports hand
            // their bolt object to Reporter.Value unconverted.
            if (mConnection.IsActive(17))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.BoltsBeam.ToString());
            if (mConnection.IsActive(18))
                Reporter.Value(NZSStrings.LABEL_CAR_00000105, mConnection.FlangePlateDistToBeamEdge.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(NZSStrings.LABEL_CAR_00000028, mConnection.BeamHoleType.ToString());
            if (mConnection.IsActive(20))
                Reporter.Value(NZSStrings.LABEL_CAR_00000029, mConnection.BeamVertSlot.ToString());
            if (mConnection.IsActive(21))
                Reporter.Value(NZSStrings.LABEL_CAR_00000106, mConnection.FlangePlateBeamNrow.ToString());
            if (mConnection.IsActive(22))
                Reporter.Value(NZSStrings.LABEL_CAR_00000107, mConnection.FlangePlateBeamSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23))
                Reporter.Value(NZSStrings.LABEL_CAR_00000108, mConnection.FlangePlateBeamSpaV.ToUnitSystem().ToSmartString());
            // IDs 24 to 35 read top-plate properties, with the weld arrangement at ID 32. IDs 36
            // to 46 then read the matching bottom-plate ones.
            if (mConnection.IsActive(24))
                Reporter.Value(NZSStrings.LABEL_CAR_00000109, mConnection.TopFlangePlateLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(25))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010A, mConnection.TopFlangePlateWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))
                Reporter.Value(NZSStrings.LABEL_CAR_00000068, mConnection.TopFlangePlateThickness.ToUnitSystem().ToSmartString());
            // The edge distance, hole and weld rows for the top plate (IDs 27 to 31 and 33 to 35)
            // use label constants that the bottom plate rows reuse later.
            if (mConnection.IsActive(27))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010B, mConnection.TopFlangePlateBeamLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010C, mConnection.TopFlangePlateBeamLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FA, mConnection.TopFlangePlateBeamHoleType.ToString());
            if (mConnection.IsActive(30))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FB, mConnection.TopFlangePlateBeamVertSlot.ToString());
            if (mConnection.IsActive(31))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.TopFlangePlateWeld.ToString());
            // The weld arrangement sits between the top plate's weld flag and weld size, and it is
            // read once, not per plate.
            if (mConnection.IsActive(32))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010E, mConnection.WeldsBeamArrangeF.ToString());
            if (mConnection.IsActive(33))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010F, mConnection.TopFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))
                Reporter.Value(NZSStrings.LABEL_CAR_00000110, mConnection.TopFlangePlateWeldType.ToString());
            if (mConnection.IsActive(35))
                Reporter.Value(NZSStrings.LABEL_CAR_00000111, mConnection.TopFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());
            // Bottom-plate dimensions begin here. Length, width and thickness each have a label
            // constant of their own, unlike the rows that follow.
            if (mConnection.IsActive(36))
                Reporter.Value(NZSStrings.LABEL_CAR_00000112, mConnection.BottomFlangePlateLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37))
                Reporter.Value(NZSStrings.LABEL_CAR_00000113, mConnection.BottomFlangePlateWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(38))
                Reporter.Value(NZSStrings.LABEL_CAR_00000114, mConnection.BottomFlangePlateThickness.ToUnitSystem().ToSmartString());
            // IDs 39 to 46 reuse the captions of the top-plate rows (for example, 39 and 27 both
            // use LABEL_CAR_0000010B). In the output, the two groups are told apart only by where
            // they fall in the list.
            if (mConnection.IsActive(39))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010B, mConnection.BottomFlangePlateBeamLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(40))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010C, mConnection.BottomFlangePlateBeamLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(41))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FA, mConnection.BottomFlangePlateBeamHoleType.ToString());
            if (mConnection.IsActive(42))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FB, mConnection.BottomFlangePlateBeamVertSlot.ToString());
            if (mConnection.IsActive(43))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.BottomFlangePlateWeld.ToString());
            // Weld sizes, like the other lengths, go through the unit conversion before
            // formatting.
            if (mConnection.IsActive(44))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010F, mConnection.BottomFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(45))
                Reporter.Value(NZSStrings.LABEL_CAR_00000110, mConnection.BottomFlangePlateWeldType.ToString());
            if (mConnection.IsActive(46))
                Reporter.Value(NZSStrings.LABEL_CAR_00000111, mConnection.BottomFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());
            // Closes the section. This is reached on every pass through Run that does not throw,
            // including one where no input was active.
            Reporter.TitleEnd();
        }
    }
}
