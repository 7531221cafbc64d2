/*
 * Builds the EndPlateBS input summary on an IDataReporterCallback. It writes any visible splice
 * sketches inside nested titles, steps back to the outer title, then writes a row for each input
 * whose ID, from 2 to 23, passes IsActive. Besides lengths and enumerations, this connection
 * reports three bolt counts, Ncol, Nrow and Nbolts, as plain numbers.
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
    /// Writes the input summary of the EndPlateBS connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class EndPlateBS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Read for every sketch flag and row in Run; a null connection is accepted here and only
        /// fails at the first call there.
        /// </summary>
        private readonly EndPlateBS mConnection;
        private readonly EndPlateBSJoint mJoint;

        /// <summary>
        /// Stores the arguments with no other work.
        /// </summary>
        public EndPlateBS_Report(EndPlateBS Connection, EndPlateBSJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Balances three TitleBegin calls with three TitleEnd calls, two after the sketches and
        /// one at the end, so the value rows sit under the outer title.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);
            // The three sketch flags are tested independently and their bitmaps are written in the
            // order shown, each with an empty caption. With none visible, the sketch title is
            // written empty.
            if (mConnection.AISCCSAEndPlateBeamSplice_Visible())
                Reporter.Bitmap(string.Empty, "AISCCSAEndPlateBeamSplice.bmp");
            if (mConnection.AISCCSAEndPlateBeamSpliceFourSides_Visible())
                Reporter.Bitmap(string.Empty, "AISCCSAEndPlateBeamSpliceFourSides.bmp");
            if (mConnection.AISCCSAEndPlateBeamSpliceCirc_Visible())
                Reporter.Bitmap(string.Empty, "AISCCSAEndPlateBeamSpliceCirc.bmp");
            // Closes the sketch title and then its untitled wrapper, before the first value row.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Rows appear only for inputs the connection reports as active; there is no
            // placeholder for an inactive one.
            if (mConnection.IsActive(2))
                Reporter.Value(CSAStrings.LABEL_DEP_00000015, mConnection.ShearedEdges.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(CSAStrings.LABEL_MAR_0000002C, mConnection.ConsiderAsMomentEndPlate.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.BeamSection);
            if (mConnection.IsActive(5))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.BeamMaterial);
            // BeamRotation and BoltsConfiguration are enumerations shown through
            // LanguageReport.Description.
            if (mConnection.IsActive(6))
                Reporter.Value(CSAStrings.LABEL_SER_00000078, LanguageReport.Description(mConnection.BeamRotation));
            if (mConnection.IsActive(7))
                Reporter.Value(CSAStrings.LABEL_MAR_0000002D, mConnection.tp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(8))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.EndPlateMaterial);
            if (mConnection.IsActive(9))
                Reporter.Value(CSAStrings.LABEL_DEP_00000089, mConnection.EndPlateWeldsWeld);
            if (mConnection.IsActive(10))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(11))
                Reporter.Value(CSAStrings.LABEL_MAR_00000026, mConnection.BoltsOnFourSides.ToYesNoString());
            if (mConnection.IsActive(12))
                Reporter.Value(CSAStrings.LABEL_MAR_0000002E, LanguageReport.Description(mConnection.BoltsConfiguration));
            if (mConnection.IsActive(13))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.Bolt);
            // Ncol, Nrow and Nbolts are counts written with ToString, with no unit conversion.
            if (mConnection.IsActive(14))
                Reporter.Value(CSAStrings.LABEL_MAR_0000002F, mConnection.Ncol.ToString());
            if (mConnection.IsActive(15))
                Reporter.Value(CSAStrings.LABEL_MAR_00000030, mConnection.Nrow.ToString());
            if (mConnection.IsActive(16))
                Reporter.Value(CSAStrings.LABEL_MAR_00000031, mConnection.Nbolts.ToString());
            // Spacings, edge distances and DistanceToColumn are lengths, converted by ToUnitSystem
            // and then formatted by ToSmartString.
            if (mConnection.IsActive(17))
                Reporter.Value(CSAStrings.LABEL_MAR_00000032, mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(CSAStrings.LABEL_MAR_00000033, mConnection.SpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(CSAStrings.LABEL_MAR_00000034, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(CSAStrings.LABEL_MAR_00000035, mConnection.Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(21))
                Reporter.Value(CSAStrings.LABEL_MAR_00000036, mConnection.DistanceToColumn.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(22))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010E, LanguageReport.Description(mConnection.EndPlateBoltHT));
            if (mConnection.IsActive(23))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010F, LanguageReport.Description(mConnection.EndPlateBoltVertSlot));
            // Closes the outer title, returning the reporter to the depth it had before Run.
            Reporter.TitleEnd();
        }
    }
}
