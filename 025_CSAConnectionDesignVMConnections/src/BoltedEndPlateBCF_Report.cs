/*
 * Turns a bolted end-plate connection and its joint into a nested, labelled report by sending a
 * fixed sequence of calls to an IDataReporterCallback. The report class keeps both objects from
 * construction. Run then walks sections in a fixed order: configuration images, beam, haunch and
 * support data, end-plate bolting and welds, column flange doublers, and finally transverse and
 * panel-zone stiffeners. Most rows are written only when the connection marks the matching
 * property active, and images and joint-derived rows appear only when a visibility predicate on
 * the connection returns true. Values come mostly from the connection; plate sizes and stiffener
 * descriptions and sizes come from the joint. Each TitleBegin is matched by a TitleEnd, so a run
 * that completes leaves the reporter at the depth it started from.
 */
using Bentley.Structural.Units;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport for BoltedEndPlateBCF. The class keeps no state of its own
    /// beyond the two references, so nothing carries over between calls to Run; each call reads the
    /// connection and the joint again.
    /// </summary>
    public class BoltedEndPlateBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies almost every value and every gate in the report. IsActive decides whether a
        /// property row is written, and the _Visible predicates decide whether images and
        /// joint-sourced rows are written.
        /// </summary>
        private readonly BoltedEndPlateBCF mConnection;
        /// <summary>
        /// Supplies the values the connection does not: plate width and length, stiffener
        /// descriptions, and transverse and panel-zone stiffener sizes. Run reads them as they
        /// stand, so the joint must already hold the values to report when Run is called.
        /// </summary>
        private readonly BoltedEndPlateJoint mJoint;

        /// <summary>
        /// Stores both references without checking them. A null connection makes Run throw at its
        /// first visibility test, after three titles have already been opened on the reporter. A
        /// null joint throws when the plate width row is built.
        /// </summary>
        public BoltedEndPlateBCF_Report(BoltedEndPlateBCF Connection, BoltedEndPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Streams the whole report in one pass, and the nesting the reporter sees follows the
        /// order of these calls. Each top-level section opens three levels (a heading, an untitled
        /// group and a sub-heading) and closes back to depth zero before the next section starts. A
        /// new row must go between the TitleBegin and TitleEnd of its group, because an extra or
        /// missing TitleEnd shifts every later section to the wrong depth.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First section: heading, untitled group, then the sub-heading that holds the
            // configuration images. After that sub-heading closes, three sibling sub-groups follow
            // at the same depth.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);

            // Each configuration image has its own independent test, and nothing here makes the
            // tests exclusive. The report therefore shows every image whose predicate is true, in
            // the order listed, and no image at all if every predicate is false. Bitmap receives
            // an empty caption and a file name, so the image carries no title text of its own.
            if (mConnection.CSABEPUnstiffened2Flush_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPUnstiffened2Flush.bmp");
            }

            if (mConnection.CSABEPUnstiffened4Flush_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPUnstiffened4Flush.bmp");
            }

            if (mConnection.CSABEPUnstiffened4Extended_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPUnstiffened4Extended.bmp");
            }

            if (mConnection.CSABEPStiffened4Extended_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPStiffened4Extended.bmp");
            }

            if (mConnection.CSABEPUnstiffened6Extended_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPUnstiffened6Extended.bmp");
            }

            if (mConnection.CSABEPUnstiffened8Extended_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPUnstiffened8Extended.bmp");
            }

            if (mConnection.CSABEPStiffened8Extended_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPStiffened8Extended.bmp");
            }

            if (mConnection.CSABEPStiffened8ExtendedSeismic_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPStiffened8ExtendedSeismic.bmp");
            }

            if (mConnection.CSABEPHaunched_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPHaunched.bmp");
            }

            // The 4Col images repeat the nine layouts above with their own predicates and files.
            // They are tested after all nine of the first set, so if one image from each set is
            // visible, the first-set image comes first.
            if (mConnection.CSABEPUnstiffened2Flush4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPUnstiffened2Flush4Col.bmp");
            }

            if (mConnection.CSABEPUnstiffened4Flush4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPUnstiffened4Flush4Col.bmp");
            }

            if (mConnection.CSABEPUnstiffened4Extended4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPUnstiffened4Extended4Col.bmp");
            }

            if (mConnection.CSABEPStiffened4Extended4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPStiffened4Extended4Col.bmp");
            }

            if (mConnection.CSABEPUnstiffened6Extended4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPUnstiffened6Extended4Col.bmp");
            }

            if (mConnection.CSABEPUnstiffened8Extended4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPUnstiffened8Extended4Col.bmp");
            }

            if (mConnection.CSABEPStiffened8Extended4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPStiffened8Extended4Col.bmp");
            }

            if (mConnection.CSABEPStiffened8ExtendedSeismic4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPStiffened8ExtendedSeismic4Col.bmp");
            }

            if (mConnection.CSABEPHaunched4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "CSABEPHaunched4Col.bmp");
            }

            // Closes the image group. The next two sub-groups are opened and closed at once, so
            // they reach the reporter as titles with no rows under them.
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000047);
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000048);
            Reporter.TitleEnd();
            // A sub-group with one gated row. If ContactSurfaceClass is inactive, the title is
            // still sent with nothing under it; the same holds for every gated group in Run.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000D4);
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.ContactSurfaceClass))
            {
                // Values passed through LanguageReport.Description are turned into display text
                // before they reach the reporter, rather than being written as raw values.
                Reporter.Value(CSAStrings.LABEL_DEP_00000018, LanguageReport.Description(mConnection.ContactSurfaceClass));
            }

            // The three TitleEnd calls unwind the sub-group, the untitled group and the heading,
            // which returns the reporter to depth zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Second section: general options in an untitled group, followed by three sibling
            // groups at the same depth. They hold the un-prefixed beam properties, the
            // Left-prefixed beam properties and the support properties.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000053);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000D5);
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.HasOppositeConnection))
            {
                // Yes/no properties are written as text via ToYesNoString, not as boolean values.
                Reporter.Value(CSAStrings.LABEL_DEP_00000055, mConnection.HasOppositeConnection.ToYesNoString());
            }

            // Gated separately from the row above, so either row can appear without the other.
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.CenteredBeamMembers))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000E1, mConnection.CenteredBeamMembers.ToYesNoString());
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Beam group. It holds three sub-groups in turn and is closed by the second TitleEnd
            // after the gravity sub-group.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000000D);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BeamType))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000E2, LanguageReport.Description(mConnection.BeamType));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BeamSection))
            {
                // Section, material, bolt and weld values are passed to the reporter unchanged,
                // with no formatting step.
                Reporter.Value(CSAStrings.LABEL_DEP_00000019, mConnection.BeamSection);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BeamMaterial))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000001A, mConnection.BeamPlateMaterial);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.SkewAngle))
            {
                // Angles are formatted with ToSmartString(DataType.SideAngle) directly, without
                // the ToUnitSystem step the lengths use, so their display depends only on that
                // data type.
                Reporter.Value(CSAStrings.LABEL_DEP_0000001B, mConnection.SkewAngle.ToSmartString(DataType.SideAngle));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.SlopeAngle))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000001C, mConnection.SlopeAngle.ToSmartString(DataType.SideAngle));
            }

            // Flange position is gated on its own property, so it can be absent even when the
            // section and material rows are shown.
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BeamFlangePosition))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000001F, LanguageReport.Description(mConnection.BeamFlangePosition));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.LengthBetweenSupports))
            {
                // Quantities are first converted with ToUnitSystem and then formatted, so the row
                // shows the value in the unit system that conversion selects rather than in the
                // quantity's own unit.
                Reporter.Value(CSAStrings.LABEL_DEP_000000BD, mConnection.LengthBetweenSupports.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            // Haunch sub-group for the un-prefixed beam. It reuses the title key of the left-beam
            // haunch group further down, and its four rows are gated one by one, so a haunch title
            // can appear with only some of its rows.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000D6);
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.HaunchSection))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.HaunchSection);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.HaunchInitialDepth))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000BE, mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.HaunchFinalDepth))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000BF, mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.HaunchLength))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C0, mConnection.HaunchLength.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            // A sub-group with a single gated row. It is the last of the three beam sub-groups,
            // and the TitleEnd after it also closes the beam group.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000D7);
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.GravityPlasticHingeShear))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C1, mConnection.GravityPlasticHingeShear.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Left-beam group. It mirrors the beam layout above and reuses the same row label keys
            // for type, section, material and angles, so the two groups differ in heading key and
            // in which properties feed them. The left beam adds a connector type row and has no
            // flange position, span or gravity rows.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000103);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.LeftBeamType))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000E2, LanguageReport.Description(mConnection.LeftBeamType));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.LeftBeamSection))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000019, mConnection.LeftBeamSection);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.LeftBeamMaterial))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000001A, mConnection.LeftBeamMaterial);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.LeftBeamSkewAngle))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000001B, mConnection.LeftBeamSkewAngle.ToSmartString(DataType.SideAngle));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.LeftBeamSlopeAngle))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000001C, mConnection.LeftBeamSlopeAngle.ToSmartString(DataType.SideAngle));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.LeftBeamConnectorType))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000E3, LanguageReport.Description(mConnection.LeftBeamConnectorType));
            }

            Reporter.TitleEnd();
            // The left-beam haunch rows use the same title and label keys as the haunch rows above
            // but read the Left-prefixed properties.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000D6);
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.LeftHaunchSection))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.LeftHaunchSection);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.LeftHaunchInitialDepth))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000BE, mConnection.LeftHaunchInitialDepth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.LeftHaunchFinalDepth))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000BF, mConnection.LeftHaunchFinalDepth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.LeftHaunchLength))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C0, mConnection.LeftHaunchLength.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            // Closes the left-beam group; the support group opens next at the same depth.
            Reporter.TitleEnd();
            // Support group. ColumnEnd and ColumnEndDistance are gated separately, so the distance
            // can be shown without the yes/no row, or the reverse, depending on what the
            // connection marks active.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000005);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.SupportSection))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000024, mConnection.SupportSection);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.SupportMaterial))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000025, mConnection.SupportMaterial);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.ColumnEnd))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000E4, mConnection.ColumnEnd.ToYesNoString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.ColumnEndDistance))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000E5, mConnection.ColumnEndDistance.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.SupportFlangePosition))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000027, LanguageReport.Description(mConnection.SupportFlangePosition));
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Closes the support sub-group's parents back to depth zero, which ends the second
            // section.
            Reporter.TitleEnd();
            // Third section: end-plate and bolting rows, then the top bolt, bottom bolt, web weld,
            // column plate bolt and beam stiffener groups, all as siblings under one untitled
            // group.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000DD);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);
            // Only the material row of the end-plate is gated. The width and length that follow
            // are written either way, so they can appear even when the material row is absent.
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.EndplateMaterial))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C2, mConnection.EndplateMaterial);
            }

            // Plate width and length are the only rows in Run written without any condition. Each
            // joint value is wrapped with Quantity.FromSample, using a quantity parsed from "0 mm"
            // as the sample, and is then converted and formatted like the connection's own
            // quantities.
            Reporter.Value(CSAStrings.LABEL_DEP_000000DE, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            // Same conversion as the width row; the sample string is parsed again on each call.
            Reporter.Value(CSAStrings.LABEL_DEP_000000DF, Quantity.FromSample(mJoint.PlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.Tp))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C3, mConnection.Tp.ToUnitSystem().ToSmartString());
            }

            // Bolt is written as given, with no Description lookup or unit conversion.
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.Bolt))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.Bolt);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.IncludeStitchBolts))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000E6, mConnection.IncludeStitchBolts.ToYesNoString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BoltColumns))
            {
                // BoltColumns is written with plain ToString, with no unit conversion or Smart
                // formatting, unlike the quantity rows around it. This row and the next one take
                // their labels from LABEL_MAR keys rather than LABEL_DEP keys.
                Reporter.Value(CSAStrings.LABEL_MAR_0000002F, mConnection.BoltColumns.ToString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.SpaH2))
            {
                Reporter.Value(CSAStrings.LABEL_MAR_00000037, mConnection.SpaH2.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.SpaH))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000E7, mConnection.SpaH.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.LeV))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C4, mConnection.LeV.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.LeH))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C5, mConnection.LeH.ToUnitSystem().ToSmartString());
            }

            // The end-plate bolt hole and slot options are enums shown through Description. The
            // column plate bolt group later shows its own pair of options under different label
            // keys.
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.EndPlateBoltsBoltHT))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C7, LanguageReport.Description(mConnection.EndPlateBoltsBoltHT));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.EndPlateBoltsBoltVertSlot))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C8, LanguageReport.Description(mConnection.EndPlateBoltsBoltVertSlot));
            }

            Reporter.TitleEnd();
            // Top bolt group. The regular and seismic configuration rows share one label key but
            // are gated by separate properties. Whichever is active is shown under the same
            // caption, and if both are active, two rows carry that caption.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000DA);
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.TopBoltConfiguration))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000CA, LanguageReport.Description(mConnection.TopBoltConfiguration));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.TopBoltConfigurationSeismic))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000CA, LanguageReport.Description(mConnection.TopBoltConfigurationSeismic));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.TopBoltSpaV))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000CB, mConnection.TopBoltSpaV.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.OuterTopBoltBeamFlangeDistance))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000CC, mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.InnerTopBoltBeamFlangeDistance))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000CD, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }

            // The flange weld type, weld and size rows are each gated separately, so a weld can be
            // listed without its size or type.
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BeamTopFlangeWeldType))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000E8, LanguageReport.Description(mConnection.BeamTopFlangeWeldType));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BeamTopFlangeWeld))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000E9, mConnection.BeamTopFlangeWeld);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BeamTopFlangeWeldSize))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000EA, mConnection.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            // Bottom bolt group. It repeats the top group's rows for the bottom properties and
            // ends with the haunch flange weld rows.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000DB);
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BottomBoltConfiguration))
            {
                // As in the top group, the regular and seismic configurations share one label key
                // and can both appear.
                Reporter.Value(CSAStrings.LABEL_DEP_000000CA, LanguageReport.Description(mConnection.BottomBoltConfiguration));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BottomBoltConfigurationSeismic))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000CA, LanguageReport.Description(mConnection.BottomBoltConfigurationSeismic));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BottomBoltSpaV))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000CB, mConnection.BottomBoltSpaV.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.OuterBottomBoltBeamFlangeDistance))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000CC, mConnection.OuterBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.InnerBottomBoltBeamFlangeDistance))
            {
                // The outer-distance row shares key CC with the top group, but the inner-distance
                // row uses CE here where the top group uses CD.
                Reporter.Value(CSAStrings.LABEL_DEP_000000CE, mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BeamBottomFlangeWeldType))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000E8, LanguageReport.Description(mConnection.BeamBottomFlangeWeldType));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BeamBottomFlangeWeld))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000E9, mConnection.BeamBottomFlangeWeld);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BeamBottomFlangeWeldSize))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000EA, mConnection.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString());
            }

            // The haunch flange weld rows sit inside the bottom bolt group, after the bottom
            // flange weld rows, and have their own label keys.
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.HaunchFlangeWeldType))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000EB, LanguageReport.Description(mConnection.HaunchFlangeWeldType));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.HaunchFlangeWeld))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000EC, mConnection.HaunchFlangeWeld);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.HaunchFlangeWeldSize))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000ED, mConnection.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            // Web weld sub-group. It is followed by the column plate bolt and beam stiffener
            // groups, each a sibling under the untitled group opened for this section.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004F);
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.WebShearWeld))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000EE, mConnection.WebShearWeld);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.WebShearWeldSize))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000EF, mConnection.WebShearWeldSize.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000050);
            // The column plate bolt options use label keys 43 and 44 rather than the C7 and C8
            // used for the end-plate bolt options above.
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.ColumnPlateBoltsBoltHT))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000043, LanguageReport.Description(mConnection.ColumnPlateBoltsBoltHT));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.ColumnPlateBoltsBoltVertSlot))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000044, LanguageReport.Description(mConnection.ColumnPlateBoltsBoltVertSlot));
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_000000FF);
            // Beam stiffener rows. Each is gated on its own property, so the group title can
            // appear with any subset of them, including none.
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.ThicknessOfStiffener))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000CF, mConnection.ThicknessOfStiffener.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BeamStiffenerWeldType))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000D0, LanguageReport.Description(mConnection.BeamStiffenerWeldType));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BeamStiffenerWeld))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000D1, mConnection.BeamStiffenerWeld);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BeamStiffenerWeldSize))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000D2, mConnection.BeamStiffenerWeldSize.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.BeamStiffenerMaterial))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000D3, mConnection.BeamStiffenerMaterial);
            }

            // Closes the beam stiffener group and unwinds to depth zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The fourth section holds only the column flange doubler group, with three gated
            // rows.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000104);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000100);
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.ColumnFlangeDoublerLocation))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000F0, LanguageReport.Description(mConnection.ColumnFlangeDoublerLocation));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.ColumnFlangeDoublerThickness))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000007B, mConnection.ColumnFlangeDoublerThickness.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.ColumnFlangeDoublerMaterial))
            {
                // This material row shares label key 29 with the stiffener material rows later in
                // Run.
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.ColumnFlangeDoublerMaterial);
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The same heading key opens a new top-level section here instead of continuing the
            // one just closed. The reporter therefore receives two separate sections under that
            // heading, and the second holds the transverse and panel-zone stiffener groups.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000104);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000101);
            // In this group the image and description rows are gated by _Visible predicates on the
            // connection, while the property rows are gated by IsActive. The two kinds of gate are
            // tested independently of each other.
            if (mConnection.cnxTransverseStiffeners_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxTransverseStiffeners.bmp");
            }

            if (mConnection.TransStiffenerDescription_Visible())
            {
                // The description comes from the joint, but the connection decides whether it
                // appears. Label key 6E is the same one used for the haunch section rows.
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mJoint.TransStiffenerDescription);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.TransverseStiffenersLocation))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000F1, LanguageReport.Description(mConnection.TransverseStiffenersLocation));
            }

            // The full-depth and sloped flags are separate yes/no rows, each gated on its own
            // property.
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.IsFullDepth))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000F2, mConnection.IsFullDepth.ToYesNoString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.IsSloped))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000F3, mConnection.IsSloped.ToYesNoString());
            }

            if (mConnection.TransStiffenerLength_Visible())
            {
                // This length comes from the joint and is wrapped with the same "0 mm" sample as
                // the plate sizes. It is shown only when the connection's predicate returns true,
                // and its label key C0 is the one the haunch length rows use.
                Reporter.Value(CSAStrings.LABEL_DEP_000000C0, Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.Ls))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000F4, mConnection.Ls.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.Bs))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000F5, mConnection.Bs.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.CcLength))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000F6, mConnection.CcLength.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.CcWidth))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000F7, mConnection.CcWidth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.Ts))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000F8, mConnection.Ts.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.StiffenersMaterial))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.StiffenersMaterial);
            }

            // The weld type, weld and size rows are gated separately here too, so any subset can
            // appear.
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.StiffenerWeldType))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000088, LanguageReport.Description(mConnection.StiffenerWeldType));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.StiffenersWeld))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.StiffenersWeld);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.StiffenersWeldSize))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000F9, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            // Panel-zone group: two optional images, then up to two description rows from the
            // joint. Both description rows use the same label key as the transverse stiffener
            // description.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000102);
            if (mConnection.cnxDiagonalStiffener_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxDiagonalStiffener.bmp");
            }

            // The diagonal stiffener and doubler images are tested independently, so both can
            // appear, one after the other.
            if (mConnection.cnxDoubler_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxDoubler.bmp");
            }

            if (mConnection.PanelZoneStiffenerDescription_Visible())
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mJoint.PanelZoneStiffenerDescription);
            }

            // Gated separately from the description above, so two rows with the same caption can
            // appear together.
            if (mConnection.PanelZoneBSDiagonalStiffenerDescription_Visible())
            {
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mJoint.PanelZoneBSDiagonalStiffenerDescription);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.WebPanelZoneStiffenersType))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000FA, LanguageReport.Description(mConnection.WebPanelZoneStiffenersType));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.DoublerLocation))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000F1, LanguageReport.Description(mConnection.DoublerLocation));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.DoublersFlush))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000FB, mConnection.DoublersFlush.ToYesNoString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.DoublersExtensionLength))
            {
                // This row takes its label from a LABEL_JOA key, the only one in Run.
                Reporter.Value(CSAStrings.LABEL_JOA_00000001, mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.WebStiffenerWidth))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000FC, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
            }

            // Width and length come from the joint through the sample-quantity conversion used for
            // the plate sizes. They are gated by the connection's visibility predicates rather
            // than by IsActive.
            if (mConnection.PanelZoneStiffenerWidth_Visible())
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000085, Quantity.FromSample(mJoint.PanelZoneStiffenerWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.PanelZoneStiffenerLength_Visible())
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000C0, Quantity.FromSample(mJoint.PanelZoneStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }

            // The remaining web stiffener rows come from the connection and are each gated by
            // IsActive.
            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.WebStiffenerTp))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000FD, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.WebStiffenerCcLength))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000F6, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.WebStiffenerCcWidth))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000F7, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.WebStiffenerMaterial))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.WebStiffenerMaterial);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.WebStiffenerWeldType))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000FE, LanguageReport.Description(mConnection.WebStiffenerWeldType));
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.WebStiffenerWeld))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.WebStiffenerWeld);
            }

            if (mConnection.IsActive((int)BoltedEndPlateBCF.BoltedEndPlateBCFProperty.WebStiffenerWeldSize))
            {
                Reporter.Value(CSAStrings.LABEL_DEP_000000F9, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
            }

            // The three TitleEnd calls close the panel-zone group, the untitled group and the
            // section heading, leaving the reporter at the depth it had before Run began.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
