/*
 * Writes a connection's design data as a nested, titled report through a caller-supplied reporter
 * callback. The class holds a connection and its joint, and Run walks them in a fixed order:
 * general data, then the column pieces, then the plate and its bolt groups. Every TitleBegin call
 * is matched by a TitleEnd, so each section closes before its sibling opens. Input values come
 * from the connection and are shown only when an IsActive index or a _Visible check on the
 * connection allows. Values derived by the joint, such as plate description, widths, lengths and
 * column counts, are read from the joint.
 */
using ConnectionDesignFramework.Reports;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using General.Core;
using Bentley.Structural.Units;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Implements the report interface, so the framework can ask this connection to describe itself
    /// through any IDataReporterCallback.
    /// </summary>
    public class FlangeCoverPlateCS_Report : IConnectionDataReport
    {
        /// <summary>
        /// The connection whose inputs and visibility checks drive every conditional row; set once
        /// in the constructor.
        /// </summary>
        private readonly FlangeCoverPlateCS mConnection;
        /// <summary>
        /// The joint that supplies derived values the connection does not hold directly; set once
        /// in the constructor.
        /// </summary>
        private readonly FlangePlateCSJoint mJoint;
        /// <summary>
        /// Stores both references without checking them, so a null argument only fails later, when
        /// Run dereferences it.
        /// </summary>
        public FlangeCoverPlateCS_Report(FlangeCoverPlateCS Connection, FlangePlateCSJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits three top-level sections in sequence, each opened and closed within this method,
        /// so the reporter's nesting depth is back where it started when Run returns.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            //--------------------------------
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006B);
            // An untitled level that groups the sub-sections below under the first heading; it is
            // closed by the second of the two TitleEnd calls that end this section.
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
            // Each of the two checks is tested on its own, so zero, one or both diagrams can
            // appear under this heading.
            if (mConnection.ISFlangeCoverPlateCSBoltedDoublePlate_Visible()) Reporter.Bitmap(string.Empty, "ISFlangeCoverPlateCSBoltedDoublePlate.bmp");
            if (mConnection.ISFlangeCoverPlateCSBolted_Visible()) Reporter.Bitmap(string.Empty, "ISFlangeCoverPlateCSBolted.bmp");
            Reporter.TitleEnd();
            // Opened and closed with nothing in between, so the report shows this heading with no
            // rows beneath it.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D);
            Reporter.TitleEnd();

            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005E);
            // The friction coefficient is formatted with the Integer data type rather than
            // converted to a unit system.
            if (mConnection.IsActive( 8)) Reporter.Value(ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString(General.Core.DataType.Integer));
            Reporter.TitleEnd();

            // Closes the untitled level opened at the start of this section, and the next line
            // closes the section heading.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            //----------------------------------
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A5);
            // Lengths pass through ToUnitSystem before ToSmartString, so they print in the active
            // unit system rather than in the stored unit.
            if (mConnection.IsActive( 10)) Reporter.Value(ISStrings.LABEL_SER_000000D9, mConnection.Setback.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // The top and bottom column blocks share the same inner heading and row labels; only
            // the outer heading and the connection properties they read differ.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000012B);
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive( 11)) Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.TopColumnSection);
            if (mConnection.IsActive( 12)) Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.TopColumnPlateMaterial);
            // Enum-like positions are turned into display text by LanguageReport.Description
            // instead of being printed raw.
            if (mConnection.IsActive( 13)) Reporter.Value(ISStrings.LABEL_SER_000000DA, LanguageReport.Description(mConnection.TopColumnFlangePosition));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            
            //-----------------------------------
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000012C);
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive( 14)) Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.BotColumnSection);
            if (mConnection.IsActive( 15)) Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.BotColumnPlateMaterial);
            if (mConnection.IsActive( 16)) Reporter.Value(ISStrings.LABEL_SER_000000DA, LanguageReport.Description(mConnection.BottomColumnFlangePosition));
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Closes the untitled level and the heading opened at the start of this section; any
            // new TitleBegin added inside must also get its own TitleEnd.
            Reporter.TitleEnd();

            //-----------------------------------
            Reporter.TitleBegin(ISStrings.LABEL_SER_00000113);
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
            // The only row in this method printed with no IsActive or visibility check, so the
            // plate description always appears.
            Reporter.Value(ISStrings.LABEL_SER_00000021, mJoint.PlateDescription);
            // The joint holds the width as a bare number, so FromSample pairs it with a quantity
            // parsed from a persistence string before it is converted to the unit system and
            // formatted.
            if (mConnection.CompoundPlateWidth_Visible()) Reporter.Value(ISStrings.LABEL_SER_000000FE, Quantity.FromSample(mJoint.CompoundPlateWidth, Quantity.ParsePersistenceString("7.5 in")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive( 17)) Reporter.Value(ISStrings.LABEL_SER_00000101, mConnection.HasDoublePlate.ToYesNoString());
            if (mConnection.IsActive( 18)) Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.TopFPlateMaterial);
            // The numeric argument to IsActive differs for each row, so reordering or copying rows
            // must keep each index with its own property.
            if (mConnection.IsActive( 19)) Reporter.Value(ISStrings.LABEL_SER_00000118, mConnection.Tp.ToUnitSystem().ToSmartString());
            
            if (mConnection.IsActive( 20)) Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.TopFPlateBoltsBolt);
            if (mConnection.IsActive( 21)) Reporter.Value(ISStrings.LABEL_SER_00000119, LanguageReport.Description(mConnection.TopColumnPlateBoltsBoltHT));
            if (mConnection.IsActive( 22)) Reporter.Value(ISStrings.LABEL_SER_0000011A, LanguageReport.Description(mConnection.TopColumnPlateBoltsBoltVertSlot));

            if (mConnection.IsActive( 23)) Reporter.Value(ISStrings.LABEL_SER_0000011B, mConnection.TopFPlateL.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive( 24)) Reporter.Value(ISStrings.LABEL_SER_0000011C, mConnection.BotFPlateL.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive( 25)) Reporter.Value(ISStrings.LABEL_SER_000000FE, mConnection.B.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            //-------------------------------------
            Reporter.TitleBegin(ISStrings.LABEL_SER_00000129);
            if (mConnection.IsActive( 26)) Reporter.Value(ISStrings.LABEL_SER_00000025, LanguageReport.Description(mConnection.TopFPlateBoltsBolted));
            // Counts are printed with ToString, with no unit conversion.
            if (mConnection.TopColumnPlateNCol_Visible()) Reporter.Value(ISStrings.LABEL_SER_0000012D, mJoint.TopColumnPlateNCol.ToString());
            // As with the compound width, the bare joint length is made into a quantity from a
            // parsed sample, here "0 in", before conversion.
            if (mConnection.TopPlateLength_Visible()) Reporter.Value(ISStrings.LABEL_SER_0000011B, Quantity.FromSample(mJoint.TopPlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive( 27)) Reporter.Value(ISStrings.LABEL_SER_0000011D, mConnection.TopFPlateBoltsNrow.ToString());
            if (mConnection.IsActive( 28)) Reporter.Value(ISStrings.LABEL_SER_0000011E, mConnection.TopFPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive( 29)) Reporter.Value(ISStrings.LABEL_SER_0000011F, mConnection.TopFPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive( 30)) Reporter.Value(ISStrings.LABEL_SER_00000120, mConnection.TopFPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive( 31)) Reporter.Value(ISStrings.LABEL_SER_00000121, mConnection.TopFPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive( 32)) Reporter.Value(ISStrings.LABEL_SER_00000122, mConnection.Topef.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive( 33)) Reporter.Value(ISStrings.LABEL_SER_00000094, LanguageReport.Description(mConnection.TopFPlateBoltsBoltHT));
            if (mConnection.IsActive( 34)) Reporter.Value(ISStrings.LABEL_SER_00000095, LanguageReport.Description(mConnection.TopFPlateBoltsBoltVertSlot));
            
            Reporter.TitleEnd();

            // Bottom bolt group, built the same way as the top group but with its own labels,
            // visibility checks and IsActive indices.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000012A);
            if (mConnection.IsActive( 35)) Reporter.Value(ISStrings.LABEL_SER_00000025, LanguageReport.Description(mConnection.BotFPlateBoltsBolted));
            if (mConnection.BottomColumnPlateNCol_Visible()) Reporter.Value(ISStrings.LABEL_SER_0000012E, mJoint.BottomColumnPlateNCol.ToString());
            // Gated by the connection's BottomPlateLength_Visible check, but the value is read
            // from the joint.
            if (mConnection.BottomPlateLength_Visible()) Reporter.Value(ISStrings.LABEL_SER_0000011C, Quantity.FromSample(mJoint.BottomPlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive( 36)) Reporter.Value(ISStrings.LABEL_SER_00000123, mConnection.BotFPlateBoltsNrow.ToString());
            if (mConnection.IsActive( 37)) Reporter.Value(ISStrings.LABEL_SER_00000124, mConnection.BotFPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive( 38)) Reporter.Value(ISStrings.LABEL_SER_00000125, mConnection.BotFPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive( 39)) Reporter.Value(ISStrings.LABEL_SER_00000126, mConnection.BotFPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive( 40)) Reporter.Value(ISStrings.LABEL_SER_00000127, mConnection.BotFPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive( 41)) Reporter.Value(ISStrings.LABEL_SER_00000128, mConnection.Botef.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive( 42)) Reporter.Value(ISStrings.LABEL_SER_00000094, LanguageReport.Description(mConnection.BotColumnPlateBoltsBoltHT));
            if (mConnection.IsActive( 43)) Reporter.Value(ISStrings.LABEL_SER_00000095, LanguageReport.Description(mConnection.BotColumnPlateBoltsBoltVertSlot));
            Reporter.TitleEnd();
            
            // These last two calls close the untitled level and the heading opened at the start of
            // this section, which balances every TitleBegin in Run.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
