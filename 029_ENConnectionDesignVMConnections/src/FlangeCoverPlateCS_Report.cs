/*
 * Writes a report for a flange cover plate connection to a reporter callback. It reads inputs and
 * visibility checks from a FlangeCoverPlateCS connection, and reads the plate description, counts
 * and lengths from a FlangePlateCSJoint. Run makes a fixed sequence of nested TitleBegin and
 * TitleEnd calls, so the tree the reporter builds depends only on call order. Each value is
 * written only when the connection reports it active by index or visible by a named check. Lengths
 * are converted to the current unit system and formatted as text.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds no state beyond the two references, so each call to Run reports whatever the
    /// connection and joint hold at that moment.
    /// </summary>
    public class FlangeCoverPlateCS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies the reported inputs and every IsActive and _Visible gate that decides which
        /// lines appear.
        /// </summary>
        private readonly FlangeCoverPlateCS mConnection;
        /// <summary>
        /// Read here for the plate description, the compound plate width, column counts and plate
        /// lengths.
        /// </summary>
        private readonly FlangePlateCSJoint mJoint;

        /// <summary>
        /// Stores both references without checks, and Run dereferences each, so both must be
        /// non-null before Run is called.
        /// </summary>
        public FlangeCoverPlateCS_Report( FlangeCoverPlateCS Connection, FlangePlateCSJoint Joint )
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Every TitleBegin is matched by a TitleEnd. Each of the four top-level sections opens a
        /// heading, an unlabeled level and a subsection, and the method ends at depth zero. An
        /// unpaired call would nest every later section under the wrong parent.
        /// </summary>
        public void Run( IDataReporterCallback Reporter )
        {
            Reporter.TitleBegin( ENStrings.LABEL_SCR_00000094 );
            Reporter.TitleBegin( string.Empty );
            Reporter.TitleBegin( ENStrings.LABEL_SCR_00000097 );
            // The two bitmap checks are independent: both images are emitted if both report
            // visible, and neither if neither does.
            if(mConnection.ENFlangeCoverPlateCSBoltedDoublePlate_Visible())
            {
                Reporter.Bitmap( string.Empty, "ENFlangeCoverPlateCSBoltedDoublePlate.bmp" );
            }
            if(mConnection.ENFlangeCoverPlateCSBolted_Visible())
            {
                Reporter.Bitmap( string.Empty, "ENFlangeCoverPlateCSBolted.bmp" );
            }
            Reporter.TitleEnd();
            // This subsection and the next are emitted as titles with nothing beneath them.
            Reporter.TitleBegin( ENStrings.LABEL_SCR_00000083 );
            Reporter.TitleEnd();
            Reporter.TitleBegin( ENStrings.LABEL_SCR_00000084 );
            Reporter.TitleEnd();
            // Closes the unlabeled level and then the heading, returning to depth zero before the
            // next heading.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin( ENStrings.LABEL_SCR_00000095 );
            Reporter.TitleBegin( string.Empty );
            // All three subsections here are bare titles, so this whole section carries headings
            // only.
            Reporter.TitleBegin( ENStrings.LABEL_SCR_00000087 );
            Reporter.TitleEnd();
            Reporter.TitleBegin( ENStrings.LABEL_SCR_00000088 );
            Reporter.TitleEnd();
            Reporter.TitleBegin( ENStrings.LABEL_SCR_00000089 );
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin( ENStrings.LABEL_SCR_00000096 );
            Reporter.TitleBegin( string.Empty );
            Reporter.TitleBegin( ENStrings.LABEL_SCR_000000CC );
            // IsActive takes a separate index for each field, rising from 41 here to 74 at the
            // end. A field whose index is not active is left out of the report.
            if(mConnection.IsActive(41))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000180, mConnection.Setback.ToUnitSystem().ToSmartString() );
            }
            Reporter.TitleEnd();
            // Depth drops to one here, so the two column subsections that follow are siblings of
            // the unlabeled level, not children of it.
            Reporter.TitleEnd();
            Reporter.TitleBegin( ENStrings.LABEL_SCR_0000012F );
            Reporter.TitleBegin( ENStrings.LABEL_SCR_00000087 );
            if(mConnection.IsActive(42))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000048, mConnection.TopColumnSection );
            }
            if(mConnection.IsActive(43))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000049, mConnection.TopColumnPlateMaterial );
            }
            if(mConnection.IsActive(44))
            {
                Reporter.Value( ENStrings.LABEL_SCR_000001EA, LanguageReport.Description( mConnection.TopColumnFlangePosition ) );
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin( ENStrings.LABEL_SCR_00000130 );
            Reporter.TitleBegin( ENStrings.LABEL_SCR_00000087 );
            if(mConnection.IsActive(45))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000048, mConnection.BotColumnSection );
            }
            if(mConnection.IsActive(46))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000049, mConnection.BotColumnPlateMaterial );
            }
            if(mConnection.IsActive(47))
            {
                Reporter.Value( ENStrings.LABEL_SCR_000001EA, LanguageReport.Description( mConnection.BottomColumnFlangePosition ) );
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            //plate:
            Reporter.TitleBegin( ENStrings.LABEL_SCR_00000179 );
            Reporter.TitleBegin( string.Empty );
            Reporter.TitleBegin( ENStrings.LABEL_SCR_00000097 );

            // The plate description is the only value in this subsection written without a gate.
            Reporter.Value( ENStrings.LABEL_SCR_00000048, mJoint.PlateDescription );

            if (mConnection.CompoundPlateWidth_Visible())
            {
                // The joint's width is paired with a sample parsed from a length persistence
                // string, then converted and formatted like the connection's own lengths. B, under
                // IsActive(56) further down, uses the same label.
                Reporter.Value(ENStrings.LABEL_SCR_00000153, Quantity.FromSample(mJoint.CompoundPlateWidth, Quantity.ParsePersistenceString("7.5 in")).ToUnitSystem().ToSmartString());
            }
            if(mConnection.IsActive(48))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000167, mConnection.HasDoublePlate.ToYesNoString() );
            }
            if (mConnection.IsActive(49))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.TopFPlateMaterial);
            }
            if (mConnection.IsActive(50))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000154, mConnection.Tp.ToUnitSystem().ToSmartString() );
            }
            if (mConnection.IsActive(51))
            {
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.TopFPlateBoltsBolt);
            }
            if (mConnection.IsActive(52))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000127, LanguageReport.Description( mConnection.TopColumnPlateBoltsBoltHT ) );
            }
            if (mConnection.IsActive(53))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000128, LanguageReport.Description( mConnection.TopColumnPlateBoltsBoltVertSlot ) );
            }
            if (mConnection.IsActive(54))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000181, mConnection.TopFPlateL.ToUnitSystem().ToSmartString() );
            }
            if (mConnection.IsActive(55))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000182, mConnection.BotFPlateL.ToUnitSystem().ToSmartString() );
            }
            if (mConnection.IsActive(56))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000153, mConnection.B.ToUnitSystem().ToSmartString() );
            }
            // Closes only the plate subsection, so both bolt subsections open at the same depth
            // under the unlabeled level.
            Reporter.TitleEnd();
            //bolts
            Reporter.TitleBegin( ENStrings.LABEL_SCR_0000018F );
            if (mConnection.IsActive(57))
            {
                Reporter.Value( ENStrings.LABEL_SCR_0000009B, LanguageReport.Description( mConnection.TopFPlateBoltsBolted ) );
            }
            if(mConnection.TopColumnPlateNCol_Visible())
            {
                // Column and row counts are written with ToString and carry no unit.
                Reporter.Value( ENStrings.LABEL_SCR_00000191, mJoint.TopColumnPlateNCol.ToString() );
            }
            if (mConnection.TopPlateLength_Visible())
            {
                // The joint's top plate length gets a quantity from a sample parsed from a
                // zero-inch string. It uses the label that TopFPlateL used in the plate
                // subsection.
                Reporter.Value(ENStrings.LABEL_SCR_00000181, Quantity.FromSample(mJoint.TopPlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(58))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000183, mConnection.TopFPlateBoltsNrow.ToString() );
            }
            if (mConnection.IsActive(59))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000184, mConnection.TopFPlateBoltsSpaH.ToUnitSystem().ToSmartString() );
            }
            if (mConnection.IsActive(60))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000185, mConnection.TopFPlateBoltsSpaV.ToUnitSystem().ToSmartString() );
            }
            if (mConnection.IsActive(61))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000186, mConnection.TopFPlateLev.ToUnitSystem().ToSmartString() );
            }
            if (mConnection.IsActive(62))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000187, mConnection.TopFPlateLeh.ToUnitSystem().ToSmartString() );
            }
            if (mConnection.IsActive(63))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000188, mConnection.Topef.ToUnitSystem().ToSmartString() );
            }
            if (mConnection.IsActive(64))
            {
                // Hole type and slot here read the TopFPlate properties, while the plate
                // subsection read the TopColumnPlate ones under other labels.
                Reporter.Value( ENStrings.LABEL_SCR_000000BB, LanguageReport.Description( mConnection.TopFPlateBoltsBoltHT ) );
            }
            if (mConnection.IsActive(65))
            {
                Reporter.Value( ENStrings.LABEL_SCR_000000BC, LanguageReport.Description( mConnection.TopFPlateBoltsBoltVertSlot ) );
            }
            Reporter.TitleEnd();
            //bolts
            Reporter.TitleBegin( ENStrings.LABEL_SCR_00000190 );
            if (mConnection.IsActive(66))
            {
                Reporter.Value( ENStrings.LABEL_SCR_0000009B, LanguageReport.Description( mConnection.BotFPlateBoltsBolted ) );
            }
            if(mConnection.BottomColumnPlateNCol_Visible())
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000192, mJoint.BottomColumnPlateNCol.ToString() );
            }
            if (mConnection.BottomPlateLength_Visible())
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000182, Quantity.FromSample(mJoint.BottomPlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(67))
            {
                Reporter.Value( ENStrings.LABEL_SCR_00000189, mConnection.BotFPlateBoltsNrow.ToString() );
            }
            if (mConnection.IsActive(68))
            {
                Reporter.Value( ENStrings.LABEL_SCR_0000018A, mConnection.BotFPlateBoltsSpaH.ToUnitSystem().ToSmartString() );
            }
            if (mConnection.IsActive(69))
            {
                Reporter.Value( ENStrings.LABEL_SCR_0000018B, mConnection.BotFPlateBoltsSpaV.ToUnitSystem().ToSmartString() );
            }
            if (mConnection.IsActive(70))
            {
                Reporter.Value( ENStrings.LABEL_SCR_0000018C, mConnection.BotFPlateLev.ToUnitSystem().ToSmartString() );
            }
            if (mConnection.IsActive(71))
            {
                Reporter.Value( ENStrings.LABEL_SCR_0000018D, mConnection.BotFPlateLeh.ToUnitSystem().ToSmartString() );
            }
            if (mConnection.IsActive(72))
            {
                Reporter.Value( ENStrings.LABEL_SCR_0000018E, mConnection.Botef.ToUnitSystem().ToSmartString() );
            }
            if (mConnection.IsActive(73))
            {
                // Unlike the top subsection, hole type and slot here read the BotColumnPlate
                // properties.
                Reporter.Value( ENStrings.LABEL_SCR_000000BB, LanguageReport.Description( mConnection.BotColumnPlateBoltsBoltHT ) );
            }
            if (mConnection.IsActive(74))
            {
                Reporter.Value( ENStrings.LABEL_SCR_000000BC, LanguageReport.Description( mConnection.BotColumnPlateBoltsBoltVertSlot ) );
            }
            // These three calls close the bottom bolt subsection, the unlabeled level and the
            // plate heading, leaving the reporter at depth zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
