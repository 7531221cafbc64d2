/*
 * Writes one connection's design data to a reporter callback as nested, titled sections. The
 * constructor keeps two references. The connection supplies every reported value and decides
 * through IsActive which of them appear. The joint supplies only the connection name. Run writes
 * three top-level sections: Global, Members and Plate information. Each opens a titled section,
 * then an untitled grouping level, then titled subsections, and is closed by matching TitleEnd
 * calls so the reporter's nesting depth is back at zero before the next section starts.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.Core;

namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds no state besides the two references, so Run can be called more than once and each call
    /// reads the values the connection and joint hold at that moment.
    /// </summary>
    public class SPlateBSCS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of all reported properties except the connection name, and of the per-property
        /// IsActive checks that gate each line.
        /// </summary>
        private readonly GBConnectionDesign.Connections.SPlateBSCS mConnection;
        /// <summary>
        /// Read only for its Description, which becomes the connection name line.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.CSShearPlateJoint mJoint;

        /// <summary>
        /// Stores both arguments without checks; Run dereferences both, so callers must pass
        /// non-null instances.
        /// </summary>
        public SPlateBSCS_Report(GBConnectionDesign.Connections.SPlateBSCS Connection, ConnectionDesignFramework.Joint.CSShearPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Every TitleBegin must be paired with a TitleEnd in reverse order. For example, the
        /// Global section goes to depth 3 at the Connection subsection, drops to 2 after it, and is
        /// closed back to 0 by the two TitleEnd calls after Profile.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047); // Global
            // An empty title adds a nesting level with no visible heading; the same pattern
            // appears under each top-level section.
            Reporter.TitleBegin(string.Empty); //Image
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049); // Connection
            // The three visibility checks are independent, so each drawing whose check passes is
            // added, in this order, with an empty caption.
            if (mConnection.CnxBSColumnPlateB_Visible())
                Reporter.Bitmap(string.Empty, "CnxBSColumnPlateB.bmp");
            if (mConnection.CnxBSColumnPlateBW_Visible())
                Reporter.Bitmap(string.Empty, "CnxBSColumnPlateBW.bmp");
            if (mConnection.CnxBSColumnPlateW_Visible())
                Reporter.Bitmap(string.Empty, "CnxBSColumnPlateW.bmp");
            Reporter.TitleEnd();
            // Code and Profile are opened and closed at once, so this report writes only their
            // headings.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D); // Code
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006B); // Profile
            Reporter.TitleEnd();
            // Closes the untitled level and then Global, returning to depth zero before Members
            // opens.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048); // Members
            Reporter.TitleBegin(string.Empty); //Members
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000001); // Propiedades
            // IsActive takes the property enum as an int; an inactive property is left out
            // entirely rather than printed blank.
            if (mConnection.IsActive((int)SPlateBSCS.Pr.TopColumnSection))
                Reporter.Value(GBStrings.LABEL_RCL_0000013A, mConnection.TopColumnSection); // Top column section
            if (mConnection.IsActive((int)SPlateBSCS.Pr.TopColumnPlateMaterial))
                Reporter.Value(GBStrings.LABEL_RCL_0000013B, mConnection.TopColumnPlateMaterial); // Top column plate material
            if (mConnection.IsActive((int)SPlateBSCS.Pr.BotColumnSection))
                Reporter.Value(GBStrings.LABEL_RCL_0000013C, mConnection.BotColumnSection);
            if (mConnection.IsActive((int)SPlateBSCS.Pr.BotColumnPlateMaterial))
                Reporter.Value(GBStrings.LABEL_RCL_0000013D, mConnection.BotColumnPlateMaterial);
            // Three closes undo the three opens that Members began with: Propiedades, the untitled
            // level, and Members itself.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000139); // Plate information
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049); // Connection
            // Not gated by IsActive, so the connection name is always written, taken from the
            // joint rather than the connection.
            Reporter.Value(GBStrings.LABEL_RCL_0000001A, mJoint.Description); // Connection name 
            // Boolean settings are shown through ToYesNoString.
            if (mConnection.IsActive((int)SPlateBSCS.Pr.Symmetrical))
                Reporter.Value(GBStrings.LABEL_RCL_0000012D, mConnection.SymmetricalConnection.ToYesNoString()); // Symmetrical
            if (mConnection.IsActive((int)SPlateBSCS.Pr.Np))
                Reporter.Value(GBStrings.LABEL_RCL_0000012F, mConnection.Np.ToYesNoString()); // Np
            // Lengths are converted with ToUnitSystem before ToSmartString formats them, so they
            // appear in the active unit system.
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LPlateTp))
                Reporter.Value(GBStrings.LABEL_RCL_0000007C, mConnection.LPlateTp.ToUnitSystem().ToSmartString()); // L Plate thickness
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LPlateMaterial))
                Reporter.Value(GBStrings.LABEL_RCL_000000DF, mConnection.LPlateMaterial); // L Plate Material
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LPlateB))
                Reporter.Value(GBStrings.LABEL_RCL_0000013E, mConnection.LPlateB.ToUnitSystem().ToSmartString()); // L Plate width
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RPlateB))
                Reporter.Value(GBStrings.LABEL_RCL_0000013F, mConnection.RPlateB.ToUnitSystem().ToSmartString()); // R Plate width
            if (mConnection.IsActive((int)SPlateBSCS.Pr.Weldsetback))
                Reporter.Value(GBStrings.LABEL_RCL_00000130, mConnection.Weldsetback.ToUnitSystem().ToSmartString()); // Weld setback
            // Closing Connection returns to the untitled level, making L member and R member
            // siblings of it.
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000000D3); // L member
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LMemberPlateBoltsBolted))
                Reporter.Value(GBStrings.LABEL_RCL_00000020, mConnection.LMemberPlateBoltsBolted.Description()); // Bolted description
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LMemberPlateBoltsBolt))
                Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.LMemberPlateBoltsBolt); // Bolt diameter
            // Column and row counts are written with plain ToString, with no unit conversion.
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LMemberPlateBoltsNcol))
                Reporter.Value(GBStrings.LABEL_RCL_0000005F, mConnection.LMemberPlateBoltsNcol.ToString()); // Nº columns
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LMemberPlateBoltsNrow))
                Reporter.Value(GBStrings.LABEL_RCL_00000060, mConnection.LMemberPlateBoltsNrow.ToString()); // Nº rows
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LMemberPlateBoltsSpaH))
                Reporter.Value(GBStrings.LABEL_RCL_00000140, mConnection.LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString()); // H spacing
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LMemberPlateBoltsSpaV))
                Reporter.Value(GBStrings.LABEL_RCL_00000141, mConnection.LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString()); // V spacing
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LPlateLev))
                Reporter.Value(GBStrings.LABEL_RCL_00000142, mConnection.LPlateLev.ToUnitSystem().ToSmartString()); // Plate Lev vertical
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LPlateLeh))
                Reporter.Value(GBStrings.LABEL_RCL_00000143, mConnection.LPlateLeh.ToUnitSystem().ToSmartString()); // Plate Leh horizontal
            // The gate key and the reported value are paired by this explicit mapping:
            // LeftLMemberPlateEndDist controls whether efL is shown.
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LeftLMemberPlateEndDist))
                Reporter.Value(GBStrings.LABEL_RCL_00000132, mConnection.efL.ToUnitSystem().ToSmartString()); // Plate end distance
            // Two bolt groups are reported under L member: the LPlate bolts and the LMemberPlate
            // bolts. Each has its own gate and label, so a bolt head type line and a vertical slot
            // line can each appear once per group.
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LPlateBoltsBoltHT))
                Reporter.Value(GBStrings.LABEL_RCL_000000CB, mConnection.LPlateBoltsBoltHT.Description()); // Bolt head type
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LPlateBoltsBoltVertSlot))
                Reporter.Value(GBStrings.LABEL_RCL_000000CC, mConnection.LPlateBoltsBoltVertSlot.Description()); // Vertical slot
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LMemberPlateBoltsBoltHT))
                Reporter.Value(GBStrings.LABEL_RCL_000000C0, mConnection.LMemberPlateBoltsBoltHT.Description()); // Bolt head type
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LmemberPlateBoltsBoltVertSlot))
                Reporter.Value(GBStrings.LABEL_RCL_000000C1, mConnection.LmemberPlateBoltsBoltVertSlot.Description()); // Vertical slot
            // Enum-like settings such as the weld arrangement are shown through Description().
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LMemberPlateWeldsArrangef))
                Reporter.Value(GBStrings.LABEL_RCL_00000144, mConnection.LMemberPlateWeldsArrangef.Description()); // Arrangement
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LMemberPlateWeldsWeld))
                Reporter.Value(GBStrings.LABEL_RCL_00000145, mConnection.LMemberPlateWeldsWeld); // Weld
            // The weld depth value is written with ToString rather than through ToUnitSystem.
            if (mConnection.IsActive((int)SPlateBSCS.Pr.LMemberPlateWeldsWeldD))
                Reporter.Value(GBStrings.LABEL_RCL_00000146, mConnection.LMemberPlatePlateWeldsWeldD.ToString()); // Weld depth
            Reporter.TitleEnd();
            // Mirrors the L member block with the R-side properties and gate keys, keeping the
            // same line order.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000000D4); // R member
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RMemberPlateBoltsBolted))
                Reporter.Value(GBStrings.LABEL_RCL_00000020, mConnection.RMemberPlateBoltsBolted.Description()); // Bolted description
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RMemberPlateBoltsBolt))
                Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.RMemberPlateBoltsBolt); // Bolt diameter
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RMemberPlateBoltsNcol))
                Reporter.Value(GBStrings.LABEL_RCL_0000005F, mConnection.RMemberPlateBoltsNcol.ToString()); // Nº columns
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RMemberPlateBoltsNrow))
                Reporter.Value(GBStrings.LABEL_RCL_00000060, mConnection.RMemberPlateBoltsNrow.ToString()); // Nº rows
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RMemberPlateBoltsSpaH))
                Reporter.Value(GBStrings.LABEL_RCL_00000140, mConnection.RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString()); // H spacing
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RMemberPlateBoltsSpaV))
                Reporter.Value(GBStrings.LABEL_RCL_00000141, mConnection.RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString()); // V spacing
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RPlateLev))
                Reporter.Value(GBStrings.LABEL_RCL_00000142, mConnection.RPlateLev.ToUnitSystem().ToSmartString()); // Plate Lev vertical
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RPlateLeh))
                Reporter.Value(GBStrings.LABEL_RCL_00000143, mConnection.RPlateLeh.ToUnitSystem().ToSmartString()); // Plate Leh horizontal
            // RightRMemberPlateEndDist gates efR, matching the left-side pairing.
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RightRMemberPlateEndDist))
                Reporter.Value(GBStrings.LABEL_RCL_00000132, mConnection.efR.ToUnitSystem().ToSmartString()); // Plate end distance
            // As on the L side, the RPlate bolt group comes before the RMemberPlate bolt group,
            // and each line is gated separately.
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RPlateBoltsBoltHT))
                Reporter.Value(GBStrings.LABEL_RCL_000000CB, mConnection.RPlateBoltsBoltHT.Description()); // Bolt head type
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RPlateBoltsBoltVertSlot))
                Reporter.Value(GBStrings.LABEL_RCL_000000CC, mConnection.RPlateBoltsBoltVertSlot.Description()); // Vertical slot

            if (mConnection.IsActive((int)SPlateBSCS.Pr.RMemberPlateBoltsBoltHT))
                Reporter.Value(GBStrings.LABEL_RCL_000000C0, mConnection.RMemberPlateBoltsBoltHT.Description()); // Bolt head type
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RmemberPlateBoltsBoltVertSlot))
                Reporter.Value(GBStrings.LABEL_RCL_000000C1, mConnection.RmemberPlateBoltsBoltVertSlot.Description()); // Vertical slot
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RMemberPlateWeldsArrangef))
                Reporter.Value(GBStrings.LABEL_RCL_00000144, mConnection.RMemberPlateWeldsArrangef.Description()); // Arrangement
            // The R-side weld and weld depth lines use the label constants LABEL_RCL_00000147 and
            // LABEL_RCL_00000148 instead of the L side's LABEL_RCL_00000145 and
            // LABEL_RCL_00000146.
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RMemberPlatePlateWeldsWeld))
                Reporter.Value(GBStrings.LABEL_RCL_00000147, mConnection.RMemberPlatePlateWeldsWeld); // Weld
            if (mConnection.IsActive((int)SPlateBSCS.Pr.RMemberPlatePlateWeldsWeldD))
                Reporter.Value(GBStrings.LABEL_RCL_00000148, mConnection.RMemberPlatePlateWeldsWeldD.ToString()); // Weld depth
            Reporter.TitleEnd();

            // These two calls close the untitled level and Plate information, leaving the reporter
            // at the depth it had before Run began.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
