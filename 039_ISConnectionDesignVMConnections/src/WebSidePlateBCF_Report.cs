/*
 * Writes a connection's input data as a titled report through an IDataReporterCallback, reading
 * from a WebSidePlateBCF connection and a SinglePlateJoint stored at construction. Run builds
 * three top-level sections from balanced TitleBegin/TitleEnd pairs nested three deep, and places
 * Value and Bitmap entries in the innermost open title. Pictures are chosen by the connection's
 * *_Visible methods and most values by IsActive with a fixed index. The joint's description, width
 * and length are written on every run. Values are formatted by kind: lengths through ToUnitSystem
 * then ToSmartString, other quantities by ToSmartString alone, counts with ToString and enumerated
 * settings through LanguageReport.Description.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.Structural.Units;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Keeps only the two references, so each call to Run reports their current values.
    /// </summary>
    public class WebSidePlateBCF_Report : ConnectionDesignFramework.Reports.IConnectionDataReport
	{
		private ISConnectionDesign.Connections.WebSidePlateBCF mConnection;
		private ConnectionDesignFramework.Joint.SinglePlateJoint mJoint;

		/// <summary>
		/// Stores both references as given; they are read only inside Run.
		/// </summary>
		public WebSidePlateBCF_Report(ISConnectionDesign.Connections.WebSidePlateBCF Connection, ConnectionDesignFramework.Joint.SinglePlateJoint Joint)
		{
			this.mConnection = Connection;
			this.mJoint = Joint;
		}

		public void Run(IDataReporterCallback Reporter)
		{
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000006B);
			Reporter.TitleBegin(string.Empty);
			// The three picture checks are independent, so zero, one or several pictures can
			// appear here depending on what the visibility methods return.
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
			if (mConnection.ISWebSidePlateBCF_Visible())
			{
				Reporter.Bitmap(string.Empty, "ISWebSidePlateBCF.bmp");
			}

			if (mConnection.ISWebSidePlateRHS_Visible())
			{
				Reporter.Bitmap(string.Empty, "ISWebSidePlateRHS.bmp");
			}

			if (mConnection.ISWebSidePlateCHS_Visible())
			{
				Reporter.Bitmap(string.Empty, "ISWebSidePlateCHS.bmp");
			}

			Reporter.TitleEnd();
			// Emitted as a heading with no entries.
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D);
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000005E);
			if (mConnection.IsActive(8))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString());
			}

			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C);
			// This section holds two sibling subsections at depth two; the first contains two
			// groups at depth three, and the second contains one.
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000000F);
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
			if (mConnection.IsActive(9))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.BeamSection);
			}

			if (mConnection.IsActive(10))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.BeamPlateMaterial);
			}

			if (mConnection.IsActive(11))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000007F, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(12))
			{
				// Angles and other non-length quantities use ToSmartString alone, without
				// ToUnitSystem.
				Reporter.Value(ISStrings.LABEL_SER_000000B7, mConnection.SkewAngle.ToSmartString());
			}

			if (mConnection.IsActive(13))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000079, mConnection.slopeAngle.ToSmartString());
			}

			if (mConnection.IsActive(14))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000D8, mConnection.ConnEcc.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(15))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000D9, mConnection.Setback.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(16))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000DA, LanguageReport.Description(mConnection.BeamFlangePosition));
			}

			if (mConnection.IsActive(17))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000176, LanguageReport.Description(mConnection.Rotation));
			}

			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000EE);
			// As with the opening pictures, each of these three is tested on its own, and all come
			// before the dimension values in this group.
			if (mConnection.ENSingleNotchedSup_Visible())
			{
				Reporter.Bitmap(string.Empty, "ENSingleNotchedSup.bmp");
			}

			if (mConnection.ENSingleNotchedInf_Visible())
			{
				Reporter.Bitmap(string.Empty, "ENSingleNotchedInf.bmp");
			}

			if (mConnection.ENDoubleNotched_Visible())
			{
				Reporter.Bitmap(string.Empty, "ENDoubleNotched.bmp");
			}

			if (mConnection.IsActive(18))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000DB, mConnection.dc1.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(19))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000DC, mConnection.ct.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(20))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000DD, mConnection.dc2.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(21))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000DE, mConnection.cb.ToUnitSystem().ToSmartString());
			}

			Reporter.TitleEnd();
			// Closes the first subsection so the next TitleBegin opens a sibling at depth two.
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_00000005);
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
			if (mConnection.IsActive(22))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.SupportSection);
			}

			if (mConnection.IsActive(23))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.SupportPlateMaterial);
			}

			if (mConnection.IsActive(24))
			{
				// The boolean is written as text with ToYesNoString.
				Reporter.Value(ISStrings.LABEL_SER_000000DF, mConnection.ColumnEnd.ToYesNoString());
			}

			if (mConnection.IsActive(25))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000BA, LanguageReport.Description(mConnection.SupportFlangePosition));
			}

			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000016D);
			Reporter.TitleBegin(string.Empty);
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
			// These three joint entries bypass IsActive and always appear.
			Reporter.Value(ISStrings.LABEL_SER_00000021, mJoint.Description);
			// Each joint dimension is wrapped by Quantity.FromSample with a parsed "0 mm" sample,
			// then converted and formatted like the connection's own lengths.
			Reporter.Value(ISStrings.LABEL_SER_0000016E, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
			Reporter.Value(ISStrings.LABEL_SER_000000F0, Quantity.FromSample(mJoint.SinglePlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(26))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000168, mConnection.plateTp.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(27))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.PlateMaterial);
			}

			if (mConnection.IsActive(28))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E1, LanguageReport.Description(mConnection.PosC));
			}

			if (mConnection.IsActive(29))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E2, mConnection.DistTopPlateEdge.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(30))
			{
				// Section, material, bolt and weld values are passed to Value as they are, not
				// formatted into strings first.
				Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.Bolt);
			}

			if (mConnection.IsActive(31))
			{
				// Row count is written before column count, each as a plain integer through
				// ToString.
				Reporter.Value(ISStrings.LABEL_SER_00000169, mConnection.Nrow.ToString());
			}

			if (mConnection.IsActive(32))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000016A, mConnection.Ncol.ToString());
			}

			if (mConnection.IsActive(33))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000136, mConnection.SpaV.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(34))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000135, mConnection.SpaH.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(35))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.Lev.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(36))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000137, mConnection.Leh.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(37))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000016B, mConnection.A.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(38))
			{
				// The last four enumerated settings are each turned into text by
				// LanguageReport.Description.
				Reporter.Value(ISStrings.LABEL_SER_00000094, LanguageReport.Description(mConnection.PlateBoltsHT));
			}

			if (mConnection.IsActive(39))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000095, LanguageReport.Description(mConnection.PlateBoltsVertSlot));
			}

			if (mConnection.IsActive(40))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E9, LanguageReport.Description(mConnection.BeamPlateBoltsHT));
			}

			if (mConnection.IsActive(41))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000EA, LanguageReport.Description(mConnection.BeamPlateBoltsVertSlot));
			}

			if (mConnection.IsActive(42))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.Weld);
			}

			if (mConnection.IsActive(43))
			{
				// The weld size is a length, so it is converted with ToUnitSystem before
				// formatting.
				Reporter.Value(ISStrings.LABEL_SER_0000016C, mConnection.WeldSize.ToUnitSystem().ToSmartString());
			}

			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// Closes the last section, leaving the callback at depth zero.
			Reporter.TitleEnd();
		}

	}
}
