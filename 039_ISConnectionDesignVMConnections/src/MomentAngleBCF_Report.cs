/*
 * Writes a structured report of a flange-angle moment connection's input data by walking a fixed
 * tree of titled sections and sending label and value rows to an IDataReporterCallback. The
 * connection object supplies nearly every value. Through IsActive or its *_Visible methods, it
 * also decides whether each row or picture appears. The joint object supplies the horizontal angle
 * length and the stiffener descriptions and length. Run emits everything in one pass, so the
 * report order is the order of the calls, and the nesting of TitleBegin and TitleEnd returns to
 * zero between the four top-level sections.
 */
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.Structural.Units;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Report adapter that pairs one connection with its joint and keeps no other state, so calling
    /// Run again repeats the same calls as long as both objects are unchanged.
    /// </summary>
    public class MomentAngleBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of almost every reported value and of the IsActive and *_Visible checks that
        /// decide which rows and pictures appear.
        /// </summary>
        private readonly MomentAngleBCF mConnection;
        /// <summary>
        /// Source of the horizontal angle length, the transverse stiffener description and length,
        /// and the panel zone stiffener description; all other values come from the connection.
        /// </summary>
        private readonly FlangeAnglesJoint mJoint;

        /// <summary>
        /// Stores both references as given, with no check; nothing is read or computed until Run.
        /// </summary>
        public MomentAngleBCF_Report(MomentAngleBCF Connection, FlangeAnglesJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Most rows follow one pattern: a property is shown only when IsActive reports it for this
        /// connection, and its text is chosen by type. Lengths use ToUnitSystem().ToSmartString(),
        /// enums use Description(), flags use ToYesNoString(), counts use ToString(), and section,
        /// material, bolt and weld names are passed as plain strings. Moving a single TitleEnd
        /// shifts every later row into a different section, so edits must keep begins and ends
        /// paired.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
  
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006B); // Design Parameters
            // An untitled level sits between the top section and its first named subsection, as it
            // also does under Member global data and Stiffeners; its title text is empty, but it
            // still needs its own TitleEnd.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);  // Connection geometry

            // The geometry picture is always included, whatever the connection's state; its
            // caption is empty and only the bitmap file name is passed.
            Reporter.Bitmap(string.Empty, "ISMomentAngleB.bmp");

            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D);  // Connection settings

            // The friction coefficient is a plain number, so it skips ToUnitSystem and goes
            // straight to ToSmartString.
            if (mConnection.IsActive(FlangeAnglesPropertySet.FrictionCoefficient))
                Reporter.Value(ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString());

            Reporter.TitleEnd();

            // These two ends close the untitled level and then Design Parameters, bringing the
            // nesting back to zero before the next top section.
            Reporter.TitleEnd();

            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C);  // Member global data
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A5);  // Member general parameters

            if (mConnection.IsActive(FlangeAnglesPropertySet.HasOppositeConnection))
                Reporter.Value(ISStrings.LABEL_SER_000000B3, mConnection.HasOppositeConnection.ToYesNoString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.CenteredBeamMembers))
                Reporter.Value(ISStrings.LABEL_SER_000000B4, mConnection.CenteredBeamMembers.ToYesNoString());
            Reporter.TitleEnd();
            // Closes only the untitled level. Member global data stays open, so Member 1, Left
            // side and Member 2 become its subsections.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000000F);  // Member 1

            // The Structural data label is reused for several groups in this report, so those
            // groups are told apart only by their parent title.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);  // Structural data
            if (mConnection.IsActive(FlangeAnglesPropertySet.BeamSection))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.BeamSection);
            if (mConnection.IsActive(FlangeAnglesPropertySet.BeamMaterial))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.BeamMaterial);
            // Eccentricity and setback are lengths and go through ToUnitSystem before formatting;
            // the flange position is an enum shown by its Description.
            if (mConnection.IsActive(FlangeAnglesPropertySet.HorizontalEccentricity))
                Reporter.Value(ISStrings.LABEL_SER_000000D8, mConnection.HorizontalEccentricity.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.Setback))
                Reporter.Value(ISStrings.LABEL_SER_000000D9, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.BeamFlangePosition))
                Reporter.Value(ISStrings.LABEL_SER_000000DA, mConnection.BeamFlangePosition.Description());
            Reporter.TitleEnd();

            // Closes Member 1; the Left side block that follows is its sibling, not its child.
            Reporter.TitleEnd();

            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CF);  // Left side

            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);  // Structural data
            if (mConnection.IsActive(FlangeAnglesPropertySet.LeftBeamType))
                Reporter.Value(ISStrings.LABEL_SER_000000B5, mConnection.LeftBeamType.Description());
            if (mConnection.IsActive(FlangeAnglesPropertySet.LeftBeamSection))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.LeftBeamSection);
            if (mConnection.IsActive(FlangeAnglesPropertySet.LeftBeamMaterial))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LeftBeamMaterial);
            // Skew and slope angles are formatted with ToSmartString alone, with no ToUnitSystem
            // step, unlike the lengths in this section.
            if (mConnection.IsActive(FlangeAnglesPropertySet.LeftBeamSkewAngle))
                Reporter.Value(ISStrings.LABEL_SER_000000B7, mConnection.LeftBeamSkewAngle.ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.LeftBeamSlopeAngle))
                Reporter.Value(ISStrings.LABEL_SER_00000079, mConnection.LeftBeamSlopeAngle.ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.IncludeLeftMiniHaunch))
                Reporter.Value(ISStrings.LABEL_SER_0000007D, mConnection.IncludeLeftMiniHaunch.ToYesNoString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.LeftBeamConnectorType))
                Reporter.Value(ISStrings.LABEL_SER_000000B8, mConnection.LeftBeamConnectorType.Description());
            Reporter.TitleEnd();

            // Mini-haunch and haunch rows reuse the section, initial depth and length labels, so
            // changing one of those label strings changes every row that shares it.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A6);  // Mini-haunch data
            if (mConnection.IsActive(FlangeAnglesPropertySet.LeftMiniHaunchSection))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.LeftMiniHaunchSection);
            if (mConnection.IsActive(FlangeAnglesPropertySet.LeftMiniHaunchInitialDepth))
                Reporter.Value(ISStrings.LABEL_SER_0000007E, mConnection.LeftMiniHaunchInitialDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.LeftMiniHaunchLength))
                Reporter.Value(ISStrings.LABEL_SER_0000007F, mConnection.LeftMiniHaunchLength.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A7);  // Haunch data

            if (mConnection.IsActive(FlangeAnglesPropertySet.LeftHaunchSection))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.LeftHaunchSection);
            if (mConnection.IsActive(FlangeAnglesPropertySet.LeftHaunchInitialDepth))
                Reporter.Value(ISStrings.LABEL_SER_0000007E, mConnection.LeftHaunchInitialDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.LeftHaunchFinalDepth))
                Reporter.Value(ISStrings.LABEL_SER_00000080, mConnection.LeftHaunchFinalDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.LeftHaunchLength))
                Reporter.Value(ISStrings.LABEL_SER_0000007F, mConnection.LeftHaunchLength.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // Closes Left side; Member 2 opens at the same level.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_00000005); // Member 2
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);  // Structural data
            // Member 2 uses its own support section and material labels instead of the section and
            // material labels shared by the beam rows.
            if (mConnection.IsActive(FlangeAnglesPropertySet.SupportSection))
                Reporter.Value(ISStrings.LABEL_SER_0000012F, mConnection.SupportSection);
            if (mConnection.IsActive(FlangeAnglesPropertySet.SupportMaterial))
                Reporter.Value(ISStrings.LABEL_SER_00000130, mConnection.SupportMaterial);
            if (mConnection.IsActive(FlangeAnglesPropertySet.SupportFlangePosition))
                Reporter.Value(ISStrings.LABEL_SER_000000BA, mConnection.SupportFlangePosition.Description());
            if (mConnection.IsActive(FlangeAnglesPropertySet.ColumnEnd))
                Reporter.Value(ISStrings.LABEL_SER_000000DF, mConnection.ColumnEnd.ToYesNoString());
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // Closes Member global data, the second top-level section.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_00000138); // Connection components

            // Connection components has no untitled level, so Framing Angles opens directly under
            // it. The next title reuses the Structural data label.
            Reporter.TitleBegin(ISStrings.LABEL_SER_00000139); // Framing Angles
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(FlangeAnglesPropertySet.SeatAngleSection))
                Reporter.Value(ISStrings.LABEL_SER_00000131, mConnection.SeatAngleSection);
            if (mConnection.IsActive(FlangeAnglesPropertySet.SeatAngleMaterial))
                Reporter.Value(ISStrings.LABEL_SER_00000132, mConnection.SeatAngleMaterial);
            if (mConnection.IsActive(FlangeAnglesPropertySet.AngleShortSideOnBeam))
                Reporter.Value(ISStrings.LABEL_SER_00000133, mConnection.AngleShortSideOnBeam.ToYesNoString());
            // The horizontal angle length comes from the joint and is always written, with no
            // IsActive check. FromSample reads the raw number in the global unit system and takes
            // only the unit of the sample "0 mm", so ToUnitSystem shows it in the unit of the
            // other joint lengths.
            Reporter.Value(ISStrings.LABEL_SER_0000013A, Quantity.FromSample(mJoint.LengthHorizontal, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();
            // Group of beam bolt rows. The angle hole type and slot rows and the beam hole type
            // and slot rows can both appear, each under its own IsActive key and label.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8);

            if (mConnection.IsActive(FlangeAnglesPropertySet.BeamBolts))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.BeamBolts);
            // Row and column counts are integers written with ToString, so no unit is attached.
            if (mConnection.IsActive(FlangeAnglesPropertySet.BeamBoltsNrow))
                Reporter.Value(ISStrings.LABEL_SER_00000134, mConnection.BeamBoltsNrow.ToString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.BeamBoltsNcol))
                Reporter.Value(ISStrings.LABEL_SER_000000E3, mConnection.BeamBoltsNcol.ToString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.BeamBoltsSpaH))
                Reporter.Value(ISStrings.LABEL_SER_00000135, mConnection.BeamBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.BeamBoltsSpaV))
                Reporter.Value(ISStrings.LABEL_SER_00000136, mConnection.BeamBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.AngleBeamBoltsLeH))
                Reporter.Value(ISStrings.LABEL_SER_00000137, mConnection.AngleBeamBoltsLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.AngleBeamBoltsLeV))
                Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.AngleBeamBoltsLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.AngleBeamBoltsHoleType))
                Reporter.Value(ISStrings.LABEL_SER_000000EB, mConnection.AngleBeamBoltsHoleType.Description());
            if (mConnection.IsActive(FlangeAnglesPropertySet.AngleBeamBoltsVertSlot))
                Reporter.Value(ISStrings.LABEL_SER_000000EC, mConnection.AngleBeamBoltsVertSlot.Description());
            if (mConnection.IsActive(FlangeAnglesPropertySet.BeamBoltsHoleType))
                Reporter.Value(ISStrings.LABEL_SER_000000E9, mConnection.BeamBoltsHoleType.Description());
            if (mConnection.IsActive(FlangeAnglesPropertySet.BeamBoltsVertSlot))
                Reporter.Value(ISStrings.LABEL_SER_000000EA, mConnection.BeamBoltsVertSlot.Description());
            Reporter.TitleEnd();

            // Group of support bolt rows. It reuses the beam group's labels for bolt name,
            // spacing, edge distances and angle hole rows, but has no row or column counts and no
            // vertical spacing.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A9);

            if (mConnection.IsActive(FlangeAnglesPropertySet.SupportBolts))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.SupportBolts);
            if (mConnection.IsActive(FlangeAnglesPropertySet.SupportBoltsSpaH))
                Reporter.Value(ISStrings.LABEL_SER_00000135, mConnection.SupportBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.AngleSupportBoltsLeH))
                Reporter.Value(ISStrings.LABEL_SER_00000137, mConnection.AngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.AngleSupportBoltsLeV))
                Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.AngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.AngleSupportBoltsHoleType))
                Reporter.Value(ISStrings.LABEL_SER_000000EB, mConnection.AngleSupportBoltsHoleType.Description());
            if (mConnection.IsActive(FlangeAnglesPropertySet.AngleSupportBoltsVertSlot))
                Reporter.Value(ISStrings.LABEL_SER_000000EC, mConnection.AngleSupportBoltsVertSlot.Description());
            if (mConnection.IsActive(FlangeAnglesPropertySet.SupportBoltsHoleType))
                Reporter.Value(ISStrings.LABEL_SER_000000BB, mConnection.SupportBoltsHoleType.Description());
            if (mConnection.IsActive(FlangeAnglesPropertySet.SupportBoltsVertSlot))
                Reporter.Value(ISStrings.LABEL_SER_000000BC, mConnection.SupportBoltsVertSlot.Description());
            Reporter.TitleEnd();

            // Closes Framing Angles and then Connection components.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000D1);  // Stiffeners
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CD);  // Transverse stiffeners
            // The stiffener sections are gated partly by the connection's *_Visible methods rather
            // than IsActive. These decide whether the picture, the joint's description and the
            // joint's length appear.
            if (mConnection.ENTransverseStiffeners_Visible())
                Reporter.Bitmap(string.Empty, "ENTransverseStiffeners.bmp");
            if (mConnection.TransStiffenerDescription_Visible())
                Reporter.Value(ISStrings.LABEL_SER_00000021, mJoint.TransStiffenerDescription);
            if (mConnection.IsActive(FlangeAnglesPropertySet.TransverseStiffenersLocation))
                Reporter.Value(ISStrings.LABEL_SER_000000BE, mConnection.TransverseStiffenersLocation.Description());
            if (mConnection.IsActive(FlangeAnglesPropertySet.IsFullDepth))
                Reporter.Value(ISStrings.LABEL_SER_000000BF, mConnection.IsFullDepth.ToYesNoString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.IsSloped))
                Reporter.Value(ISStrings.LABEL_SER_000000C0, mConnection.IsSloped.ToYesNoString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.IsCapPlate))
                Reporter.Value(ISStrings.LABEL_SER_000000C1, mConnection.IsCapPlate.ToYesNoString());
            // Uses the same raw-number-to-quantity conversion as the horizontal angle length, so
            // this length from the joint is shown in the same unit as the other lengths.
            if (mConnection.TransStiffenerLength_Visible())
                Reporter.Value(ISStrings.LABEL_SER_0000007F, Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            // These rows are gated by the TS-prefixed keys but read the Ls, Bs, CcLength, CcWidth
            // and Ts properties; keep each key with its property when editing.
            if (mConnection.IsActive(FlangeAnglesPropertySet.TSLs))
                Reporter.Value(ISStrings.LABEL_SER_000000C2, mConnection.Ls.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.TSBs))
                Reporter.Value(ISStrings.LABEL_SER_000000C3, mConnection.Bs.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.TSCcLength))
                Reporter.Value(ISStrings.LABEL_SER_000000C4, mConnection.CcLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.TSCcWidth))
                Reporter.Value(ISStrings.LABEL_SER_000000C5, mConnection.CcWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.TSTs))
                Reporter.Value(ISStrings.LABEL_SER_000000C6, mConnection.Ts.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.StiffenersMaterial))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.StiffenersMaterial);
            // Weld type is an enum shown by Description, the weld name is a plain string, and the
            // weld size is a length.
            if (mConnection.IsActive(FlangeAnglesPropertySet.StiffenerWeldType))
                Reporter.Value(ISStrings.LABEL_SER_00000037, mConnection.StiffenerWeldType.Description());
            if (mConnection.IsActive(FlangeAnglesPropertySet.StiffenersWeld))
                Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.StiffenersWeld);
            if (mConnection.IsActive(FlangeAnglesPropertySet.StiffenersWeldSize))
                Reporter.Value(ISStrings.LABEL_SER_000000C8, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // Panel zone rows follow the transverse stiffener scheme: visibility checks for the
            // picture and the joint's description, then IsActive for each connection property.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CE);  // Panel zone doubler plates
            if (mConnection.ENDoubler_Visible())
                Reporter.Bitmap(string.Empty, "ENDoubler.bmp");
            if (mConnection.PanelZoneStiffenerDescription_Visible())
                Reporter.Value(ISStrings.LABEL_SER_00000021, mJoint.PanelZoneStiffenerDescription);
            if (mConnection.IsActive(FlangeAnglesPropertySet.WebPanelZoneStiffenersType))
                Reporter.Value(ISStrings.LABEL_SER_000000C9, mConnection.WebPanelZoneStiffenersType.Description());
            if (mConnection.IsActive(FlangeAnglesPropertySet.DoublerLocation))
                Reporter.Value(ISStrings.LABEL_SER_000000BE, mConnection.DoublerLocation.Description());
            // Doubler thickness reuses the stiffener thickness label, and doubler location reuses
            // the transverse stiffener location label.
            if (mConnection.IsActive(FlangeAnglesPropertySet.WebStiffenerTp))
                Reporter.Value(ISStrings.LABEL_SER_000000C6, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.DoublersFlush))
                Reporter.Value(ISStrings.LABEL_SER_000000CA, mConnection.DoublersFlush.ToYesNoString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.DoublersExtensionLength))
                Reporter.Value(ISStrings.LABEL_SER_000000CB, mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(FlangeAnglesPropertySet.WebStiffenerMaterial))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.WebStiffenerMaterial);
            if (mConnection.IsActive(FlangeAnglesPropertySet.WebStiffenerWeld))
                Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.WebStiffenerWeld);
            if (mConnection.IsActive(FlangeAnglesPropertySet.WebStiffenerWeldSize))
                Reporter.Value(ISStrings.LABEL_SER_000000C8, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // The last two ends close the untitled level and then Stiffeners, returning the
            // nesting to zero as the report finishes.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
