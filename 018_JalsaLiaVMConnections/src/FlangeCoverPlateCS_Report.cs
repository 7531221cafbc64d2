/*
 * Builds a nested report of a flange cover plate connection's inputs by calling an
 * IDataReporterCallback. The constructor stores a connection and a joint, and Run only reads them,
 * so Run can be called more than once. Run opens and closes titled sections in matched
 * TitleBegin/TitleEnd pairs and places bitmaps and label/value pairs inside them. Each item is
 * gated by a visibility method or an IsActive index on the connection. Most values come from the
 * connection, and only the two bolt column counts come from the joint.
 */
using JalsaLia;
using JalsaLia.Connections;
using JalsaLia.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using static JalsaLia.LanguageStrings.BSStrings;

namespace JalsaLiaVM.Connections
{
    /// <summary>
    /// Report Class for Connection Results Report (// Co.267.020 Flange Cover Plate Cold Formed Square Hollow Section Column)
    /// </summary>
    public class FlangeCoverPlateCS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies the visibility checks, the IsActive gates and nearly every reported value.
        /// </summary>
        private readonly FlangeCoverPlateCS mConnection;
        /// <summary>
        /// Read only for TopColumnPlateNCol and BottomColumnPlateNCol, which Run takes from the
        /// joint rather than from the connection.
        /// </summary>
        private readonly FlangePlateCSJoint mJoint;
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param Name="Connection">Connection object</param>
        /// <param Name="Joint">Joint object</param>

