/*
 * Builds the input summary for the AngleCleatBG connection by making a fixed sequence of calls on
 * an IDataReporterCallback. The constructor only stores the connection and the joint. Run reads
 * everything it prints from the stored connection at the moment it runs, so a second call shows
 * any changes made in between. Run opens an outer title and nests an untitled level and a sketch
 * title around the bitmaps whose visibility checks pass. It then closes those two levels, writes
 * one value for each active input numbered 2 to 61, and closes the outer title, which keeps the
 * title calls balanced.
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
    /// Writes the input summary of the AngleCleatBG connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class AngleCleatBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every visibility check, active flag and value that Run writes; being readonly,
        /// it stays fixed for the life of the report.
        /// </summary>
        private readonly AngleCleatBG mConnection;
        private readonly ClipAngleJoint mJoint;

        /// <summary>
        /// Keeps both references exactly as given and checks neither for null; Run calls into the
        /// connection from its first visibility check, so it needs a non-null one.
        /// </summary>
        public AngleCleatBG_Report(AngleCleatBG Connection, ClipAngleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Writes the whole summary in one pass and returns nothing; the output exists only as the
        /// calls made on Reporter, and their order is the order of the report.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // The outer title opened here stays open over the sketches and every input value; only
            // the final TitleEnd of Run closes it.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            // An untitled level sits between the outer title and the sketch title; the second of
            // the two TitleEnd calls after the bitmaps closes it.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            // Each sketch is tested on its own, so the reporter may get none, one or several
            // bitmaps; with none visible, the sketch title is still opened and closed with nothing
            // in it.
            if (mConnection.NZSAngleCleatBG_Visible())
                Reporter.Bitmap(string.Empty, "NZSAngleCleatBG.bmp");
            if (mConnection.ASSingleCopedSup_Visible())
                Reporter.Bitmap(string.Empty, "ASSingleCopedSup.bmp");
            if (mConnection.ASSingleCopedInf_Visible())
                Reporter.Bitmap(string.Empty, "ASSingleCopedInf.bmp");
            if (mConnection.ASDoubleCoped_Visible())
                Reporter.Bitmap(string.Empty, "ASDoubleCoped.bmp");
            // Closes the sketch title and then the untitled level: three levels opened minus these
            // two leaves one, the outer title, and the input values below are written under it.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // An input is written only when IsActive returns true for its number, and a skipped
            // number leaves no placeholder: with input 3 inactive, the line for input 2 is
            // followed directly by the line for input 4.
            if (mConnection.IsActive(2))
                Reporter.Value(NZSStrings.LABEL_CAR_00000190, mConnection.MinimumDesignActions.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(NZSStrings.LABEL_CAR_00000045, mConnection.OppositeConnection.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(NZSStrings.LABEL_CAR_00000002, mConnection.EdgeType.ToString());
            if (mConnection.IsActive(5))
                Reporter.Value(NZSStrings.LABEL_CAR_00000003, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(NZSStrings.LABEL_CAR_00000004, mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(7))
                Reporter.Value(NZSStrings.LABEL_CAR_00000005, mConnection.ConsiderSlipResistanceAtBeam.ToYesNoString());
            if (mConnection.IsActive(8))
                Reporter.Value(NZSStrings.LABEL_CAR_00000006, mConnection.FrictionCoefficient.ToSmartString());
            if (mConnection.IsActive(9))
                Reporter.Value(NZSStrings.LABEL_CAR_00000007, mConnection.WeldCategory.ToString());
            if (mConnection.IsActive(10))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000A, mConnection.BeamSection);
            if (mConnection.IsActive(11))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000B, mConnection.BeamPlateMaterial);
            if (mConnection.IsActive(12))
                Reporter.Value(NZSStrings.LABEL_CAR_00000046, mConnection.centered.ToString());
            if (mConnection.IsActive(13))
                Reporter.Value(NZSStrings.LABEL_CAR_00000047, mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000C, mConnection.SkewAngle.ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000D, mConnection.SlopeAngle.ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000E, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000F, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(NZSStrings.LABEL_CAR_00000010, mConnection.BeamFlangePosition.ToString());
            if (mConnection.IsActive(19))
                Reporter.Value(NZSStrings.LABEL_SER_0000007C, mConnection.Rotation.ToString());
            if (mConnection.IsActive(20))
                Reporter.Value(NZSStrings.LABEL_CAR_00000011, mConnection.Dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(21))
                Reporter.Value(NZSStrings.LABEL_CAR_00000012, mConnection.Ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(22))
                Reporter.Value(NZSStrings.LABEL_CAR_00000013, mConnection.Dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23))
                Reporter.Value(NZSStrings.LABEL_CAR_00000014, mConnection.Cb.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(24))
                Reporter.Value(NZSStrings.LABEL_CAR_00000015, mConnection.SupportSection);
            if (mConnection.IsActive(25))
                Reporter.Value(NZSStrings.LABEL_CAR_00000016, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(26))
                Reporter.Value(NZSStrings.LABEL_CAR_00000010, mConnection.SupportFlangePosition.ToString());
            if (mConnection.IsActive(27))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.Angle);
            if (mConnection.IsActive(28))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.CangleMaterial);
            if (mConnection.IsActive(29))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001B, mConnection.ShortSideOnBeam.ToYesNoString());
            if (mConnection.IsActive(30))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001C, mConnection.Double.ToYesNoString());
            if (mConnection.IsActive(31))
                Reporter.Value(NZSStrings.LABEL_CAR_00000048, mConnection.Length.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001E, mConnection.PosC.ToString());
            if (mConnection.IsActive(33))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001F, mConnection.BoltDistanceToTopBeamFlange.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))
                Reporter.Value(NZSStrings.LABEL_CAR_00000020, mConnection.BeamPlateBoltsBolted.ToString());
            if (mConnection.IsActive(35))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.BeamPlateBoltsBolt);
            if (mConnection.IsActive(36))
                Reporter.Value(NZSStrings.LABEL_CAR_00000022, mConnection.BeamPlateBoltsNcol.ToString());
            if (mConnection.IsActive(37))
                Reporter.Value(NZSStrings.LABEL_CAR_00000023, mConnection.BeamPlateBoltsNrow.ToString());
            if (mConnection.IsActive(38))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(39))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(40))
                Reporter.Value(NZSStrings.LABEL_CAR_00000026, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(41))
                Reporter.Value(NZSStrings.LABEL_CAR_00000027, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(42))
                Reporter.Value(NZSStrings.LABEL_CAR_00000028, mConnection.BeamPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(43))
                Reporter.Value(NZSStrings.LABEL_CAR_00000029, mConnection.BeamPlateBoltsBoltVertSlot.ToString());
            if (mConnection.IsActive(44))
                Reporter.Value(NZSStrings.LABEL_CAR_0000002A, mConnection.BeamSidePlateBoltHT.ToString());
            if (mConnection.IsActive(45))
                Reporter.Value(NZSStrings.LABEL_CAR_0000002B, mConnection.BeamSidePlateBoltVertSlot.ToString());
            if (mConnection.IsActive(46))
                Reporter.Value(NZSStrings.LABEL_CAR_0000002C, mConnection.BeamPlateWeldsWeld);
            if (mConnection.IsActive(47))
                Reporter.Value(NZSStrings.LABEL_CAR_0000002D, mConnection.BeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(48))
                Reporter.Value(NZSStrings.LABEL_CAR_00000020, mConnection.SupportPlateBoltsBolted.ToString());
            if (mConnection.IsActive(49))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.SupportPlateBoltsBolt);
            if (mConnection.IsActive(50))
                Reporter.Value(NZSStrings.LABEL_CAR_00000049, mConnection.SupportPlateBoltsNcol.ToString());
            if (mConnection.IsActive(51))
                Reporter.Value(NZSStrings.LABEL_CAR_0000004A, mConnection.SupportPlateBoltsNrow.ToString());
            if (mConnection.IsActive(52))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, mConnection.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(53))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(54))
                Reporter.Value(NZSStrings.LABEL_CAR_00000026, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(55))
                Reporter.Value(NZSStrings.LABEL_CAR_00000027, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(56))
                Reporter.Value(NZSStrings.LABEL_CAR_00000030, mConnection.SupportPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(57))
                Reporter.Value(NZSStrings.LABEL_CAR_00000031, mConnection.SupportPlateBoltsBoltVertSlot.ToString());
            if (mConnection.IsActive(58))
                Reporter.Value(NZSStrings.LABEL_CAR_0000002A, mConnection.SupSidePlateBoltHT.ToString());
            if (mConnection.IsActive(59))
                Reporter.Value(NZSStrings.LABEL_CAR_0000002B, mConnection.SupSidePlateBoltVertSlot.ToString());
            if (mConnection.IsActive(60))
                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.SupportPlateWeldsWeld);
            // Both support weld inputs, 60 and 61, have captions distinct from the beam-side weld
            // inputs at 46 and 47.
            if (mConnection.IsActive(61))
                Reporter.Value(NZSStrings.LABEL_CAR_0000004B, mConnection.SupportPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            // Closes the outer title opened first in Run; it has to stay after the last value so
            // that every input written above falls inside that title.
            Reporter.TitleEnd();
        }
    }
}
