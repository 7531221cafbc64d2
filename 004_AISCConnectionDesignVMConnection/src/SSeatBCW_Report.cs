/*
 * Writes a stiffened seated connection to a report as nested titled sections: connection details
 * with pictures, geometry for the beam and the support, then design data for the stiffener and the
 * top plate. The only method, Run, reads inputs from the connection and sizes from the joint, and
 * sends each as a labelled string to the reporter callback. Each value is written only when the
 * connection reports it as active or visible, so the report follows the current layout. Every
 * TitleBegin is paired with a TitleEnd in strict nesting order, and the reporter relies on that
 * pairing to build its tree.
 */
using System;

using General.DesktopControls;

using AISCConnectionDesign.LanguageStrings;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;

using AISCConnectionDesign.Connections;

using ConnectionDesignFramework.Framework;

using Bentley.Structural.Units;

using General.Core;

namespace AISCConnectionDesignVM.Connections
{
	/// <summary>
	/// Report adapter that pairs a seated-stiffener connection with its joint; the constructor sets
	/// both fields and Run never changes them.
	/// </summary>
	public class SSeatBCW_Report : IConnectionDataReport
	{   
		/// <summary>
		/// Source of the user inputs and of the IsActive and visibility flags that decide which
		/// lines appear.
		/// </summary>
		private readonly AISCConnectionDesign.Connections.SSeatBCW mConnection;
		/// <summary>
		/// Source of the computed stiffener sizes, bolt counts and description, which the
		/// connection object does not supply here.
		/// </summary>
		private readonly ConnectionDesignFramework.Joint.StiffenedSeatedJoint mJoint;

		/// <summary>
		/// Both arguments are stored as given, with no null check, so a null here only fails later
		/// when Run reads the field.
		/// </summary>
		public SSeatBCW_Report(AISCConnectionDesign.Connections.SSeatBCW Connection, ConnectionDesignFramework.Joint.StiffenedSeatedJoint Joint)
		{
			mConnection = Connection;
			mJoint = Joint;
		}

		/// <summary>
		/// Emits the whole report in one pass; the reporter must be ready for a fresh tree, since
		/// Run opens three top-level sections and closes each before returning.
		/// </summary>
		public void Run(IDataReporterCallback Reporter)
		{
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064); //titles for connection details
			// Opens an untitled group that wraps the picture, beam, support and seat angle
			// headings; it is closed by the TitleEnd marked Connection below.
			Reporter.TitleBegin(string.Empty);

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066); //bitmaps

			// Each picture has its own visibility test, and the tests are not exclusive here, so
			// none, one or several bitmaps may be written.
			if (mConnection.CnxSeatedSt31Hss_Visible())
			{ Reporter.Bitmap(string.Empty, "CnxSeatedSt31Hss.bmp"); }
			if (mConnection.CnxSeatedSt11_Visible())
			{ Reporter.Bitmap(string.Empty, "CnxSeatedSt11.bmp"); }
			if (mConnection.CnxSeatedSt21_Visible())
			{ Reporter.Bitmap(string.Empty, "CnxSeatedSt21.bmp"); }
			if (mConnection.CnxSeatedSt31_Visible())
			{ Reporter.Bitmap(string.Empty, "CnxSeatedSt31.bmp"); }
			if (mConnection.CnxSeatedSt41_Visible())
			{ Reporter.Bitmap(string.Empty, "CnxSeatedSt41.bmp"); }


			Reporter.TitleEnd();//images

			// The beam, support and seat angle headings are opened and closed at once, so they
			// appear in the details section with no values under them.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
			Reporter.TitleEnd();//end beam

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
			Reporter.TitleEnd();//end support

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
			Reporter.TitleEnd();//end seatAngle

			// Closes the untitled group opened just after the details title; removing either call
			// would shift every later section one level.
			Reporter.TitleEnd();//Connection

			Reporter.TitleEnd();//end connection details

