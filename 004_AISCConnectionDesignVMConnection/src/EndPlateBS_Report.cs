/*
 * Writes the input data of an EndPlateBS connection and its EndPlateBSJoint to a report through an
 * IDataReporterCallback. Run emits three top-level sections in a fixed order: images and two
 * yes/no options, the beam's section, material and rotation, then the end plate, weld and bolt
 * layout. Nesting comes only from matched TitleBegin/TitleEnd pairs. Most values depend on an
 * integer IsActive index or a visibility predicate of the connection, but the joint description
 * and plate dimensions are always written.
 */
using Bentley.Structural.Units;
using General.Core;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;

namespace AISCConnectionDesignVM.Connections
{
	/// <summary>
	/// Stores the connection and joint passed in and reads them only when Run is called.
	/// </summary>
	public class EndPlateBS_Report : IConnectionDataReport
	{
		private readonly EndPlateBS mConnection;
		private readonly EndPlateBSJoint mJoint;

		public EndPlateBS_Report(EndPlateBS Connection, EndPlateBSJoint Joint)
		{
			mConnection = Connection;
			mJoint = Joint;
		}

		/// <summary>
		/// Every TitleBegin below is matched by a TitleEnd in reverse order, and the trailing
		/// comments name the label being closed. Changing that order would move entries to a
		/// different heading.
		/// </summary>
		public void Run(IDataReporterCallback Reporter)
		{
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
				Reporter.TitleBegin(string.Empty); // Empty
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
						// The three image predicates are checked separately, so any number of the
						// three bitmaps, including none, may be written.
						if (mConnection.AISCCSAEndPlateBeamSplice_Visible())
							Reporter.Bitmap(string.Empty, "AISCCSAEndPlateBeamSplice.bmp");
						if (mConnection.AISCCSAEndPlateBeamSpliceFourSides_Visible())
							Reporter.Bitmap(string.Empty, "AISCCSAEndPlateBeamSpliceFourSides.bmp");
						if (mConnection.AISCCSAEndPlateBeamSpliceCirc_Visible())
							Reporter.Bitmap(string.Empty, "AISCCSAEndPlateBeamSpliceCirc.bmp");
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000066
					// This heading is opened and closed without entries.
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_0000005C
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
						// Under this heading only indices 3 and 6 are tested. Each controls one
						// yes/no line, written as text by ToYesNoString.
						if (mConnection.IsActive(3))
							Reporter.Value(AISCStrings.LABEL_MAR_00000057, mConnection.IsCorrosionExposed.ToYesNoString());
						if (mConnection.IsActive(6))
							Reporter.Value(AISCStrings.LABEL_MAR_00000058, mConnection.ConsiderAsMomentEndPlate.ToYesNoString());
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_0000005D
				Reporter.TitleEnd(); // Empty
			Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000064
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
				Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
						if (mConnection.IsActive(7))
							Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.BeamSection);
						if (mConnection.IsActive(8))
							Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.BeamMaterial);
						if (mConnection.IsActive(9))
							Reporter.Value(AISCStrings.LABEL_SER_0000002D, LanguageReport.Description(mConnection.BeamRotation));
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000096
				Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000003
			Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000065
			Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000B);
				Reporter.TitleBegin(string.Empty); // Empty
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
						// The description, length and width are written with no IsActive or
						// visibility check, so they appear in every run of this report.
						Reporter.Value(AISCStrings.LABEL_SCR_00000028, mJoint.Description);
						// EndPlateLength is wrapped by Quantity.FromSample, with a sample parsed
						// from the "0 in" persistence string. It then goes through the same
						// ToUnitSystem and ToSmartString steps as the other lengths.
						Reporter.Value(AISCStrings.LABEL_MAR_00000064, Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
						Reporter.Value(AISCStrings.LABEL_MAR_00000065, Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
						// From here, indices 10 to 27 each gate one entry, except that 12 is not
						// tested. A false index removes only its own line.
						if (mConnection.IsActive(10))
							Reporter.Value(AISCStrings.LABEL_MAR_00000059, mConnection.tp.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(11))
							Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.EndPlateMaterial);
						if (mConnection.IsActive(13))
							Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.EndPlateWeldsWeld);
						if (mConnection.IsActive(14))
							Reporter.Value(AISCStrings.LABEL_MAR_0000005A, mConnection.EndPlateWeldsWeldD.ToString());
						if (mConnection.IsActive(15))
							Reporter.Value(AISCStrings.LABEL_JOA_00000013, mConnection.BoltsOnFourSides.ToYesNoString());
						if (mConnection.IsActive(16))
							Reporter.Value(AISCStrings.LABEL_MAR_0000005B, LanguageReport.Description(mConnection.BoltsConfiguration));
						if (mConnection.IsActive(17))
							Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.Bolt);
						// Bolt counts are integers formatted with ToString; spacings and edge
						// distances below are converted with ToUnitSystem.
						if (mConnection.IsActive(18))
							Reporter.Value(AISCStrings.LABEL_MAR_0000005C, mConnection.Ncol.ToString());
						if (mConnection.IsActive(19))
							Reporter.Value(AISCStrings.LABEL_MAR_0000005D, mConnection.Nrow.ToString());
						if (mConnection.IsActive(20))
							Reporter.Value(AISCStrings.LABEL_MAR_0000005E, mConnection.Nbolts.ToString());
						if (mConnection.IsActive(21))
							Reporter.Value(AISCStrings.LABEL_MAR_0000005F, mConnection.SpaH.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(22))
							Reporter.Value(AISCStrings.LABEL_MAR_00000060, mConnection.SpaV.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(23))
							Reporter.Value(AISCStrings.LABEL_MAR_00000061, mConnection.Lev.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(24))
							Reporter.Value(AISCStrings.LABEL_MAR_00000062, mConnection.Leh.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(25))
							Reporter.Value(AISCStrings.LABEL_MAR_00000063, mConnection.DistanceToColumn.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(26))
							Reporter.Value(AISCStrings.LABEL_SCR_0000008A, LanguageReport.Description(mConnection.EndPlateBoltHT));
						if (mConnection.IsActive(27))
							Reporter.Value(AISCStrings.LABEL_SCR_000000D1, LanguageReport.Description(mConnection.EndPlateBoltVertSlot));
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000066
				Reporter.TitleEnd(); // Empty
			Reporter.TitleEnd(); // AISCStrings.LABEL_JOA_0000000B
		}
	}
}
