/*
 * Writes an end-plate beam splice connection as nested, titled report sections through an
 * IDataReporterCallback. The input part covers configuration pictures, design-load headings and
 * geometry, and the output part covers plate, welds and bolt groups. Input values are read from
 * the connection object, while plate width, Fy and Fu come from the joint. Every TitleBegin is
 * paired with a later TitleEnd, so the sections nest in the order the calls are made. Most entries
 * are written only when the connection's IsActive check for that entry's index returns true.
 */
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.Connections;
using General.Core;
using Bentley.Structural.Units;
using LanguageStrings = ENConnectionDesign.LanguageStrings;
 
namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Report adapter for one splice: it holds no state beyond the two objects it reads and writes
    /// nothing back to them.
    /// </summary>
    public class BEPBeamSplice_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the visibility checks, the IsActive gates and almost every reported value.
        /// </summary>
        private readonly BEPBeamSplice mConnection;
        /// <summary>
        /// Supplies the three output values that are not gated: plate width, Fy and Fu.
        /// </summary>
        private readonly BEPlateBeamSpliceJoint mJoint;

        /// <summary>
        /// Stores both references without checking them, so a null argument only shows up as a
        /// NullReferenceException once Run dereferences it.
        /// </summary>
        public BEPBeamSplice_Report(BEPBeamSplice Connection, BEPlateBeamSpliceJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits the report in one fixed pass from top to bottom; the order of calls is the order
        /// of sections, and each closing TitleEnd must match the most recent open TitleBegin or
        /// later sections nest under the wrong heading.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            //INPUTS

            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000094);

            // The empty title adds one extra nesting level under the inputs heading, which is why
            // the closing of this group at the end needs two TitleEnd calls.
            Reporter.TitleBegin(string.Empty); //TAB PAGE
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000097); //CONFIGURATION

            // The picture checks are independent ifs rather than an else chain, so every variant
            // whose visibility method returns true adds its bitmap; if none returns true the
            // configuration section has no picture.
            if (mConnection.ENMEPPlateSpliceFlush_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPPlateSpliceFlush.bmp");
            }
            if (mConnection.ENMEPlateSpliceOneWay_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPlateSpliceOneWay.bmp");
            }
            if (mConnection.ENMEPlateSpliceBothWays_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPlateSpliceBothWays.bmp");
            }
            if (mConnection.ENMEPHaunchedSpliceFlush_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPHaunchedSpliceFlush.bmp");
            }
            if (mConnection.ENMEPHaunchedSpliceOneWay_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPHaunchedSpliceOneWay.bmp");
            }
            if (mConnection.ENMEPHaunchedSpliceBothWays_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPHaunchedSpliceBothWays.bmp");
            }
            // These six checks repeat the three plate and three haunched variants above, using the
            // 4Col visibility methods and bitmaps.
            if (mConnection.ENMEPPlateSpliceFlush4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPPlateSpliceFlush4Col.bmp");
            }
            if (mConnection.ENMEPlateSpliceOneWay4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPlateSpliceOneWay4Col.bmp");
            }
            if (mConnection.ENMEPlateSpliceBothWays4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPlateSpliceBothWays4Col.bmp");
            }
            if (mConnection.ENMEPHaunchedSpliceFlush4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPHaunchedSpliceFlush4Col.bmp");
            }
            if (mConnection.ENMEPHaunchedSpliceOneWay4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPHaunchedSpliceOneWay4Col.bmp");
            }
            if (mConnection.ENMEPHaunchedSpliceBothWays4Col_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENMEPHaunchedSpliceBothWays4Col.bmp");
            }

            // Closes the configuration section opened just before the pictures.
            Reporter.TitleEnd();

            // Heading opened and closed at once, so it appears as a section with no values beneath
            // it.
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000083);
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000084);
            Reporter.TitleEnd();

            // The first TitleEnd closes the empty tab-page level and the second closes the inputs
            // heading, restoring the top level for the design loads group.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // The same two-level pattern as the inputs group: a named heading, then an empty
            // tab-page title, closed by the two TitleEnd calls after the last subsection.
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000095); //DESIGN LOADS
            Reporter.TitleBegin(string.Empty); //TAB PAGE

            // Each design-load subsection is a begin/end pair with nothing between them, so only
            // the headings reach the reporter.
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000087); //FLANGE TENSION
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000088); //AXIAL COMPRESSION
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000089); //VERTICAL SHEAR
            Reporter.TitleEnd();

            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // The geometry group opens two levels like the groups above, and its subsections all
            // close before the final pair of TitleEnd calls.
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000096); //GEOMETRY
            Reporter.TitleBegin(string.Empty); //TAB PAGE


            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000CC); //LOCATION

            // IsActive takes a fixed integer per entry; the indices run consecutively from 38 here
            // to 87 at the last bolt entry, in the same order the values are written.
            if (mConnection.IsActive(38))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A1, mConnection.SlopeAngle.ToSmartString(DataType.Degree)); //SLOPE ANGLE

            Reporter.TitleEnd();
            

            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000015); //BEAM DATA

            // Enum-valued fields go through LanguageReport.Description to become report text,
            // while string fields such as the section and material names are passed straight
            // through.
            if (mConnection.IsActive(39))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A2, LanguageStrings.LanguageReport.Description(mConnection.BeamType)); //BEAM TYPE
            if (mConnection.IsActive(40))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A3, mConnection.BeamSection); //BEAM SECTION
            if (mConnection.IsActive(41))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A4, mConnection.BeamPlateMaterial); //BEAM MATERIAL
            // The boolean is turned into text by ToYesNoString instead of being passed raw.
            if (mConnection.IsActive(42))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A5, mConnection.IncludeMiniHaunch.ToYesNoString()); //INCLUDE MINI HAUNCH
            Reporter.TitleEnd();

            // The mini haunch heading is always written; only its three values depend on IsActive,
            // so the heading can appear with no entries.
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000CD); //MINI HAUNCH DETAILS
            if (mConnection.IsActive(43))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.MiniHaunchSection); //SECTION
            // Length quantities are converted with ToUnitSystem before ToSmartString formats them;
            // the same two-step chain is used for every length in the report.
            if (mConnection.IsActive(44))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A6, mConnection.MiniHaunchInitialDepth.ToUnitSystem().ToSmartString()); //INITIAL DEPTH
            if (mConnection.IsActive(45))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A7, mConnection.MiniHaunchLength.ToUnitSystem().ToSmartString()); //LENGTH
            Reporter.TitleEnd();

            // The haunch details reuse the section, initial depth and length labels from the mini
            // haunch block, so the two blocks differ only in heading, gate indices and source
            // properties.
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000CE); //HAUNCH DETAILS
            if (mConnection.IsActive(46))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.HaunchSection); //SECTION
            if (mConnection.IsActive(47))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A6, mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString()); //INITIAL DEPTH
            if (mConnection.IsActive(48))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A8, mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString()); //FINAL DEPTH
            if (mConnection.IsActive(49))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A7, mConnection.HaunchLength.ToUnitSystem().ToSmartString()); //LENGTH
            Reporter.TitleEnd();

            // Closes the tab-page level and then the geometry heading, leaving the outputs group
            // at the top level.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            //OUTPUTS

            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000D7);
            // Second level of the outputs group; it and the heading above are closed by the last
            // two TitleEnd calls in the method.
            Reporter.TitleBegin(string.Empty); //TAB PAGE

            // Reuses the configuration label as the heading for the output plate data.
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_00000097);

            if (mConnection.IsActive(50))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000A9, LanguageStrings.LanguageReport.Description(mConnection.BEPlateType)); //BE PLATE TYPE

            // Written with no IsActive gate; the parsed 0 mm quantity supplies the unit for the
            // joint's raw plate width, and the result then goes through the usual unit conversion
            // and formatting.
            Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_00000059, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); //WIDTH

            if (mConnection.IsActive(51))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000AA, mConnection.Tp.ToUnitSystem().ToSmartString()); //PLATE THICKNESS

            if (mConnection.IsActive(52))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000AB, mConnection.EndplateMaterial); //MATERIAL

            // Fy and Fu are also ungated and are built the same way, with a parsed 0 kg mm-2
            // quantity giving the stress unit for the joint's raw numbers.
            Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000D8, Quantity.FromSample(mJoint.Fy, Quantity.ParsePersistenceString("0 kg mm-2")).ToUnitSystem().ToSmartString()); //FY

            Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000D9, Quantity.FromSample(mJoint.Fu, Quantity.ParsePersistenceString("0 kg mm-2")).ToUnitSystem().ToSmartString()); //FU

            // The two flush extension distances have separate gates, so either, both or neither
            // can appear.
            if (mConnection.IsActive(53))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001EC, mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString()); //FLUSH EXTENSION

            if (mConnection.IsActive(54))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001ED, mConnection.BottomFlushExtensionDistance.ToUnitSystem().ToSmartString()); //BOTTOM FLUSH EXTENSION

            Reporter.TitleEnd();
            //WELDS SIZE
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000CF);

            // For each weld (top flange, bottom flange, haunch flange), type, weld and size are
            // gated separately, so a weld can be listed without its size or type.
            if (mConnection.IsActive(55))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001E3, LanguageStrings.LanguageReport.Description(mConnection.BeamTopFlangeWeldType)); //BEAM TOP FLANGE WELD TYPE

            if (mConnection.IsActive(56))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001E4, mConnection.BeamTopFlangeWeld); //BEAM TOP FLANGE WELD

            if (mConnection.IsActive(57))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001E5, mConnection.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString()); //BEAM TOP FLANGE WELD SIZE

            if (mConnection.IsActive(58))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001E6, LanguageStrings.LanguageReport.Description(mConnection.BeamBottomFlangeWeldType)); //BEAM BOTTOM FLANGE WELD TYPE

            if (mConnection.IsActive(59))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001E7, mConnection.BeamBottomFlangeWeld); //BEAM BOTTOM FLANGE WELD

            if (mConnection.IsActive(60))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000001E8, mConnection.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString()); //BEAM BOTTOM FLANGE WELD SIZE

            // The web shear weld has no type entry, only the weld and its size.
            if (mConnection.IsActive(61))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000B3, mConnection.WebShearWeld); //WEB SHEAR WELD

            if (mConnection.IsActive(62))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000B4, mConnection.WebShearWeldSize.ToUnitSystem().ToSmartString()); //WEB SHEAR WELD SIZE
            if (mConnection.IsActive(63))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000B5, LanguageStrings.LanguageReport.Description(mConnection.HaunchFlangeWeldType)); //HAUNCH FLANGE WELD TYPE

            if (mConnection.IsActive(64))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000B6, mConnection.HaunchFlangeWeld); //HAUNCH FLANGE WELD

            if (mConnection.IsActive(65))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000B7, mConnection.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString()); //HAUNCH FLANGE WELD SIZE
            // The haunch-to-beam weld likewise reports only the weld and its size.
            if (mConnection.IsActive(66))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000B8, mConnection.HaunchToBeamWeld); //HAUNCH TO BEAM WELD

            if (mConnection.IsActive(67))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000B9, mConnection.HaunchToBeamWeldSize.ToUnitSystem().ToSmartString()); //HAUNCH TO BEAM WELD SIZE
            Reporter.TitleEnd();

            //BOLTS
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000D0);
            // The bolt block mixes string, integer, enum and length values, each using the
            // formatting that matches its kind.
            if (mConnection.IsActive(68))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.Bolt); //BOLT

            // Column and row counts are written with plain ToString, so they carry no unit
            // conversion.
            if (mConnection.IsActive(69))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_MAR_00000005, mConnection.BoltColumns.ToString()); //COLUMNS

            if (mConnection.IsActive(70))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_MAR_0000000F, mConnection.SpaH2.ToUnitSystem().ToSmartString()); //SPA-H2

            // Both the hole type and the vertical slot setting are enums and are shown through
            // their Description text.
            if (mConnection.IsActive(71))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000BB, LanguageStrings.LanguageReport.Description(mConnection.EndPlateBoltsBoltHT)); //BOLT HOLE TYPE


            if (mConnection.IsActive(72))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000BC, LanguageStrings.LanguageReport.Description(mConnection.EndPlateBoltsBoltVertSlot)); //BOLT VERT SLOT

            if (mConnection.IsActive(73))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000BD, mConnection.SpaH.ToUnitSystem().ToSmartString()); //SPA-H

            if (mConnection.IsActive(74))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000BE, mConnection.Lev.ToUnitSystem().ToSmartString()); //Lev

            if (mConnection.IsActive(75))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000BF, mConnection.Leh.ToUnitSystem().ToSmartString()); //Leh
            Reporter.TitleEnd();

            //OUTER BOLTS
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000D1);

            // The outer bolt groups each report a single flange distance, while the inner groups
            // below also report a row count and a vertical spacing.
            if (mConnection.IsActive(76))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000E2, mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); //OUTER TOP BOLT TO BEAM FLANGE DISTANCE
            Reporter.TitleEnd();

            //INNER TOP BOLTS
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000D2);
            // Row count for the inner top group, again written through ToString without units.
            if (mConnection.IsActive(77))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C1, mConnection.InnerTopBoltRow.ToString()); //ROW
            if (mConnection.IsActive(78))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C2, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); //INNER TOP BOLT TO BEAM FLANGE DISTANCE 

            if (mConnection.IsActive(79))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C3, mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString()); //Spa - V
            Reporter.TitleEnd();

            //INNER BOTTOM BOLTS
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000D3);

            if (mConnection.IsActive(80))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C4, mConnection.InnerBottomBoltRow.ToString()); //ROW
            if (mConnection.IsActive(81))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C5, mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); //INNER BOTTOM BOLT TO BEAM FLANGE DISTANCE

            if (mConnection.IsActive(82))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C6, mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString()); //Spa - V
            Reporter.TitleEnd();

            //OUTER BOTTOM BOLTS
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000D4);

            if (mConnection.IsActive(83))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C7, mConnection.OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString()); //OUTER BOTTOM BOLT TO BEAM FLANGE DISTANCE

            Reporter.TitleEnd();
            //INNER HAUNCH BOLTS
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000D5);

            // The inner haunch block follows the inner top and bottom pattern of row, flange
            // distance and spacing.
            if (mConnection.IsActive(84))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C8, mConnection.InnerHaunchBoltRow.ToString()); //ROW
            if (mConnection.IsActive(85))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000C9, mConnection.InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); //INNER HAUNCH BOLT TO BEAM FLANGE DISTANCE
            if (mConnection.IsActive(86))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000CA, mConnection.InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString()); //Spa - V

            Reporter.TitleEnd();
            //OUTER HAUNCH BOLTS
            Reporter.TitleBegin(LanguageStrings.ENStrings.LABEL_SCR_000000D6);

            if (mConnection.IsActive(87))
                Reporter.Value(LanguageStrings.ENStrings.LABEL_SCR_000000CB, mConnection.OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()); //OUTER HAUNCH BOLT TO BEAM FLANGE DISTANCE

            // Closes the outer haunch heading; the next two calls close the tab-page level and the
            // outputs heading, leaving the reporter at the level where Run started.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }        
    }
}
