/*
 * Writes a fin plate connection's input data to a report callback as three top-level titled
 * groups: drawings, data and joint. Run is the only entry point. It reads properties from the
 * connection and joint stored by the constructor, and issues TitleBegin and TitleEnd pairs with
 * Bitmap and Value calls nested inside them. Most rows are gated by mConnection.IsActive with an
 * integer index, so an inactive row is left out of the output rather than shown blank. Lengths
 * pass through ToUnitSystem before ToSmartString, while angles and counts do not.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DesktopControls;
using JalsaLia.Connections;
using ConnectionDesignFramework.Joint;
using System.ComponentModel;
using static ConnectionDesignFramework.Joint.SinglePlateJoint;

namespace JalsaLiaVM.Connections
{
    /// <summary>
    /// Keeps no state besides the two references and changes nothing, so calling Run again emits
    /// the same sequence again.
    /// </summary>
    public class FinPlateBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every picture check, IsActive flag and gated value read in Run.
        /// </summary>
        private readonly FinPlateBCF mConnection;
        /// <summary>
        /// Read once, for its Description, which is the one row reported without an IsActive check.
        /// </summary>
        private readonly SinglePlateJoint mJoint;

        /// <summary>
        /// Neither argument is checked: a null Connection makes Run throw NullReferenceException at
        /// the first visibility call, and a null Joint fails only when the joint description is
        /// reached.
        /// </summary>
        public FinPlateBCF_Report(FinPlateBCF Connection, SinglePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// The call order is the report layout: each TitleBegin opens a level that the matching
        /// TitleEnd closes, so a Value placed between the wrong pair lands in another group. Each
        /// top-level group closes all of its levels before the next group starts.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            //Design2d
            Reporter.TitleBegin( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000004B );
            // The empty title adds an unnamed nesting level, which is why two TitleEnd calls
            // follow the last subgroup of this group.
            Reporter.TitleBegin( string.Empty );
            Reporter.TitleBegin( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000042 );

            // The three checks are independent, so zero, one or several pictures can appear here.
            if(mConnection.CnxFinPlateBCF_Visible())              Reporter.Bitmap( string.Empty, "CnxFinPlateBCF.bmp" );
            if(mConnection.CnxFinPlateRHS_Visible())              Reporter.Bitmap( string.Empty, "CnxFinPlateRHS.bmp" );
            if(mConnection.CnxFinPlateCHS_Visible())              Reporter.Bitmap( string.Empty, "CnxFinPlateCHS.bmp" );

            Reporter.TitleEnd();

            // These three titles open and close with nothing between them, so they appear as
            // headings without entries.
            Reporter.TitleBegin( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000003C );
            Reporter.TitleEnd();

            Reporter.TitleBegin( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000003D );
            Reporter.TitleEnd();

            Reporter.TitleBegin( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000003E );
            Reporter.TitleEnd();

            // Closes the unnamed level first, then the outer drawing group.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            //Data
            Reporter.TitleBegin( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000004C );
            Reporter.TitleBegin( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000002 );
            Reporter.TitleBegin( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000072 );

            // IsActive indices run from 8 to 39 in order of appearance, and the number is the only
            // link to the flag. The same field has a different index in the BCW report
            // (BeamSection is 8 here, 9 there), so rows copied between the two files must be
            // renumbered.
            if( mConnection.IsActive(8)  ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000011, mConnection.BeamSection );
            if( mConnection.IsActive(9)  ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000012, mConnection.BeamPlateMaterial );
            if( mConnection.IsActive(10) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000055, mConnection.MemberLength1.ToUnitSystem().ToSmartString() );
            // Both angles skip ToUnitSystem and are formatted as stored, unlike the lengths around
            // them.
            if( mConnection.IsActive(11) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000056, mConnection.SkewAngle.ToSmartString() );
            if( mConnection.IsActive(12) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000000F, mConnection.slopeAngle.ToSmartString() );
            if( mConnection.IsActive(13) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000112, mConnection.ConnEcc.ToUnitSystem().ToSmartString() );
            if( mConnection.IsActive(14) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000058, mConnection.Setback.ToUnitSystem().ToSmartString() );

            Reporter.TitleEnd();
            
            //Design2d
            Reporter.TitleBegin( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000073 );

            if(mConnection.CnxSingleNotchedSup_Visible()) Reporter.Bitmap( string.Empty, "CnxSingleNotchedSup.bmp" );
            if(mConnection.CnxSingleNotchedInf_Visible()) Reporter.Bitmap( string.Empty, "CnxSingleNotchedInf.bmp" );
            if(mConnection.CnxDoubleNotched_Visible())    Reporter.Bitmap( string.Empty, "CnxDoubleNotched.bmp" );

            if( mConnection.IsActive(15) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000059, mConnection.dc1.ToUnitSystem().ToSmartString() );
            if( mConnection.IsActive(16) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000005A, mConnection.ct.ToUnitSystem().ToSmartString() );
            if( mConnection.IsActive(17) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000005B, mConnection.dc2.ToUnitSystem().ToSmartString() );
            if( mConnection.IsActive(18) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000005C, mConnection.cb.ToUnitSystem().ToSmartString() );

            Reporter.TitleEnd();

            // Closes the beam subgroup, so the support subgroup that follows is its sibling under
            // the same data title.
            Reporter.TitleEnd();

            Reporter.TitleBegin( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000009 );
            Reporter.TitleBegin( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000072 );

            if( mConnection.IsActive(19) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000005D, mConnection.SupportSection );
            if( mConnection.IsActive(20) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000005E, mConnection.SupportPlateMaterial );
            // The boolean is shown through ToYesNoString, not as a raw value.
            if( mConnection.IsActive(21) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000005F, mConnection.ColumnEnd.ToYesNoString());

            Reporter.TitleEnd();

            // Two closes: the support subgroup, then the outer data group.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
                     
            //Joint
            Reporter.TitleBegin(JalsaLia.LanguageStrings.BSStrings.LABEL_JOA_00000008);
            // The same unnamed level as in the drawing group, closed again by the extra TitleEnd
            // at the end.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000042);

            // Taken from the joint rather than the connection, and always written.
            Reporter.Value(JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000014, mJoint.Description);

            if( mConnection.IsActive(22) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000019, mConnection.plateTp.ToUnitSystem().ToSmartString() );
            if( mConnection.IsActive(23) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000062, mConnection.PlateMaterial );
            // Position and bolt-hole settings get their text from LanguageReport.Description
            // instead of ToSmartString.
            if( mConnection.IsActive(24) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000AF, JalsaLia.LanguageStrings.LanguageReport.Description(mConnection.PosC) );
            if( mConnection.IsActive(25) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000064, mConnection.DistTopPlateEdge.ToUnitSystem().ToSmartString() );

            // Bolt is handed to Value as is. The row and column counts below use plain ToString
            // with no unit conversion.
            if( mConnection.IsActive(26) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_JOA_00000001, mConnection.Bolt);
            if( mConnection.IsActive(27) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000067, mConnection.Nrow.ToString() );
            if( mConnection.IsActive(28) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000B0, mConnection.Ncol.ToString() );
            if( mConnection.IsActive(29) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000068, mConnection.SpaH.ToUnitSystem().ToSmartString() );
            if( mConnection.IsActive(30) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000069, mConnection.SpaV.ToUnitSystem().ToSmartString() );
            if( mConnection.IsActive(31) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000006A, mConnection.Lev.ToUnitSystem().ToSmartString() );
            if( mConnection.IsActive(32) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000006B, mConnection.Leh.ToUnitSystem().ToSmartString() );
            if( mConnection.IsActive(33) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000B1, mConnection.A.ToUnitSystem().ToSmartString() );
            if( mConnection.IsActive(34) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000002A, JalsaLia.LanguageStrings.LanguageReport.Description(mConnection.PlateBoltsHT) );
            if( mConnection.IsActive(35) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000002B, JalsaLia.LanguageStrings.LanguageReport.Description(mConnection.PlateBoltsVertSlot) );
            if( mConnection.IsActive(36) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000006C, JalsaLia.LanguageStrings.LanguageReport.Description(mConnection.BeamPlateBoltsHT) );
            if( mConnection.IsActive(37) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000006D, JalsaLia.LanguageStrings.LanguageReport.Description(mConnection.BeamPlateBoltsVertSlot) );

            // Weld is passed as is, like Bolt. Its size is a length and gets the unit conversion.
            if( mConnection.IsActive(38) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000008C, mConnection.Weld );
            if( mConnection.IsActive(39) ) Reporter.Value( JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000B2, mConnection.WeldSize.ToUnitSystem().ToSmartString() );

            Reporter.TitleEnd();
            
            // Closes the unnamed level and then the joint group, balancing the three opens at its
            // start.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
