/*
 * Writes a BearingPadBCF connection's inputs to an IDataReporterCallback. Run opens an outer
 * title, places up to two sketches in a nested section, and then writes one row for each input
 * whose variable ID is active. Three TitleBegin calls are matched by three TitleEnd calls, and the
 * last one closes the outer title after all the rows.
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
    /// Writes the input summary of the BearingPadBCF connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class BearingPadBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Connection read by Run for its sketch visibility, its active IDs and its input values;
        /// it is set only in the constructor.
        /// </summary>
        private readonly BearingPadBCF mConnection;
        private readonly BearingPadJoint mJoint;

        /// <summary>
        /// Keeps both arguments as given; a null Connection throws only when Run first uses it.
        /// </summary>
        public BearingPadBCF_Report(BearingPadBCF Connection, BearingPadJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            // Outer title; it stays open until the final TitleEnd so that every row falls inside
            // it.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);
            // The two visibility checks are independent, so neither, one or both sketches may be
            // written; if neither is visible, the sketch title stays empty.
            if (mConnection.ASBearingPadBCF_Visible())
                Reporter.Bitmap(string.Empty, "ASBearingPadBCF.bmp");
            if (mConnection.ASBearingPadHSS_Visible())
                Reporter.Bitmap(string.Empty, "ASBearingPadHSS.bmp");
            // Closes the sketch title and then the untitled level, leaving only the outer title
            // open.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // IDs run from 2 to 26, one per row, in write order. Beam and support share the
            // section caption LABEL_DEP_0000006E and the material caption LABEL_DEP_00000029, so
            // the reader tells them apart by order: beam rows (IDs 2 to 4) come before support
            // rows (IDs 5 to 8).
            if (mConnection.IsActive(2))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.BeamSection);
            if (mConnection.IsActive(3))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.BeamPlateMaterial);
            if (mConnection.IsActive(4))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001F, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(5))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.SupportSection);
            if (mConnection.IsActive(6))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.SupportPlateMaterial);
            // ColumnEnd is a flag and is written through ToYesNoString.
            if (mConnection.IsActive(7))
                Reporter.Value(CSAStrings.LABEL_DEP_00000026, mConnection.ColumnEnd.ToYesNoString());
            if (mConnection.IsActive(8))
                Reporter.Value(CSAStrings.LABEL_DEP_00000027, LanguageReport.Description(mConnection.SupportFlangePosition));
            if (mConnection.IsActive(9))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.EndPlateMaterial);
            if (mConnection.IsActive(10))
                Reporter.Value(CSAStrings.LABEL_DEP_0000015B, mConnection.EndPlateLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(11))
                Reporter.Value(CSAStrings.LABEL_DEP_0000015A, mConnection.EndPlateWidth.ToUnitSystem().ToSmartString());
            // Plate and pad lengths, widths, thicknesses and weld sizes are converted by
            // ToUnitSystem before ToSmartString.
            if (mConnection.IsActive(12))
                Reporter.Value(CSAStrings.LABEL_MAD_00000001, mConnection.EndPlateThickness.ToUnitSystem().ToSmartString());
            // The weld and bolt inputs are passed to Value as they are, with no formatting call.
            if (mConnection.IsActive(13))
                Reporter.Value(CSAStrings.LABEL_DEP_0000003B, mConnection.EndPlateWeld);
            if (mConnection.IsActive(14))
                Reporter.Value(CSAStrings.LABEL_MAD_00000003, mConnection.EndPlateWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(CSAStrings.LABEL_MAD_00000004, mConnection.EndPlateWeldAcrossBeamFlanges.ToYesNoString());
            if (mConnection.IsActive(16))
                Reporter.Value(CSAStrings.LABEL_MAD_00000005, mConnection.BeamBottomFlangeToEndPlateTopDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.EndPlateBolts);
            if (mConnection.IsActive(18))
                Reporter.Value(CSAStrings.LABEL_MAD_00000006, mConnection.EndPlateBoltsDistanceToBeamFlange.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(CSAStrings.LABEL_DEP_00000154, mConnection.EndPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            // Bearing pad rows, IDs 20 to 26, end the list, and again only LABEL_DEP_00000029
            // marks the material.
            if (mConnection.IsActive(20))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.BearingPadMaterial);
            if (mConnection.IsActive(21))
                Reporter.Value(CSAStrings.LABEL_MAD_00000007, mConnection.BearingPadLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(22))
                Reporter.Value(CSAStrings.LABEL_MAD_00000008, mConnection.BearingPadWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23))
                Reporter.Value(CSAStrings.LABEL_MAD_00000009, mConnection.BearingPadThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(24))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.BearingPadWeld);
            if (mConnection.IsActive(25))
                Reporter.Value(CSAStrings.LABEL_MAD_0000000A, mConnection.BearingPadWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))
                Reporter.Value(CSAStrings.LABEL_MAD_0000000B, mConnection.BearingPadWeldAcrossPadBottom.ToYesNoString());
            // Closes the outer title; every row above sits inside it.
            Reporter.TitleEnd();
        }
    }
}
