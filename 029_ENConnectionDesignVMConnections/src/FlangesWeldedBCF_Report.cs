/*
 * Writes a fixed, nested report of a welded flange connection's inputs to a reporter callback,
 * reading values from the connection and, for stiffener descriptions and lengths, from the joint.
 * Run opens and closes titled groups in strict pairs and, inside them, emits each value only when
 * the connection says it applies. The applicability test is either an IsActive call with an
 * integer index or a named *_Visible method. Numbers are converted to the active unit system and
 * formatted, booleans become yes/no text, and enum-like values go through
 * LanguageReport.Description.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Connections;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport for FlangesWeldedBCF; it holds no state beyond the two
    /// references and can run any number of times.
    /// </summary>
    public class FlangesWeldedBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Read on every Run, both for the values and for the IsActive and *_Visible checks that
        /// decide which lines appear.
        /// </summary>
        private readonly FlangesWeldedBCF mConnection;
		
		/// <summary>
		/// Read only inside branches guarded by the connection's *_Visible methods, for the
		/// stiffener descriptions and raw stiffener lengths and widths.
		/// </summary>
		private readonly DWJoint mJoint;
				
		/// <summary>
		/// Stores both references as given, with no checks; a null Connection would fail at the
		/// first IsActive or *_Visible call in Run.
		/// </summary>
		public FlangesWeldedBCF_Report(FlangesWeldedBCF Connection, DWJoint Joint)
        {
            mConnection = Connection;
			
			mJoint = Joint;
		}

        /// <summary>
        /// The output has five top-level groups, each holding an empty-titled level with subgroups
        /// below it. Every TitleBegin is matched by a TitleEnd, so the depth returns to zero after
        /// each group; adding or removing one call shifts all later content to the wrong level.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Opens the first group, then an untitled level and a titled subgroup, giving three
            // open levels before the pictures.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);
            Reporter.TitleBegin("");
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
            
			// Pictures are emitted with an empty caption; this one depends on a visibility check,
			// while the picture after it is always emitted.
			if (mConnection.ENDWeldedFlangesFlangeHss_Visible())
			{
				Reporter.Bitmap("", "ENDWeldedFlangesFlangeHss.bmp");
			}

			Reporter.Bitmap("", "ENFlangesWeldedFlangesFlange.bmp");
			Reporter.TitleEnd();
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// Its three subgroups are opened and closed at once with no content, so only their
			// headings appear in the report.
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);
			Reporter.TitleBegin("");
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
			Reporter.TitleEnd();
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);
			Reporter.TitleEnd();
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// From here on, each value line is guarded by IsActive with an index; the indices rise
			// by one in emission order, from 34 here to 79 at the end. Reordering lines without
			// moving their index changes which value each flag controls.
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);
			Reporter.TitleBegin("");
			Reporter.TitleBegin(ENStrings.LABEL_SCR_000000CC);
			
			// Booleans are written through ToYesNoString, so a flag always prints as yes/no text
			// rather than True/False.
			if (mConnection.IsActive(34))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000DA, mConnection.HasOppositeConnection.ToYesNoString());
			}

			if (mConnection.IsActive(35))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000DB, mConnection.CenteredBeamMembers.ToYesNoString());
			}

			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// Closing two levels before this line keeps the following heading at the same depth as
			// the previous subgroup, under the same untitled level.
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000015);
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
			
			if (mConnection.IsActive(36))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000A3, mConnection.BeamSection);
			}

			if (mConnection.IsActive(37))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000A4, mConnection.BeamPlateMaterial);
			}

			if (mConnection.IsActive(38))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000A1, mConnection.SlopeAngle.ToSmartString());
			}

			if (mConnection.IsActive(39))
			{
				// Length-type quantities are converted with ToUnitSystem before ToSmartString, so
				// they print in the current display units; SlopeAngle above is formatted without
				// that conversion.
				Reporter.Value(ENStrings.LABEL_SCR_00000109, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(40))
			{
				// Enum-like choices are turned into readable text by LanguageReport.Description
				// instead of being printed directly.
				Reporter.Value(ENStrings.LABEL_SCR_000001EB, LanguageReport.Description(mConnection.BeamFlangePosition));
			}

			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleBegin(ENStrings.LABEL_SCR_000000FF);
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
			
			if (mConnection.IsActive(41))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.LeftBeamSection);
			}

			if (mConnection.IsActive(42))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LeftBeamMaterial);
			}

			if (mConnection.IsActive(43))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000DD, mConnection.LeftBeamSkewAngle.ToSmartString());
			}

			if (mConnection.IsActive(44))
			{
				// Reuses the slope label from the beam subgroup; the enclosing heading is what
				// tells the two values apart.
				Reporter.Value(ENStrings.LABEL_SCR_000000A1, mConnection.LeftBeamSlopeAngle.ToSmartString());
			}

			if (mConnection.IsActive(45))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000DE, LanguageReport.Description(mConnection.LeftBeamConnectorType));
			}

			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000006);
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
			
			if (mConnection.IsActive(46))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000132, mConnection.SupportSection);
			}

			if (mConnection.IsActive(47))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000133, mConnection.SupportPlateMaterial);
			}

			if (mConnection.IsActive(48))
			{
				Reporter.Value(ENStrings.LABEL_SCR_0000010F, mConnection.IsColumnEnd.ToYesNoString());
			}

			if (mConnection.IsActive(49))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000001EE, LanguageReport.Description(mConnection.ColumnFlangePosition));
			}

			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// Three TitleEnd calls just above return to depth zero, so this opens a new top-level
			// group.
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000139);
			Reporter.TitleBegin("");
			Reporter.TitleBegin(ENStrings.LABEL_SCR_000000CF);
			
			if (mConnection.IsActive(50))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000134, LanguageReport.Description(mConnection.BeamFlangeWeldType));
			}

			if (mConnection.IsActive(51))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000135, mConnection.FlangeWeld);
			}

			if (mConnection.IsActive(52))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000136, mConnection.BeamFlangeWeldSize.ToUnitSystem().ToSmartString());
			}

			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// The last top-level group holds two sibling subgroups, separated by the single
			// TitleEnd before the second heading.
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000101);
			Reporter.TitleBegin("");
			Reporter.TitleBegin(ENStrings.LABEL_SCR_000000FC);
			
			if (mConnection.ENTransverseStiffeners_Visible())
			{
				Reporter.Bitmap("", "ENTransverseStiffeners.bmp");
			}

			// The description comes from the joint, not the connection; the connection only
			// decides whether it is shown.
			if (mConnection.TransStiffenerDescription_Visible())
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000048, mJoint.TransStiffenerDescription);
			}

			if (mConnection.IsActive(53))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000E3, LanguageReport.Description(mConnection.TransverseStiffenersLocation));
			}

			if (mConnection.IsActive(54))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000E4, mConnection.IsFullDepth.ToYesNoString());
			}

			if (mConnection.IsActive(55))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000E5, mConnection.IsSloped.ToYesNoString());
			}

			if (mConnection.IsActive(56))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000E6, mConnection.IsCapPlate.ToYesNoString());
			}

			if (mConnection.TransStiffenerLength_Visible())
			{
				// The joint stores this length as a raw value, so FromSample pairs it with a
				// sample quantity parsed from "0 mm" before the usual unit conversion and
				// formatting.
				Reporter.Value(ENStrings.LABEL_SCR_000000A7, Bentley.Structural.Units.Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(57))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000E7, mConnection.Ls.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(58))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000E8, mConnection.Bs.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(59))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000E9, mConnection.CcLength.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(60))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000EA, mConnection.CcWidth.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(61))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000EB, mConnection.Ts.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(62))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.StiffenersMaterial);
			}

			if (mConnection.IsActive(63))
			{
				Reporter.Value(ENStrings.LABEL_SCR_0000005C, LanguageReport.Description(mConnection.StiffenerWeldType));
			}

			if (mConnection.IsActive(64))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000EC, mConnection.StiffenersWeld);
			}

			if (mConnection.IsActive(65))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000ED, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
			}

			Reporter.TitleEnd();
			// The single TitleEnd just above closes only the first subgroup, so this heading is
			// its sibling at the same depth.
			Reporter.TitleBegin(ENStrings.LABEL_SCR_000000FE);
			
			// Each of the three pictures has its own visibility check, so any number of them, from
			// none to all three, may appear.
			if (mConnection.ENDiagonalStiffener_Visible())
			{
				Reporter.Bitmap("", "ENDiagonalStiffener.bmp");
			}

			if (mConnection.ENDoubler_Visible())
			{
				Reporter.Bitmap("", "ENDoubler.bmp");
			}

			if (mConnection.ENMorris_Visible())
			{
				Reporter.Bitmap("", "ENMorris.bmp");
			}

			// The same label serves both the stiffener and the diagonal stiffener descriptions;
			// each has its own visibility check, so both lines can appear together.
			if (mConnection.PanelZoneStiffenerDescription_Visible())
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000048, mJoint.PanelZoneStiffenerDescription);
			}

			if (mConnection.PanelZoneDiagonalStiffenerDescription_Visible())
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000048, mJoint.PanelZoneDiagonalStiffenerDescription);
			}

			if (mConnection.IsActive(66))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000F7, LanguageReport.Description(mConnection.WebPanelZoneStiffenersType));
			}

			if (mConnection.IsActive(67))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000F8, LanguageReport.Description(mConnection.MorrisStiffenerLocation));
			}

			if (mConnection.IsActive(68))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000E3, LanguageReport.Description(mConnection.DoublerLocation));
			}

			if (mConnection.IsActive(69))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000E8, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
			}

			if (mConnection.PanelZoneStiffenerWidth_Visible())
			{
				// Uses the same "0 mm" sample wrapping as the transverse stiffener length, so
				// joint-supplied sizes print in the same units as the connection's own quantities.
				Reporter.Value(ENStrings.LABEL_SCR_00000059, Bentley.Structural.Units.Quantity.FromSample(mJoint.PanelZoneStiffenerWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
			}

			if (mConnection.PanelZoneStiffenerLength_Visible())
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000A7, Bentley.Structural.Units.Quantity.FromSample(mJoint.PanelZoneStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(70))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000EB, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(71))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000E9, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(72))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000EA, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(73))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000F9, mConnection.DoublersFlush.ToYesNoString());
			}

			if (mConnection.IsActive(74))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000137, mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(75))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000138, mConnection.MorrisStiffenerHorizontalLength.ToUnitSystem().ToSmartString());
			}

			if (mConnection.IsActive(76))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.WebStiffenerMaterial);
			}

			if (mConnection.IsActive(77))
			{
				Reporter.Value(ENStrings.LABEL_JOA_00000001, LanguageReport.Description(mConnection.WebStiffenerWeldType));
			}

			if (mConnection.IsActive(78))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000EC, mConnection.WebStiffenerWeld);
			}

			if (mConnection.IsActive(79))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000ED, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
			}

			// These three closes end the second subgroup, the untitled level and the top-level
			// group, bringing the depth back to zero after the last group.
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
        }
    }
}
