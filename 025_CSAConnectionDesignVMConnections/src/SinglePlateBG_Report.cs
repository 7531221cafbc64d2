/*
 * Writes the input report of a SinglePlateBG connection to an IDataReporterCallback. Run opens a
 * titled section with a nested group of whichever plate and cope sketches the connection marks
 * visible. It then adds one caption/value line for each variable ID from 2 to 43 that IsActive
 * accepts, and closes the section. All values are read during the call and converted to text:
 * lengths via the unit system, flags as yes/no, selections through LanguageReport.Description, and
 * counts with ToString.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the SinglePlateBG connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class SinglePlateBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// The only data source Run uses for sketches, activity and values; it is queried live
        /// rather than cached.
        /// </summary>
        private readonly SinglePlateBG mConnection;
        private readonly SinglePlateJoint mJoint;

        /// <summary>
        /// The constructor keeps both references as given, with no checks.
        /// </summary>
        public SinglePlateBG_Report(SinglePlateBG Connection, SinglePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Balanced title handling: three TitleBegin calls open the outer section, a wrapper and
        /// the sketch group. Two TitleEnd calls close the group and wrapper, and the last one
        /// closes the outer section after the values.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);
            // Only one plate sketch is checked here, alongside the three cope sketches. Each test
            // is independent, so any mix of these, or none, can end up in the group.
            if (mConnection.CSAWebSidePlateBG_Visible())
                Reporter.Bitmap(string.Empty, "CSAWebSidePlateBG.bmp");
            if (mConnection.CnxCopedSup_Visible())
                Reporter.Bitmap(string.Empty, "CnxCopedSup.bmp");
            if (mConnection.CnxCopedInf_Visible())
                Reporter.Bitmap(string.Empty, "CnxCopedInf.bmp");
            if (mConnection.CnxCopedSupInf_Visible())
                Reporter.Bitmap(string.Empty, "CnxCopedSupInf.bmp");
            // Closes the sketch group, then the wrapper, leaving the outer section open for the
            // value lines.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // IDs 2 to 43 mirror the connection's variable order, so inserting an input means
            // renumbering consistently with that class. Each inactive ID is simply skipped.
            if (mConnection.IsActive(2))
                Reporter.Value(CSAStrings.LABEL_DEP_00000015, mConnection.ShearedEdges.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(CSAStrings.LABEL_DEP_00000016, mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(CSAStrings.LABEL_DEP_00000055, mConnection.OppositeConnection.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(CSAStrings.LABEL_JOA_00000002, mConnection.ConsiderSlipResistanceAtBeam.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(CSAStrings.LABEL_DEP_00000018, LanguageReport.Description(mConnection.ContactSurfaceClass));
            if (mConnection.IsActive(7))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.BeamSection);
            if (mConnection.IsActive(8))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.BeamPlateMaterial);
            // The angles use ToSmartString directly, without the unit-system conversion the
            // lengths get.
            if (mConnection.IsActive(9))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001B, mConnection.SkewAngle.ToSmartString());
            if (mConnection.IsActive(10))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001C, mConnection.slopeAngle.ToSmartString());
            if (mConnection.IsActive(11))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001D, mConnection.ConnEcc.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001E, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(CSAStrings.LABEL_DEP_0000015C, mConnection.IsBeamEndInsideSupport.ToYesNoString());
            if (mConnection.IsActive(14))
                Reporter.Value(CSAStrings.LABEL_DEP_0000015D, mConnection.StiffenPlate.ToYesNoString());
            // The centred selection and DistTopGirder (15, 16) are reported next to each other;
            // whether DistTopGirder prints is left to IsActive.
            if (mConnection.IsActive(15))
                Reporter.Value(CSAStrings.LABEL_DEP_00000056, LanguageReport.Description(mConnection.centered));
            if (mConnection.IsActive(16))
                Reporter.Value(CSAStrings.LABEL_DEP_00000057, mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001F, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(18))
                Reporter.Value(CSAStrings.LABEL_SER_00000078, LanguageReport.Description(mConnection.Rotation));
            // dc1, ct, dc2 and cb are converted through the unit system like the other lengths in
            // this method.
            if (mConnection.IsActive(19))
                Reporter.Value(CSAStrings.LABEL_DEP_00000020, mConnection.dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(CSAStrings.LABEL_DEP_00000021, mConnection.ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(21))
                Reporter.Value(CSAStrings.LABEL_DEP_00000022, mConnection.dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(22))
                Reporter.Value(CSAStrings.LABEL_DEP_00000023, mConnection.cb.ToUnitSystem().ToSmartString());
            // The support section reuses the beam-section caption from ID 7, and the materials at
            // 8, 24 and 27 share one caption, so position alone tells them apart.
            if (mConnection.IsActive(23))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.SupportSection);
            if (mConnection.IsActive(24))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(25))
                Reporter.Value(CSAStrings.LABEL_DEP_00000027, LanguageReport.Description(mConnection.SupportFlangePosition));
            if (mConnection.IsActive(26))
                Reporter.Value(CSAStrings.LABEL_DEP_00000150, mConnection.plateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.PlateMaterial);
            if (mConnection.IsActive(28))
                Reporter.Value(CSAStrings.LABEL_DEP_00000151, LanguageReport.Description(mConnection.PosC));
            if (mConnection.IsActive(29))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.Bolt);
            if (mConnection.IsActive(30))
                Reporter.Value(CSAStrings.LABEL_DEP_00000107, mConnection.DistBeamTopFirstBoltsRow.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31))
                Reporter.Value(CSAStrings.LABEL_DEP_00000152, mConnection.A.ToUnitSystem().ToSmartString());
            // Counts are integers turned into text with ToString, so no unit conversion applies.
            if (mConnection.IsActive(32))
                Reporter.Value(CSAStrings.LABEL_DEP_00000153, mConnection.Nrow.ToString());
            if (mConnection.IsActive(33))
                Reporter.Value(CSAStrings.LABEL_DEP_0000014C, mConnection.Ncol.ToString());
            if (mConnection.IsActive(34))
                Reporter.Value(CSAStrings.LABEL_DEP_00000154, mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(CSAStrings.LABEL_DEP_00000155, mConnection.SpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(CSAStrings.LABEL_DEP_00000156, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37))
                Reporter.Value(CSAStrings.LABEL_DEP_00000157, mConnection.Leh.ToUnitSystem().ToSmartString());
            // Hole type and vertical slot are written for the plate bolts (38, 39) before the beam
            // side (40, 41).
            if (mConnection.IsActive(38))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010E, LanguageReport.Description(mConnection.PlateBoltsHT));
            if (mConnection.IsActive(39))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010F, LanguageReport.Description(mConnection.PlateBoltsVertSlot));
            if (mConnection.IsActive(40))
                Reporter.Value(CSAStrings.LABEL_DEP_00000037, LanguageReport.Description(mConnection.BeamPlateBoltsHT));
            if (mConnection.IsActive(41))
                Reporter.Value(CSAStrings.LABEL_DEP_00000038, LanguageReport.Description(mConnection.BeamPlateBoltsVertSlot));
            if (mConnection.IsActive(42))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.Weld);
            if (mConnection.IsActive(43))
                Reporter.Value(CSAStrings.LABEL_DEP_00000158, mConnection.WeldSize.ToUnitSystem().ToSmartString());
            // Closes the outer section; it must remain the final call so that the last value line
            // stays inside it.
            Reporter.TitleEnd();
        }
    }
}