			// Geometry section: beam and support each get a subsection reusing the same label,
			// holding section, material and, for the beam, the eccentricity and setback.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //begin geometry

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003); //begin beam

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //AISC::AISCFormerBeam.Beam_Section

			// IsActive takes a numeric index into the connection's own flag set; each index here
			// gates exactly one line, so changing a number changes which input controls that line.
			if (mConnection.IsActive(7))
			{ Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection); }
			if (mConnection.IsActive(8))
			{ Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial); }
			// Length quantities go through ToUnitSystem and ToSmartString, so the printed text
			// follows the active unit system rather than the stored unit.
			if (mConnection.IsActive(9))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString()); }
			if (mConnection.IsActive(10))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString()); }
			Reporter.TitleEnd(); //Connection - END

			Reporter.TitleEnd(); //end beam

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005); //begin support

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //AISC::AISCFormerColumn.Support_Section

			if (mConnection.IsActive(11))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection); }
			if (mConnection.IsActive(12))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial); }
			Reporter.TitleEnd(); //Connection - END

			Reporter.TitleEnd(); //end support


			Reporter.TitleEnd(); //end geometry

			// Design section: a stiffener group and a top plate group, each split into a section
			// subgroup and attachment subgroups.
			Reporter.TitleBegin(AISCStrings.LABEL_JOA_00000011);//begin design

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000024F);//begin plate stiffener

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);//begin stiffener
			
			// Unlike the lines around it, the stiffener type is turned into readable text with
			// LanguageReport.Description before it is reported.
			if (mConnection.IsActive(13))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000233, LanguageReport.Description(mConnection.Stiffener)); }
			// These three sizes are written with no visibility test. The joint holds them as plain
			// numbers, and the sample parsed from "0 in" gives the quantity built with FromSample
			// a length kind, so it can then be converted and formatted like the other lengths.
			Reporter.Value(AISCStrings.LABEL_SCR_0000029A, Quantity.FromSample(mJoint.StiffenerElementThickness, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); //Connection - Stiffener Thickness [t]
			Reporter.Value(AISCStrings.LABEL_SCR_0000029B, Quantity.FromSample(mJoint.StiffenerElementDepth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); //Connection - Stiffener Height [h]
			Reporter.Value(AISCStrings.LABEL_SCR_0000029C, Quantity.FromSample(mJoint.StiffenerElementWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); //Connection - Stiffener Width [w]

			
			if (mConnection.IsActive(14))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.Bolted)); }
			if (mConnection.IsActive(15))
			{ Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.AttMat); }

			
			if (mConnection.IsActive(19))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000237, mConnection.SangleAngle); }
			// The yes or no flag goes through ToYesNoString; the top plate reuses the same label
			// for its own flag further down.
			if (mConnection.IsActive(20))
			{ Reporter.Value(AISCStrings.LABEL_SCR_000000C1, mConnection.SangleShortSideOnBeam.ToYesNoString()); }
			if (mConnection.IsActive(21))
			{ Reporter.Value(AISCStrings.LABEL_SCR_000000B4, mConnection.Tee); }
			if (mConnection.IsActive(23))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000239, mConnection.SeatPlateL.ToUnitSystem().ToSmartString()); }
			if (mConnection.IsActive(24))
			{ Reporter.Value(AISCStrings.LABEL_SCR_0000023A, mConnection.SeatPlateW.ToUnitSystem().ToSmartString()); }
			if (mConnection.IsActive(25))
			{ Reporter.Value(AISCStrings.LABEL_SCR_0000023B, mConnection.SeatPlateTp.ToUnitSystem().ToSmartString()); }

			Reporter.TitleEnd(); //end stiffener

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099); //attachments begin
			// The description comes from the joint, but whether it appears is decided by the
			// connection's visibility test.
			if (mConnection.Description_Visible())
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000028, mJoint.Description); }
			if (mConnection.IsActive(26))
			{ Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.SupportPlateBoltsBolt); } //Connection - Number of support plate bolt rows : SupportPlateBolts.Bolt

			// Column count and edge distance come from the joint while rows, spacing and bolt type
			// come from the connection; each line keeps its own gate.
			if (mConnection.StiffenerSupportNcol_Visible())
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000080, mJoint.StiffenerSupportNcol.ToString()); }//SupportPlateBolts.Ncol
			if (mConnection.IsActive(27))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.Nrow.ToString()); }//SupportPlateBolts.Nrow
			if (mConnection.IsActive(28))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.SupportPlateBoltsSpah.ToUnitSystem().ToSmartString()); } //Connection - Support Plate Bolts Horizontal Spacing [sph]: SupportPlateBolts.spah
			if (mConnection.IsActive(29))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.Spav.ToUnitSystem().ToSmartString()); } //Connection - Support Plate Bolts Vertical Spacing [sp]:SupportPlateBolts.spav
			// Same FromSample and "0 in" conversion as the stiffener sizes, for a joint value that
			// has no unit of its own.
			if (mConnection.StiffenerLeH_Visible())
			{ Reporter.Value(AISCStrings.LABEL_SCR_000000DA, Quantity.FromSample(mJoint.StiffenerLeH, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); }
			if (mConnection.IsActive(30))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.SangleLev.ToUnitSystem().ToSmartString()); } //Connection - Support Plate Bolts Horizontal Edge Distance [sp,eh]
			if (mConnection.IsActive(31))
			{ Reporter.Value(AISCStrings.LABEL_SCR_0000023C, LanguageReport.Description(mConnection.SangleHT)); }//Stiffener top angle Hole Type
			if (mConnection.IsActive(32))
			{ Reporter.Value(AISCStrings.LABEL_SCR_0000023D, LanguageReport.Description(mConnection.SangleVertSlot)); }//Stiffener top angle bolt hole type
			if (mConnection.IsActive(33))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000091, LanguageReport.Description(mConnection.BoltsBoltHT)); }//Stiffener bottom angle Hole Type
			if (mConnection.IsActive(34))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000092, LanguageReport.Description(mConnection.BoltsBoltVertSlot)); }//Stiffener bottom angle bolt hole type
			if (mConnection.IsActive(35))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.SupportPlateWeldsWeld); }// SupportPlateWeldsWeld
			// The weld size is written through its own ToString, not the unit-system formatting
			// used for the lengths above.
			if (mConnection.IsActive(36))
			{ Reporter.Value(AISCStrings.LABEL_SCR_0000023E, mConnection.SupportPlateWeldsWeldD.ToString()); }// SupportPlateWeldsWeldD
			Reporter.TitleEnd();//attachments End
			Reporter.TitleEnd();// plate stiffener end


			// Top plate group: a section subgroup reusing the shared section label, one attachment
			// subgroup for the support side and one for the beam side.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000244); //begin top plate

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //AISC::AISCFormerBeam.Beam_Section

			if (mConnection.IsActive(37))
			{ Reporter.Value(AISCStrings.LABEL_SCR_0000023F, LanguageReport.Description(mConnection.TopAngleLocation)); }
			if (mConnection.IsActive(38))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000240, mConnection.TopAAngle); }
			if (mConnection.IsActive(39))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000241, mConnection.TopAPlateMaterial); }
			if (mConnection.IsActive(40))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000242, mConnection.C.ToUnitSystem().ToSmartString()); }
			if (mConnection.IsActive(41))
			{ Reporter.Value(AISCStrings.LABEL_SCR_000000C1, mConnection.TopAShortSideOnBeam.ToYesNoString()); }
			Reporter.TitleEnd(); //Connection - END

			// Support-side attachments: bolting type, bolt, row and column counts, spacing, edge
			// distances and weld, each under its own gate.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099); //attachments begin
			if (mConnection.IsActive(42))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.PlateBoltsBolted)); }
			if (mConnection.IsActive(43))
			{ Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.PlateBoltsbeamBolt); }//PlateBolts.beambolt : 
			// Row count comes from the joint and is shown only when the connection marks it
			// visible, matching the stiffener's column line.
			if (mConnection.TopAngleSupportNrow_Visible())
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000081, mJoint.TopAngleSupportNrow.ToString()); }//PlateBolts.Nrow
			if (mConnection.IsActive(44))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.PlateBoltsbeamNcol.ToString()); }//PlateBolts.Ncol
			if (mConnection.IsActive(45))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.PlateBoltsbeamSpah.ToUnitSystem().ToSmartString()); } //Connection - Support Plate Bolts Horizontal Spacing [sph]
			if (mConnection.IsActive(46))
			{ Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.TopAPlateLeh.ToUnitSystem().ToSmartString()); } //Connection - Stiffener Horizontal End Distance [Lh]
			if (mConnection.IsActive(47))
			{ Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.TopLev.ToUnitSystem().ToSmartString()); } //Connection - Stiffener Vertical End Distance [Lv]
			if (mConnection.IsActive(48))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.TopAPlateWeldsWeld); }//PlateWelds.Weld
			if (mConnection.IsActive(49))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000094, mConnection.TopAPlateWeldsWeldD.ToString()); }//PlateWelds.WeldD

			Reporter.TitleEnd();//attachments End

			// Beam-side attachments use the same labels as the support side, so the two are told
			// apart in the report only by their subgroup titles.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098); //attachments begin to the beam
			if (mConnection.IsActive(50))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.TopABoltsbeamBolted)); }
			if (mConnection.IsActive(51))
			{ Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.TopABoltsbeamBolt); }//beamBolts.Bolt
			if (mConnection.TopAngleBeamNrow_Visible())
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000081, mJoint.TopAngleBeamNrow.ToString()); }//beamBolts.Nrow
			if (mConnection.IsActive(52))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.BoltsbeamNcol.ToString()); }//beamBolts.Ncol
			if (mConnection.IsActive(53))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.TopABoltsbeamSpah.ToUnitSystem().ToSmartString()); }//beamBolts.spah
			if (mConnection.IsActive(54))
			{ Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.TopABeamLeh.ToUnitSystem().ToSmartString()); } //Connection - Seat angle Horizontal End Distance [Lh]
			if (mConnection.IsActive(55))
			{ Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.TopABeamLev.ToUnitSystem().ToSmartString()); } //Connection - Seat angle Vertical End Distance [Lv]
			if (mConnection.IsActive(56))
			{ Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.TopAWeldsbeamWeld); }
			if (mConnection.IsActive(57))
			{ Reporter.Value(AISCStrings.LABEL_SCR_000000C8, mConnection.WeldsbeamWeldD.ToString()); }
			Reporter.TitleEnd();//attachments End

			// Closes the top plate group opened above; the next call closes the design section,
			// leaving no title open when Run returns.
			Reporter.TitleEnd(); //end plateAngle

			Reporter.TitleEnd(); //AISCStrings.LABEL_JOA_00000011 I_Designed
		}
	}

}