        public FlangeCoverPlateCS_Report(FlangeCoverPlateCS Connection, FlangePlateCSJoint Joint)
        {
            // Neither argument is checked for null here, so a null would only surface when Run
            // dereferences it.
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Results for Report - Causes writing of graphics and values to Reporter class
        /// </summary>
        /// <param Name="Reporter">Class providing reporter callbacks to form reports</param>
        public void Run(IDataReporterCallback Reporter)
        {
            // Type
            Reporter.TitleBegin(LABEL_SCR_0000004B);
            {
                // An empty title adds an unlabeled nesting level. Every TitleBegin must be closed
                // by its own TitleEnd in this order, or the sections that follow nest under the
                // wrong heading.
                Reporter.TitleBegin("");
                {
                    Reporter.TitleBegin(LABEL_SCR_00000042);
                    {
                        // The two bitmap checks are independent. If both visibility methods return
                        // true, both images are emitted, and if neither does, this section stays
                        // empty.
                        if (mConnection.CnxFlangeCoverPlateCSBoltedDoublePlate_Visible()) { Reporter.Bitmap("", "CnxFlangeCoverPlateCSBoltedDoublePlate.bmp"); }
                        if (mConnection.CnxFlangeCoverPlateCSBolted_Visible()) { Reporter.Bitmap("", "CnxFlangeCoverPlateCSBolted.bmp"); }
                    }
                    Reporter.TitleEnd();
                    // These three titles are opened and closed straight away with nothing inside,
                    // so they appear as headings only.
                    Reporter.TitleBegin(LABEL_SCR_0000003C);
                    Reporter.TitleEnd();
                    Reporter.TitleBegin(LABEL_SCR_0000003D);
                    Reporter.TitleEnd();
                    Reporter.TitleBegin(LABEL_SCR_0000003E);
                    Reporter.TitleEnd();

                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // Global Geometry
            Reporter.TitleBegin(LABEL_SCR_0000004C);
            {
                Reporter.TitleBegin("");
                {
                    Reporter.TitleBegin(LABEL_SCR_0000003F);
                    {
                        // Each Value call is guarded by a distinct IsActive index, so an inactive
                        // item is left out rather than reported blank. Lengths are converted to
                        // the unit system before formatting, and the same pattern repeats for
                        // every dimension below.
                        if (mConnection.IsActive(11)) { Reporter.Value(LABEL_SCR_000000DB, mConnection.Setback.ToUnitSystem().ToSmartString()); }
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // Materials
                Reporter.TitleBegin(LABEL_SCR_000000ED);
                {
                    Reporter.TitleBegin(LABEL_SCR_00000072);
                    {
                        // Section and material values are passed as they are, with no unit
                        // conversion or string formatting.
                        if (mConnection.IsActive(12)) { Reporter.Value(LABEL_SCR_000000DC, mConnection.TopColumnSection); }
                        if (mConnection.IsActive(13)) { Reporter.Value(LABEL_SCR_000000DD, mConnection.TopColumnPlateMaterial); }
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // This block reuses the inner label of the previous materials block, so the top
                // and bottom columns are told apart only by their outer titles.
                Reporter.TitleBegin(LABEL_SCR_000000EE);
                {
                    Reporter.TitleBegin(LABEL_SCR_00000072);
                    {
                        if (mConnection.IsActive(14)) { Reporter.Value(LABEL_SCR_000000DE, mConnection.BotColumnSection); }
                        if (mConnection.IsActive(15)) { Reporter.Value(LABEL_SCR_000000DF, mConnection.BotColumnPlateMaterial); }
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // Components
            Reporter.TitleBegin(LABEL_JOA_00000005);
            {
                Reporter.TitleBegin("");
                {
                    Reporter.TitleBegin(LABEL_SCR_00000042);
                    {
                        // The boolean is rendered as a yes/no string instead of being passed raw.
                        if (mConnection.IsActive(16)) { Reporter.Value(LABEL_SCR_000000BC, mConnection.HasDoublePlate.ToYesNoString()); }
                        if (mConnection.IsActive(17)) { Reporter.Value(LABEL_SCR_00000062, mConnection.TopFPlateMaterial); }
                        if (mConnection.IsActive(18)) { Reporter.Value(LABEL_SCR_00000019, mConnection.Tp.ToUnitSystem().ToSmartString()); }
                        if (mConnection.IsActive(19)) { Reporter.Value(LABEL_JOA_00000001, mConnection.TopFPlateBoltsBolt); }
                        // Values of this kind are turned into text through Description() before
                        // reporting.
                        if (mConnection.IsActive(20)) { Reporter.Value(LABEL_SCR_000000E0, mConnection.TopColumnPlateBoltsBoltHT.Description()); }
                        if (mConnection.IsActive(21)) { Reporter.Value(LABEL_SCR_000000E1, mConnection.TopColumnPlateBoltsBoltVertSlot.Description()); }
                        if (mConnection.IsActive(22)) { Reporter.Value(LABEL_SCR_000000E4, mConnection.TopFPlateL.ToUnitSystem().ToSmartString()); }
                        if (mConnection.IsActive(23)) { Reporter.Value(LABEL_SCR_000000E5, mConnection.BotFPlateL.ToUnitSystem().ToSmartString()); }
                        if (mConnection.IsActive(24)) { Reporter.Value(LABEL_SCR_000000E6, mConnection.B.ToUnitSystem().ToSmartString()); }
                    }
                    Reporter.TitleEnd();
                    // Opens the top plate bolt group, gated by IsActive indices 25 to 33 plus one
                    // visibility method.
                    Reporter.TitleBegin(LABEL_SCR_000000EB);
                    {
                        if (mConnection.IsActive(25)) { Reporter.Value(LABEL_SCR_00000065, mConnection.TopFPlateBoltsBolted.Description()); }
                        // The column count is gated by a visibility method rather than an IsActive
                        // index. It is read from the joint and converted with ToString, so it
                        // shows the joint's value.
                        if (mConnection.TopColumnPlateNCol_Visible()) { Reporter.Value(LABEL_SCR_00000066, mJoint.TopColumnPlateNCol.ToString()); }
                        if (mConnection.IsActive(26)) { Reporter.Value(LABEL_SCR_00000067, mConnection.TopFPlateBoltsNrow.ToString()); }
                        if (mConnection.IsActive(27)) { Reporter.Value(LABEL_SCR_00000068, mConnection.TopFPlateBoltsSpaH.ToUnitSystem().ToSmartString()); }
                        if (mConnection.IsActive(28)) { Reporter.Value(LABEL_SCR_00000069, mConnection.TopFPlateBoltsSpaV.ToUnitSystem().ToSmartString()); }
                        if (mConnection.IsActive(29)) { Reporter.Value(LABEL_SCR_0000006A, mConnection.TopFPlateLev.ToUnitSystem().ToSmartString()); }
                        if (mConnection.IsActive(30)) { Reporter.Value(LABEL_SCR_0000006B, mConnection.TopFPlateLeh.ToUnitSystem().ToSmartString()); }
                        if (mConnection.IsActive(31)) { Reporter.Value(LABEL_SCR_000000E7, mConnection.Topef.ToUnitSystem().ToSmartString()); }
                        if (mConnection.IsActive(32)) { Reporter.Value(LABEL_SCR_0000002A, mConnection.TopFPlateBoltsBoltHT.Description()); }
                        if (mConnection.IsActive(33)) { Reporter.Value(LABEL_SCR_0000002B, mConnection.TopFPlateBoltsBoltVertSlot.Description()); }
                    }
                    Reporter.TitleEnd();
                    // Mirrors the top bolt group with the same labels, using IsActive indices 34
                    // to 42 and the bottom visibility method. Changing a label in one group would
                    // make the two groups read differently.
                    Reporter.TitleBegin(LABEL_SCR_000000EC);
                    {
                        if (mConnection.IsActive(34)) { Reporter.Value(LABEL_SCR_00000065, mConnection.BotFPlateBoltsBolted.Description()); }
                        // As in the top group, this count comes from the joint and depends on the
                        // connection's bottom visibility check.
                        if (mConnection.BottomColumnPlateNCol_Visible()) { Reporter.Value(LABEL_SCR_00000066, mJoint.BottomColumnPlateNCol.ToString()); }
                        if (mConnection.IsActive(35)) { Reporter.Value(LABEL_SCR_00000067, mConnection.BotFPlateBoltsNrow.ToString()); }
                        if (mConnection.IsActive(36)) { Reporter.Value(LABEL_SCR_00000068, mConnection.BotFPlateBoltsSpaH.ToUnitSystem().ToSmartString()); }
                        if (mConnection.IsActive(37)) { Reporter.Value(LABEL_SCR_00000069, mConnection.BotFPlateBoltsSpaV.ToUnitSystem().ToSmartString()); }
                        if (mConnection.IsActive(38)) { Reporter.Value(LABEL_SCR_0000006A, mConnection.BotFPlateLev.ToUnitSystem().ToSmartString()); }
                        if (mConnection.IsActive(39)) { Reporter.Value(LABEL_SCR_0000006B, mConnection.BotFPlateLeh.ToUnitSystem().ToSmartString()); }
                        if (mConnection.IsActive(40)) { Reporter.Value(LABEL_SCR_000000E7, mConnection.Botef.ToUnitSystem().ToSmartString()); }
                        // These two values are written under the same labels the top group uses
                        // for its matching entries.
                        if (mConnection.IsActive(41)) { Reporter.Value(LABEL_SCR_0000002A, mConnection.BotColumnPlateBoltsBoltHT.Description()); }
                        if (mConnection.IsActive(42)) { Reporter.Value(LABEL_SCR_0000002B, mConnection.BotColumnPlateBoltsBoltVertSlot.Description()); }
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            // Closes the components section. At this point every TitleBegin issued by Run has been
            // matched, so the reporter is back at the top level.
            Reporter.TitleEnd();
        }
    }
}
