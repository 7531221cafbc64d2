using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the report sections for a web cover plate splice, reading settings from the
    /// connection and the joint type and plate length from the joint.
    /// </summary>
    public class WebCoverPlateBS_Report:IConnectionDataReport
    {
        #region Fields
        private readonly WebCoverPlateBS mConnection;
        private readonly ConnectionDesignFramework.Joint.BSShearPlateJoint mJoint;
        #endregion
        #region Constructor
        /// <summary>
        /// Both references are kept for the lifetime of the report, and Run reads them only when it
        /// is called, so values reflect the connection's state at that moment.
        /// </summary>
        public WebCoverPlateBS_Report(WebCoverPlateBS Connection, ConnectionDesignFramework.Joint.BSShearPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }
        #endregion
        #region IConnectionDataReport members
        /// <summary>
        /// Every TitleBegin must be matched by a TitleEnd in nesting order, because the reporter
        /// builds a section tree from them. A missing or extra TitleEnd would shift every later
        /// value under the wrong heading.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            //Geometry
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);//Geometry
            //Joint
            Reporter.TitleBegin(string.Empty);//Primary
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);//Configuration
            // The picture is loaded by file name, so the name must match a bitmap the reporter can
            // find.
            Reporter.Bitmap(string.Empty, "ENWebCoverPlateBoltedBS.bmp");//Bitmap
            Reporter.TitleEnd();//Configuration
            // These side headings are always printed, even though no values are listed under them.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);//On Left free flange
            Reporter.TitleEnd();//On Left free flange
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084);//On right flange
            Reporter.TitleEnd();//On Right flange
            Reporter.TitleEnd();//Primary
            Reporter.TitleEnd();//Geometry

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);//Connection
            // This empty-titled level must be closed before the Connection section ends, which
            // happens below.
            Reporter.TitleBegin(string.Empty);//Left
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);//Beam
            Reporter.TitleEnd();//Beam
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);//Plate
            Reporter.TitleEnd();//Plate
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);//Plate bolts
            Reporter.TitleEnd();//Plate bolts
            Reporter.TitleEnd();//Left
            Reporter.TitleEnd();//Connection

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);//Right
            Reporter.TitleBegin(string.Empty);//Beam
            // Setback is a length, so it is converted to the active unit system before formatting,
            // while the centred flag prints as yes or no.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000CC);//General
            // Each IsActive index gates exactly one setting, and the indices run from 39 to 78 in
            // report order. A value whose setting does not apply is left out entirely rather than
            // shown blank, so keep each index paired with its own property when moving lines.
            if (mConnection.IsActive(39))
                Reporter.Value(ENStrings.LABEL_SCR_000000DB
                    , BooleanExtension.ToYesNoString(mConnection.CenteredMembers));//Centered base beams
            if (mConnection.IsActive(40))
                Reporter.Value(ENStrings.LABEL_SCR_0000010A
                    ,mConnection.Setback.ToUnitSystem().ToSmartString());//Setback between beams
            Reporter.TitleEnd();//General
            Reporter.TitleEnd();//Beam

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000005);//Top
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);//Beam
            // The top group reads the L members and the bottom group the R members; labels are
            // shared between the two, so only the property names tell the sides apart.
            if (mConnection.IsActive(41))
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.LMemberSection);//Section of the top base beam
            if (mConnection.IsActive(42))
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LMemberPlateMaterial);//Material of the top base beam
            if (mConnection.IsActive(43))
                Reporter.Value(ENStrings.LABEL_SCR_000001EA
                    , LanguageReport.Description(mConnection.LeftBeamFlangePosition));//Flange position of the top base beam
            if (mConnection.IsActive(44))
                Reporter.Value(ENStrings.LABEL_SER_00000005
                    , LanguageReport.Description(mConnection.LeftBeamRotation));//Rotation of the top base beam
            Reporter.TitleEnd();//Beam
            Reporter.TitleEnd();//Top

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000004);//Bottom
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);//Beam
            if (mConnection.IsActive(45))
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.RMemberSection);//Section of the bottom base beam
            if (mConnection.IsActive(46))
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.RMemberPlateMaterial);//Material of the botom base beam
            if (mConnection.IsActive(47))
                Reporter.Value(ENStrings.LABEL_SCR_000001EA
                    , LanguageReport.Description(mConnection.RightBeamFlangePosition));//Flange position of the bottom base beam
            if (mConnection.IsActive(48))
                Reporter.Value(ENStrings.LABEL_SER_00000005
                    , LanguageReport.Description(mConnection.RightBeamRotation));//Rotation of the bottom base beam
            Reporter.TitleEnd();//Beam
            Reporter.TitleEnd();//Bottom

            Reporter.TitleEnd();//Right

            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001D7);//Design
            // This empty title stays open across the joint configuration and both bolt groups, and
            // is closed only after the right-hand group.
            Reporter.TitleBegin(string.Empty);//General
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);//Joint configuration
            // The joint type and plate length are written unconditionally, unlike the connection
            // settings, so they appear in every report.
            Reporter.Value(ENStrings.LABEL_SCR_00000048, mJoint.Description);//Joint type
            // The joint stores this length as a bare number; the "0 mm" sample gives it a unit so
            // it can be converted to the display unit system like the other lengths.
            Reporter.Value(ENStrings.LABEL_SCR_00000103
                , Quantity.FromSample(mJoint.PlateLongitudinalDimension, Quantity.ParsePersistenceString("0 mm"))
                    .ToUnitSystem().ToSmartString());//Plate longitudinal dimension
            if (mConnection.IsActive(49))
                Reporter.Value(ENStrings.LABEL_SCR_00000154
                    , mConnection.PlateTp.ToUnitSystem().ToSmartString());//Plate thickness
            if (mConnection.IsActive(50))
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LPlateMaterial);//Plate material
            if (mConnection.IsActive(51))
                Reporter.Value(ENStrings.LABEL_SCR_000001C5
                    , BooleanExtension.ToYesNoString(mConnection.SymmetricalConnection));//Symmetrical connection
            if (mConnection.IsActive(52))
                Reporter.Value(ENStrings.LABEL_SCR_000001C6
                    , BooleanExtension.ToYesNoString(mConnection.PlateNp));//Plate inserted in Beam
            if (mConnection.IsActive(53))
                Reporter.Value(ENStrings.LABEL_SCR_00000111, LanguageReport.Description(mConnection.PosC));//Position
            if (mConnection.IsActive(54))
                Reporter.Value(ENStrings.LABEL_SCR_00000112
                    , mConnection.DistTopEdge.ToUnitSystem().ToSmartString());//Distance of plate to flange
            Reporter.TitleEnd();//Joint configuration

            // The left and right bolt groups use separate label strings for the counts, spacings
            // and edge distances, but share the bolt type and hole type labels.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001D5);//Left
            //Plate bolts
            if (mConnection.IsActive(55))
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.LMemberPlateBoltsBolt);//Bolt
            if (mConnection.IsActive(56))
                Reporter.Value(ENStrings.LABEL_SCR_000001C7
                    , mConnection.LMemberPlateBoltsNcol.ToString());//Number of columns
            if (mConnection.IsActive(57))
                Reporter.Value(ENStrings.LABEL_SCR_000001C8
                    , mConnection.LMemberPlateBoltsNrow.ToString());//Number of rows
            if (mConnection.IsActive(58))
                Reporter.Value(ENStrings.LABEL_SCR_000001C9
                    , mConnection.LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());//Horizontal Spacing
            if (mConnection.IsActive(59))
                Reporter.Value(ENStrings.LABEL_SCR_000001CA
                    , mConnection.LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());//Vertical Spacing
            if (mConnection.IsActive(60))
                Reporter.Value(ENStrings.LABEL_SCR_000001CB                    , mConnection.LPlateLev.ToUnitSystem().ToSmartString());//Distance to the vertical edge
            if (mConnection.IsActive(61))
                  Reporter.Value(ENStrings.LABEL_SCR_000001CC
                    , mConnection.LPlateLeh.ToUnitSystem().ToSmartString());//Distance to the horizontal edge
            if (mConnection.IsActive(62))
                Reporter.Value(ENStrings.LABEL_SCR_00000119, LanguageReport.Description(mConnection.LMemberPlateBoltsBoltHT));//Bolt type
            if (mConnection.IsActive(63))
                Reporter.Value(ENStrings.LABEL_SCR_0000011A, LanguageReport.Description(mConnection.LMemberPlateBoltsBoltVertSlot));//Bolt long. hole type
            //Plate bolts
            if (mConnection.IsActive(64))
                Reporter.Value(ENStrings.LABEL_SCR_000000BB, LanguageReport.Description(mConnection.LPlateBoltsBoltHT));//Bolt
            if (mConnection.IsActive(65))
                Reporter.Value(ENStrings.LABEL_SCR_000000BC, LanguageReport.Description(mConnection.LPlateBoltsBoltVertSlot));//Bolt long. hole type

            // The end distance is the last value in each side group, after both sets of bolt
            // settings.
            if (mConnection.IsActive(66))
                Reporter.Value(ENStrings.LABEL_SCR_000001CD, mConnection.efL.ToUnitSystem().ToSmartString());//End distance
            Reporter.TitleEnd();//Left

            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001D6);//Right
            //Plate bolts
            if (mConnection.IsActive(67))
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.RMemberPlateBoltsBolt);//Bolt
            if (mConnection.IsActive(68))
                Reporter.Value(ENStrings.LABEL_SCR_000001CE
                    , mConnection.RMemberPlateBoltsNcol.ToString());//Number of columns
            if (mConnection.IsActive(69))
                Reporter.Value(ENStrings.LABEL_SCR_000001CF
                    , mConnection.RMemberPlateBoltsNrow.ToString());//Number of rows
            if (mConnection.IsActive(70))
                Reporter.Value(ENStrings.LABEL_SCR_000001D0
                    , mConnection.RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());//Horizontal Spacing
            if (mConnection.IsActive(71))
                Reporter.Value(ENStrings.LABEL_SCR_000001D1
                    , mConnection.RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());//Vertical Spacing
            if (mConnection.IsActive(72))
                Reporter.Value(ENStrings.LABEL_SCR_000001D2
                    , mConnection.RPlateLev.ToUnitSystem().ToSmartString());//Distance to the vertical edge
            if (mConnection.IsActive(73))
                Reporter.Value(ENStrings.LABEL_SCR_000001D3
                    , mConnection.RPlateLeh.ToUnitSystem().ToSmartString());//Distance to the horizontal edge
            if (mConnection.IsActive(74))
                Reporter.Value(ENStrings.LABEL_SCR_00000119, LanguageReport.Description(mConnection.RMemberPlateBoltsBoltHT));//Bolt type
            if (mConnection.IsActive(75))
                Reporter.Value(ENStrings.LABEL_SCR_0000011A, LanguageReport.Description(mConnection.RMemberPlateBoltsBoltVertSlot));//Bolt long. hole type
            //Plate bolts
            if (mConnection.IsActive(76))
                Reporter.Value(ENStrings.LABEL_SCR_000000BB, LanguageReport.Description(mConnection.RPlateBoltsBoltHT));//Bolt
            if (mConnection.IsActive(77))
                Reporter.Value(ENStrings.LABEL_SCR_000000BC, LanguageReport.Description(mConnection.RPlateBoltsBoltVertSlot));//Bolt long. hole type

            if (mConnection.IsActive(78))
                Reporter.Value(ENStrings.LABEL_SCR_000001D4, mConnection.efR.ToUnitSystem().ToSmartString());//End distance
            Reporter.TitleEnd();//Right
            // These two TitleEnd calls close the empty-titled group and the Design section opened
            // before the joint configuration.
            Reporter.TitleEnd();//General
            Reporter.TitleEnd();//Design
        }
        #endregion
    }
}
