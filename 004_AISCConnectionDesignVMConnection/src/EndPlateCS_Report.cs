/*
 * Writes the input data of an EndPlateCS connection and its EndPlateCSJoint to a report through an
 * IDataReporterCallback. Run builds the same three-section layout as the other report classes in
 * this namespace: images and empty headings first, then the column's section and material, then
 * the end plate, weld and bolt data. Entries depend on IsActive indices or visibility predicates,
 * except the joint description, which is always written. Nesting depends only on the order of
 * TitleBegin and TitleEnd calls.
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
	/// Holds the connection and joint it was built with; nothing is read from them until Run.
	/// </summary>
	public class EndPlateCS_Report : IConnectionDataReport
	{
		private readonly EndPlateCS mConnection;
		private readonly EndPlateCSJoint mJoint;

		public EndPlateCS_Report(EndPlateCS Connection, EndPlateCSJoint Joint)
		{
			mConnection = Connection;
			mJoint = Joint;
		}

		/// <summary>
		/// Each TitleEnd closes the most recently opened heading, as the trailing label comments
		/// show. Reordering calls would regroup the entries in the report.
		/// </summary>
		public void Run(IDataReporterCallback Reporter)
		{
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
				Reporter.TitleBegin(string.Empty); // Empty
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
						// The three bitmap predicates are evaluated independently, so zero to
						// three images may appear under this heading.
						if (mConnection.AISCEndPlateColumnSplice_Visible())
							Reporter.Bitmap(string.Empty, "AISCEndPlateColumnSplice.bmp");
						if (mConnection.AISCEndPlateColumnSpliceFourSides_Visible())
							Reporter.Bitmap(string.Empty, "AISCEndPlateColumnSpliceFourSides.bmp");
						if (mConnection.AISCEndPlateColumnSpliceCirc_Visible())
							Reporter.Bitmap(string.Empty, "AISCEndPlateColumnSpliceCirc.bmp");
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000066
					// Three headings follow that are each opened and closed with no entries
					// between.
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_0000005C
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_0000005D
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000095
				Reporter.TitleEnd(); // Empty
			Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000064
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
				Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005);
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
						// Only indices 6 and 7 are tested in the column group, one entry each.
						if (mConnection.IsActive(6))
							Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.ColumnSection);
						if (mConnection.IsActive(7))
							Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ColumnMaterial);
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000096
				Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000005
			Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000065
			Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000B);
				Reporter.TitleBegin(string.Empty); // Empty
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
						// The description is written with no check. The plate length and width
						// after it depend on their own visibility predicates rather than on an
						// IsActive index.
						Reporter.Value(AISCStrings.LABEL_SCR_00000028, mJoint.Description);
						if (mConnection.EndPlateLength_Visible())
							Reporter.Value(AISCStrings.LABEL_SCR_00000299, Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
						if (mConnection.EndPlateWidth_Visible())
							Reporter.Value(AISCStrings.LABEL_JOA_0000001A, Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
						// Indices 8 to 23 each gate one line, except that 10 is not tested. A
						// false index drops only that line.
						if (mConnection.IsActive(8))
							Reporter.Value(AISCStrings.LABEL_SCR_00000163, mConnection.tp.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(9))
							Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.EndPlateMaterial);
						if (mConnection.IsActive(11))
							Reporter.Value(AISCStrings.LABEL_JOA_00000014, mConnection.EndPlateWeldsWeld);
						if (mConnection.IsActive(12))
							Reporter.Value(AISCStrings.LABEL_JOA_00000015, mConnection.EndPlateWeldsWeldD.ToString());
						if (mConnection.IsActive(13))
							Reporter.Value(AISCStrings.LABEL_JOA_00000013, mConnection.BoltsOnFourSides.ToYesNoString());
						if (mConnection.IsActive(14))
							Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.Bolt);
						// Counts are formatted with ToString, while the spacing and edge distances
						// below pass through ToUnitSystem before ToSmartString.
						if (mConnection.IsActive(15))
							Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.Ncol.ToString());
						if (mConnection.IsActive(16))
							Reporter.Value(AISCStrings.LABEL_JOA_0000001B, mConnection.Nrow.ToString());
						if (mConnection.IsActive(17))
							Reporter.Value(AISCStrings.LABEL_JOA_00000016, mConnection.Nbolts.ToString());
						if (mConnection.IsActive(18))
							Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.SpaH.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(19))
							Reporter.Value(AISCStrings.LABEL_JOA_00000017, mConnection.Lev.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(20))
							Reporter.Value(AISCStrings.LABEL_SER_0000001E, mConnection.Leh.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(21))
							Reporter.Value(AISCStrings.LABEL_JOA_00000019, mConnection.DistanceToColumn.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(22))
							Reporter.Value(AISCStrings.LABEL_SCR_0000008A, LanguageReport.Description(mConnection.EndPlateBoltHT));
						if (mConnection.IsActive(23))
							Reporter.Value(AISCStrings.LABEL_SCR_000000D1, LanguageReport.Description(mConnection.EndPlateBoltVertSlot));
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000066
				Reporter.TitleEnd(); // Empty
			Reporter.TitleEnd(); // AISCStrings.LABEL_JOA_0000000B
		}
	}
}
