/*
 * Writes a structural connection's input data and its plate joint's geometry to a report callback
 * as nested, titled sections. Run opens and closes titles in matched TitleBegin/TitleEnd pairs, so
 * every Value and Bitmap lands inside the section opened most recently. Most rows come from the
 * connection and are written only when IsActive returns true for that row's index. The joint
 * supplies the plate description, width and length rows, which are written without any check.
 * Lengths go through ToUnitSystem before formatting, while angles and the friction coefficient are
 * formatted as dimensionless.
 */
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
	/// <summary>
	/// Report adapter that pairs one connection with its computed joint and only reads from them
	/// during Run.
	/// </summary>
	public class WebSidePlateBG_Report : IConnectionDataReport
	{
		/// <summary>
		/// Source of the input rows and of every IsActive and visibility check in Run.
		/// </summary>
		private readonly ASConnectionDesign.Connections.WebSidePlateBG mConnection;
		/// <summary>
		/// Read only by the last section, where some rows are written without checks, so Run throws
		/// NullReferenceException if this is null.
		/// </summary>
		private readonly ConnectionDesignFramework.Joint.SinglePlateJoint mJoint;

		/// <summary>
		/// Stores both references as given, with no checks; nothing is read from them until Run.
		/// </summary>
		public WebSidePlateBG_Report(ASConnectionDesign.Connections.WebSidePlateBG Connection, ConnectionDesignFramework.Joint.SinglePlateJoint Joint)
		{
            mConnection = Connection;
			mJoint = Joint;
		}

		/// <summary>
		/// Title depth returns to zero at each of three top-level closings: after the resistance
		/// group, after the support group and after the plate group. The callback therefore
		/// receives balanced sections. Adding a TitleBegin without its TitleEnd would shift every
		/// later section one level deeper.
		/// </summary>
		public void Run(ConnectionDesignFramework.Reports.IDataReporterCallback Reporter)
		{
			//General Data
			Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);
			// An untitled level; the picture group and the requirements and resistance groups all
			// sit beneath it.
			Reporter.TitleBegin("");
			Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
			if(mConnection.ASWebSidePlateBG_Visible()) Reporter.Bitmap(string.Empty, "ASWebSidePlateBG.bmp");
			Reporter.TitleEnd();
			//Requirements
			Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);
			Reporter.TitleEnd();
			//Resistance Configuration
			Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);
			// Each row is gated by its own IsActive index, so a hidden input produces no row
			// rather than an empty one. Enum values go through LanguageReport.Description for
			// their display text.
			if (mConnection.IsActive(2)) Reporter.Value(ASStrings.LABEL_SER_0000001F, LanguageReport.Description(mConnection.EdgeType));
			if (mConnection.IsActive(7)) Reporter.Value(ASStrings.LABEL_SER_00000147, mConnection.FrictionCoefficient.ToSmartString(DataType.NoDimensional));
			if (mConnection.IsActive(8)) Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(mConnection.WeldCategory));
			Reporter.TitleEnd();
			// These two closings end the untitled level and the general data section opened above
			// it.
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			//Beam Section
			Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);
			Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);
			Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
			if (mConnection.IsActive(9)) Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.BeamSection);
			if (mConnection.IsActive(10)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.BeamPlateMaterial);
			// Lengths are converted to the current unit system before ToSmartString, unlike the
			// angles below, which are formatted with DataType.NoDimensional.
			if (mConnection.IsActive(11)) Reporter.Value(ASStrings.LABEL_SER_000000BD, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(12)) Reporter.Value(ASStrings.LABEL_SER_00000025, mConnection.SkewAngle.ToSmartString(DataType.NoDimensional));
			if (mConnection.IsActive(13)) Reporter.Value(ASStrings.LABEL_SER_00000026, mConnection.slopeAngle.ToSmartString(DataType.NoDimensional));
			if (mConnection.IsActive(14)) Reporter.Value(ASStrings.LABEL_SER_00000027, mConnection.ConnEcc.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(15)) Reporter.Value(ASStrings.LABEL_SER_00000028, mConnection.Setback.ToUnitSystem().ToSmartString());
			// Booleans are printed as yes/no text.
			if (mConnection.IsActive(16)) Reporter.Value(ASStrings.LABEL_SER_0000020A, mConnection.IsBeamEndInsideSupport.ToYesNoString());
			if (mConnection.IsActive(17)) Reporter.Value(ASStrings.LABEL_SER_0000020B, mConnection.StiffenPlate.ToYesNoString());
			if (mConnection.IsActive(18)) Reporter.Value(ASStrings.LABEL_SER_0000005D, LanguageReport.Description(mConnection.centered));
			if (mConnection.IsActive(19)) Reporter.Value(ASStrings.LABEL_SER_0000005E, mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(20)) Reporter.Value(ASStrings.LABEL_SER_00000029, LanguageReport.Description(mConnection.BeamFlangePosition));
			if (mConnection.IsActive(21)) Reporter.Value(ASStrings.LABEL_SER_00000218, LanguageReport.Description(mConnection.Rotation));
			Reporter.TitleEnd();
			Reporter.TitleBegin(ASStrings.LABEL_SER_00000051);
			
			// The three coping pictures are checked independently, so the code allows none, one or
			// several of them to appear.
			if (mConnection.ASSingleCopedSup_Visible()) Reporter.Bitmap(string.Empty, "ASSingleCopedSup.bmp");
			if (mConnection.ASSingleCopedInf_Visible()) Reporter.Bitmap(string.Empty, "ASSingleCopedInf.bmp");
			if (mConnection.ASDoubleCoped_Visible()) Reporter.Bitmap(string.Empty, "ASDoubleCoped.bmp");
			
			if (mConnection.IsActive(22)) Reporter.Value(ASStrings.LABEL_SER_0000002A, mConnection.dc1.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(23)) Reporter.Value(ASStrings.LABEL_SER_0000002B, mConnection.ct.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(24)) Reporter.Value(ASStrings.LABEL_SER_0000002C, mConnection.dc2.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(25)) Reporter.Value(ASStrings.LABEL_SER_0000002D, mConnection.cb.ToUnitSystem().ToSmartString());
			
			Reporter.TitleEnd();
			// Closes the inner beam title. The support title that follows opens while the outer
			// section from before the beam group is still open, so the support data nests in that
			// same section.
			Reporter.TitleEnd();
			Reporter.TitleBegin(ASStrings.LABEL_SER_00000063);
			Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
			
			if (mConnection.IsActive(26)) Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.SupportSection);
			if (mConnection.IsActive(27)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.SupportPlateMaterial);
			if (mConnection.IsActive(28)) Reporter.Value(ASStrings.LABEL_SER_00000031, LanguageReport.Description(mConnection.SupportFlangePosition));
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleBegin(ASStrings.LABEL_SER_00000206);
			// Same untitled-level layout as the general data section.
			Reporter.TitleBegin("");
			Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
			// These three joint rows have no IsActive check and always appear.
			Reporter.Value(ASStrings.LABEL_SER_00000076, mJoint.Description);
			// The joint's raw plate width becomes a quantity through FromSample, using a sample
			// parsed from "0 mm", so it carries that sample's unit before conversion to the
			// display unit system. The length and bolt-distance rows below use the same pattern.
			Reporter.Value(ASStrings.LABEL_SER_00000207, Quantity.FromSample(mJoint.PlateWidth,Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
			Reporter.Value(ASStrings.LABEL_SER_00000208, Quantity.FromSample(mJoint.SinglePlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(29)) Reporter.Value(ASStrings.LABEL_SER_000001CF, mConnection.plateTp.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(30)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.PlateMaterial);
			if (mConnection.IsActive(31)) Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.PlateType));
			if (mConnection.IsActive(32)) Reporter.Value(ASStrings.LABEL_SER_000001D2, LanguageReport.Description(mConnection.PosC));
			if (mConnection.IsActive(33)) Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.Bolt);
			if (mConnection.IsActive(34)) Reporter.Value(ASStrings.LABEL_SER_00000209, mConnection.DistBeamTopFirstBoltsRow.ToUnitSystem().ToSmartString());
			// Shares its label with the previous row. When IsActive(34) and this visibility check
			// both hold, two rows with that label are written: the first from the connection and
			// this one from the joint.
			if(mConnection.DistFromTopBoltToBeamTopEdge_Visible()) Reporter.Value(ASStrings.LABEL_SER_00000209, Quantity.FromSample(mJoint.DistFromTopBoltToBeamTopEdge, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(35)) Reporter.Value(ASStrings.LABEL_SER_00000213, mConnection.A.ToUnitSystem().ToSmartString());
			// Bolt row and column counts are written as plain integers, with no unit conversion.
			if (mConnection.IsActive(36)) Reporter.Value(ASStrings.LABEL_SER_000001BB, mConnection.Nrow.ToString());
			if (mConnection.IsActive(37)) Reporter.Value(ASStrings.LABEL_SER_000001BC, mConnection.Ncol.ToString());
			if (mConnection.IsActive(38)) Reporter.Value(ASStrings.LABEL_SER_0000003D, mConnection.SpaH.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(39)) Reporter.Value(ASStrings.LABEL_SER_0000003E, mConnection.SpaV.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(40)) Reporter.Value(ASStrings.LABEL_SER_0000003F, mConnection.Lev.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(41)) Reporter.Value(ASStrings.LABEL_SER_00000040, mConnection.Leh.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(42)) Reporter.Value(ASStrings.LABEL_SER_00000124, LanguageReport.Description(mConnection.PlateBoltsHT));
			if (mConnection.IsActive(43)) Reporter.Value(ASStrings.LABEL_SER_00000125, LanguageReport.Description(mConnection.PlateBoltsVertSlot));
			if (mConnection.IsActive(44)) Reporter.Value(ASStrings.LABEL_SER_00000041, LanguageReport.Description(mConnection.BeamPlateBoltsHT));
			if (mConnection.IsActive(45)) Reporter.Value(ASStrings.LABEL_SER_00000042, LanguageReport.Description(mConnection.BeamPlateBoltsVertSlot));
			if (mConnection.IsActive(46)) Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.Weld);
			if (mConnection.IsActive(47)) Reporter.Value(ASStrings.LABEL_SER_00000205, mConnection.WeldSize.ToUnitSystem().ToSmartString());
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// Last of three closings that bring title depth back to zero after the plate section.
			Reporter.TitleEnd();
		}
              
	}
}
