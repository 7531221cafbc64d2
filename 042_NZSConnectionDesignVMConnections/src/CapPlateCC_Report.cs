/*
 * Writes the input summary of the CapPlateCC connection to the report callback. A nested sketch
 * block draws up to four cap plate sketches, covering built-up and HSS variants. Each sketch is
 * drawn only when its own visibility predicate returns true. After the block come caption/value
 * lines for active variable IDs 2 to 31 in ascending order. These cover design options, beam and
 * column sections and materials, cap plate thickness and material, bolt layout and holes, and the
 * column weld and stiffener-style inputs Ns, Cc, Ts, bs and Fy.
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
    /// Writes the input summary of the CapPlateCC connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class CapPlateCC_Report : IConnectionDataReport
    {
        /// <summary>
        /// The cap plate connection whose current values, flags and visibility predicates the
        /// report reads.
        /// </summary>
        private readonly CapPlateCC mConnection;
        private readonly CapPlateJoint mJoint;

        /// <summary>
        /// Holds the references as passed; nothing is validated, so a null Connection causes a
        /// NullReferenceException only once Run executes.
        /// </summary>
        public CapPlateCC_Report(CapPlateCC Connection, CapPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            // Opens the outer title; the sketch block and every value line are written inside it.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            // Four independent checks, so any number of the four sketches from zero to four may be
            // emitted by this code.
            if (mConnection.CnxCapPlateBupNZS_Visible())
                Reporter.Bitmap(string.Empty, "CnxCapPlateBupNZS.bmp");
            if (mConnection.CnxCapPlateNZS_Visible())
                Reporter.Bitmap(string.Empty, "CnxCapPlateNZS.bmp");
            if (mConnection.CnxCapPlateHssBupNZS_Visible())
                Reporter.Bitmap(string.Empty, "CnxCapPlateHssBupNZS.bmp");
            if (mConnection.CnxCapPlateHssNZS_Visible())
                Reporter.Bitmap(string.Empty, "CnxCapPlateHssNZS.bmp");
            // These two calls close the sketch title and the untitled level, so values that follow
            // belong to the outer title.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // An inactive ID writes nothing; checking starts at ID 2 and runs in ascending order,
            // which fixes the output order.
            if (mConnection.IsActive(2))
                Reporter.Value(NZSStrings.LABEL_CAR_00000190, mConnection.MinimumDesignActions.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(NZSStrings.LABEL_CAR_00000004, mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(NZSStrings.LABEL_CAR_00000002, mConnection.EdgeType.ToString());
            if (mConnection.IsActive(5))
                Reporter.Value(NZSStrings.LABEL_CAR_00000003, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(NZSStrings.LABEL_CAR_00000007, mConnection.WeldCategory.ToString());
            if (mConnection.IsActive(7))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000A, mConnection.BeamSection);
            if (mConnection.IsActive(8))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000B, mConnection.BeamPlateMaterial);
            if (mConnection.IsActive(9))
                Reporter.Value(NZSStrings.LABEL_MAR_0000003F, mConnection.BuiltUp.ToYesNoString());
            if (mConnection.IsActive(10))
                Reporter.Value(NZSStrings.LABEL_CAR_00000015, mConnection.ColumnSection);
            if (mConnection.IsActive(11))
                Reporter.Value(NZSStrings.LABEL_CAR_00000016, mConnection.ColumnPlateMaterial);
            if (mConnection.IsActive(12))
                Reporter.Value(NZSStrings.LABEL_SER_00000013, mConnection.SupportOrientation.ToString());
            // Tp and BeamPlateTp are thicknesses, so they go through ToUnitSystem and then
            // ToSmartString before being written.
            if (mConnection.IsActive(13))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F2, mConnection.Tp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(NZSStrings.LABEL_MAR_0000004D, mConnection.BeamPlateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(NZSStrings.LABEL_CAR_00000104, mConnection.CapPlateMaterial);
            if (mConnection.IsActive(16))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.Bolt);
            if (mConnection.IsActive(17))
                Reporter.Value(NZSStrings.LABEL_MAR_0000004E, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(NZSStrings.LABEL_MAR_0000004F, mConnection.Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(NZSStrings.LABEL_CAR_000000D4, mConnection.Pf.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(NZSStrings.LABEL_CAR_000000AB, mConnection.SpaV.ToUnitSystem().ToSmartString());
            // Hole type and slot settings are written with ToString, first for the cap plate bolts
            // (21, 22) and then for the beam plate bolts (23, 24).
            if (mConnection.IsActive(21))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FA, mConnection.CapPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(22))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FB, mConnection.CapPlateBoltsBoltVertSlot.ToString());
            if (mConnection.IsActive(23))
                Reporter.Value(NZSStrings.LABEL_CAR_00000028, mConnection.BeamPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(24))
                Reporter.Value(NZSStrings.LABEL_CAR_00000029, mConnection.BeamPlateBoltsBoltVertSlot.ToString());
            if (mConnection.IsActive(25))
                Reporter.Value(NZSStrings.LABEL_MAR_00000045, mConnection.ColumnWeld);
            if (mConnection.IsActive(26))
                Reporter.Value(NZSStrings.LABEL_MAR_00000046, mConnection.ColumnWeldSize.ToUnitSystem().ToSmartString());
            // Ns is a count written with ToString, while Cc, Ts, bs and Fy that follow all pass
            // through ToUnitSystem.
            if (mConnection.IsActive(27))
                Reporter.Value(NZSStrings.LABEL_MAR_00000047, mConnection.Ns.ToString());
            if (mConnection.IsActive(28))
                Reporter.Value(NZSStrings.LABEL_MAR_00000048, mConnection.Cc.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29))
                Reporter.Value(NZSStrings.LABEL_MAR_00000049, mConnection.Ts.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30))
                Reporter.Value(NZSStrings.LABEL_MAR_0000004A, mConnection.bs.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31))
                Reporter.Value(NZSStrings.LABEL_MAR_0000004B, mConnection.Fy.ToUnitSystem().ToSmartString());
            // Matches the first TitleBegin; a title added above needs its own closing call here or
            // earlier.
            Reporter.TitleEnd();
        }
    }
}
