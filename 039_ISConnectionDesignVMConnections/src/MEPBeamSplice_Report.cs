/*
 * Writes a design report for a beam splice connection through an IDataReporterCallback, in three
 * top-level sections taken in a fixed order. The first holds the picture of the current splice
 * layout and the friction coefficient. The second holds slope, beam, mini haunch and haunch data,
 * and the third holds end plate, weld and bolt-row data. Nearly every value comes from the
 * connection object and is written only when the connection reports its header as active, so an
 * inactive input leaves no line at all. Plate width and the two strength values come from the
 * joint instead and are always written.
 */
using ConnectionDesignFramework.Reports;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using General.Core;
using Bentley.Structural.Units;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport over a connection and its joint; it keeps no state beyond
    /// the two references given to the constructor and only reads them.
    /// </summary>
    public class MEPBeamSplice_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of nearly every reported value and of every IsActive and _Visible check made in
        /// Run.
        /// </summary>
        private readonly MEPBeamSplice mConnection;
        /// <summary>
        /// Read only for the end plate width and the two strength values in the third section.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.BEPlateBeamSpliceJoint mJoint;

        /// <summary>
        /// Stores both references without checks; Run dereferences each, so a null connection
        /// throws at the first layout check and a null joint throws when the third section reaches
        /// the plate width, after the reporter has already received the earlier calls.
        /// </summary>
        public MEPBeamSplice_Report(MEPBeamSplice Connection, ConnectionDesignFramework.Joint.BEPlateBeamSpliceJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits the whole report in one pass, and the reporter sees calls in exactly the order
        /// they appear here. Each Value call pairs an ISStrings label with an already formatted
        /// string, so unit conversion and formatting happen here rather than in the reporter. Each
        /// TitleBegin is matched by a TitleEnd later in the method, so the nesting depth is the
        /// same on return as on entry.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First section: an outer heading, an unnamed middle level, then the picture heading;
            // the closing calls after the friction block close these in reverse order.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006B);
            Reporter.TitleBegin("");
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
            // The twelve layout checks are separate ifs, not an else-if chain, so one picture is
            // written for each check that returns true, and the heading is left empty if none
            // does.
            if (mConnection.ENMEPPlateSpliceFlush_Visible()) Reporter.Bitmap("", "ENMEPPlateSpliceFlush.bmp");
            if (mConnection.ENMEPlateSpliceOneWay_Visible()) Reporter.Bitmap("", "ENMEPlateSpliceOneWay.bmp");
            if (mConnection.ENMEPlateSpliceBothWays_Visible()) Reporter.Bitmap("", "ENMEPlateSpliceBothWays.bmp");
            if (mConnection.ENMEPHaunchedSpliceFlush_Visible()) Reporter.Bitmap("", "ENMEPHaunchedSpliceFlush.bmp");
            if (mConnection.ENMEPHaunchedSpliceOneWay_Visible()) Reporter.Bitmap("", "ENMEPHaunchedSpliceOneWay.bmp");
            if (mConnection.ENMEPHaunchedSpliceBothWays_Visible()) Reporter.Bitmap("", "ENMEPHaunchedSpliceBothWays.bmp");
            // The next six checks repeat the flush, one-way and both-ways plate and haunched
            // layouts with a 4Col suffix on both the check and the bitmap file.
            if (mConnection.ENMEPPlateSpliceFlush4Col_Visible()) Reporter.Bitmap("", "ENMEPPlateSpliceFlush4Col.bmp");
            if (mConnection.ENMEPlateSpliceOneWay4Col_Visible()) Reporter.Bitmap("", "ENMEPlateSpliceOneWay4Col.bmp");
            if (mConnection.ENMEPlateSpliceBothWays4Col_Visible()) Reporter.Bitmap("", "ENMEPlateSpliceBothWays4Col.bmp");
            if (mConnection.ENMEPHaunchedSpliceFlush4Col_Visible()) Reporter.Bitmap("", "ENMEPHaunchedSpliceFlush4Col.bmp");
            if (mConnection.ENMEPHaunchedSpliceOneWay4Col_Visible()) Reporter.Bitmap("", "ENMEPHaunchedSpliceOneWay4Col.bmp");
            if (mConnection.ENMEPHaunchedSpliceBothWays4Col_Visible()) Reporter.Bitmap("", "ENMEPHaunchedSpliceBothWays4Col.bmp");
            // Closes the picture heading only; the unnamed level and the outer heading stay open
            // for the next two headings.
            Reporter.TitleEnd();
            // A heading with no values beneath it; it still needs its own TitleEnd to keep the
            // nesting balanced.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005E);
            // The friction coefficient goes straight to ToSmartString with no ToUnitSystem step,
            // unlike the lengths later on.
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_03ALL00001_FRICTION_COEFFICIENT) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000078, this.mConnection.FrictionCoefficient.ToSmartString());
            Reporter.TitleEnd();
            // Closes the unnamed level, then the first outer heading; dropping either would nest
            // the second section inside the first.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Second section, built with the same outer, unnamed and inner heading pattern as the
            // first.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C);
            Reporter.TitleBegin("");
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A5);
            // The slope angle is also formatted without ToUnitSystem.
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_04ALL00001_SLOPE_ANGLE) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000079, this.mConnection.SlopeAngle.ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000000F);
            // Enum-valued inputs are written through Description(), while text inputs such as the
            // section and material names are passed through unchanged.
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_04ALL00002_BEAM_TYPE) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000007A, this.mConnection.BeamType.Description());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_04ALL00003_BEAM_SECTION) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000007B, this.mConnection.BeamSection);
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_04ALL00004_BEAM_MATERIAL) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000007C, this.mConnection.BeamPlateMaterial);
            // The mini haunch flag is written as yes/no text; each mini haunch value below has its
            // own active check rather than depending on this flag in this code.
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_04ALL00005_INCLUDE_MINI_HAUNCH) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000007D, this.mConnection.IncludeMiniHaunch.ToYesNoString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A6);
            // The section, initial depth and length label keys used here are reused in the haunch
            // block, so the two blocks are told apart only by their headings.
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_04ALL00006_MINI_HAUNCH_SECTION) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000021, this.mConnection.MiniHaunchSection);
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_04ALL00007_MINI_HAUNCH_INITIAL_DEPTH) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000007E, this.mConnection.MiniHaunchInitialDepth.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_04ALL00008_MINI_HAUNCH_LENGTH) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000007F, this.mConnection.MiniHaunchLength.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A7);
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_04ALL00010_HAUNCH_SECTION) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000021, this.mConnection.HaunchSection);
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_04ALL00011_HAUNCH_INITIAL_DEPTH) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000007E, this.mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());
            // The final depth has no counterpart in the mini haunch block and uses its own label
            // key.
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_04ALL00012_HAUNCH_FINAL_DEPTH) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000080, this.mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_04ALL00013_HAUNCH_LENGTH) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000007F, this.mConnection.HaunchLength.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Third section; its first inner heading reuses the picture heading key from the first
            // section.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000B0);
            Reporter.TitleBegin("");
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00001_END_PLATE_TYPE) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000081, this.mConnection.BEPlateType.Description());
            // Always written: the joint's plain PlateWidth number is paired with a zero-valued
            // sample parsed from "0 mm", so the sample string sets the unit the number is read in,
            // and the result is then converted for display.
            Reporter.Value(ISStrings.LABEL_SER_00000034, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00002_PLATE_THICKNESS) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000082, this.mConnection.Tp.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00005_END_PLATE_MATERIAL) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000083, this.mConnection.EndplateMaterial);
            // Fy and Fu follow the same sample pattern with a "0 kg mm-2" sample and are always
            // written.
            Reporter.Value(ISStrings.LABEL_SER_000000B1, Quantity.FromSample(mJoint.Fy, Quantity.ParsePersistenceString("0 kg mm-2")).ToUnitSystem().ToSmartString());
            Reporter.Value(ISStrings.LABEL_SER_000000B2, Quantity.FromSample(mJoint.Fu, Quantity.ParsePersistenceString("0 kg mm-2")).ToUnitSystem().ToSmartString());
            // The top and bottom flush extension distances have separate headers, so either can
            // appear without the other.
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALLA0030_FLUSH_EXT_DISTANCE) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000084, this.mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALLA0031_FLUSH_EXT_B_DIST) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000085, this.mConnection.BottomFlushExtensionDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8);
            // Weld entries come in groups of type, weld text and size; the order here, not the
            // header enum order, sets the report order, so the web shear weld pair appears after
            // the bottom flange group.
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00003_BEAM_MEMBER_TOP_FLANGE_WELD_TYPE) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000086, this.mConnection.BeamTopFlangeWeldType.Description());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00004_BEAM_MEMBER_TOP_FLANGE_WELD) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000087, this.mConnection.BeamTopFlangeWeld);
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00008_BEAM_MEMBER_TOP_FLANGE_WELD_SIZE) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000088, this.mConnection.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00009_BEAM_MEMBER_BOT_FLANGE_WELD_TYPE) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000089, this.mConnection.BeamBottomFlangeWeldType.Description());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00010_BEAM_MEMBER_BOT_FLANGE_WELD) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000008A, this.mConnection.BeamBottomFlangeWeld);
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00011_BEAM_MEMBER_SIZE_BOTTOM_FLANGE_WELD) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000008B, this.mConnection.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00006_BEAM_MEMBER_WEB_SHEAR_WELD) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000008C, this.mConnection.WebShearWeld);
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00007_BEAM_MEMBER_WEB_SHEAR_WELD_SIZE) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000008D, this.mConnection.WebShearWeldSize.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00012_HAUNCH_MEMBER_TOP_FLANGE_WELD_TYPE) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000008E, this.mConnection.HaunchFlangeWeldType.Description());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00013_HAUNCH_MEMBER_TOP_FLANGE_WELD) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000008F, this.mConnection.HaunchFlangeWeld);
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00014_HAUNCH_MEMBER_TOP_FLANGE_WELD_SIZE) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000090, this.mConnection.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00015_HAUNCH_MEMBER_WEB_WELD) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000091, this.mConnection.HaunchToBeamWeld);
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00016_HAUNCH_MEMBER_WEB_WELD_SIZE) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000092, this.mConnection.HaunchToBeamWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A9);
            // Bolt data is written as the bolt text, the column count as a plain integer, spacings
            // and edge distances as converted lengths, then hole type and vertical slot as
            // descriptions.
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_BOLT_SIZE) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000093, this.mConnection.Bolt);
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_BOLT_COLUMNS) == true))
                Reporter.Value(ISStrings.LABEL_MAR_00000001, this.mConnection.BoltColumns.ToString());
            // SpaH2 uses a LABEL_MAR key and its own header, so it can be shown or hidden
            // independently of SpaH.
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_INSIDE_ROW_FOR_MINIHAUNCH) == true))
                Reporter.Value(ISStrings.LABEL_MAR_00000003, this.mConnection.SpaH2.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_BOLT_SPACING_HORZ) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000096, this.mConnection.SpaH.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_LEV) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000097, this.mConnection.Lev.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_LEH) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000098, this.mConnection.Leh.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_BOLT_HOLE_TYPE) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000094, this.mConnection.EndPlateBoltsBoltHT.Description());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_BOLT_VERT_HOLE_SIZE) == true))
                Reporter.Value(ISStrings.LABEL_SER_00000095, this.mConnection.EndPlateBoltsBoltVertSlot.Description());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000AA);
            // The next six headings describe bolt rows by the names of their fields: the inner
            // groups give a row count, a distance and a vertical spacing, while the outer groups
            // give only a distance.
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_TOPROW_OUTERDISTANCE) == true))
                Reporter.Value(ISStrings.LABEL_SER_000000BD, this.mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000AB);
            // Row counts are integers written with ToString, so the unit system does not affect
            // them.
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_ROWS_INNERTOP) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000009A, this.mConnection.InnerTopBoltRow.ToString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_ROWS_INNERTOP_DISTANCE) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000009B, this.mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_ROWS_INNERTOP_VERTSPACING) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000009C, this.mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000AC);
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_ROWS_INNERBOT) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000009D, this.mConnection.InnerBottomBoltRow.ToString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_ROWS_INNERBOT_DISTANCE) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000009E, this.mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_ROWS_INNERBOT_VERTSPACING) == true))
                Reporter.Value(ISStrings.LABEL_SER_0000009F, this.mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000AD);
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_BOTTOMROW_OUTERDISTANCE) == true))
                Reporter.Value(ISStrings.LABEL_SER_000000A0, this.mConnection.OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000AE);
            // The haunch inner row group follows the same count, distance and spacing pattern as
            // the inner top and inner bottom groups.
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_ROWS_HAUCHINNER) == true))
                Reporter.Value(ISStrings.LABEL_SER_000000A1, this.mConnection.InnerHaunchBoltRow.ToString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_ROWS_HAUCHINNER_DISTANCE) == true))
                Reporter.Value(ISStrings.LABEL_SER_000000A2, this.mConnection.InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_ROWS_HAUCHINNER_VERTSPACING) == true))
                Reporter.Value(ISStrings.LABEL_SER_000000A3, this.mConnection.InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000AF);
            if ((this.mConnection.IsActive((int)ENUM_HEADERS.SERHEAD_07ALL00020_HAUCHOUTER_OUTERDISTANCE) == true))
                Reporter.Value(ISStrings.LABEL_SER_000000A4, this.mConnection.OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // These two calls close the unnamed level and then the third outer heading, which
            // returns the reporter to the depth it had before Run.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
