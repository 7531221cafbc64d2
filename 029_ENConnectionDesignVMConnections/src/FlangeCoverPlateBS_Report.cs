/*
 * Writes the stored inputs of a beam flange cover plate connection into a report through an
 * IDataReporterCallback. Run works in a fixed order of nested titled sections: drawings, members,
 * beam inputs, then the flange plates with their bolts and welds. Rows from the FlangeCoverPlateBS
 * connection appear only when their IsActive index is on. The FlangePlateBSJoint supplies the top
 * and bottom plate lengths and widths, which are always written. Every TitleBegin is matched by a
 * TitleEnd before Run returns.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using LanguageStrings = ENConnectionDesign.LanguageStrings.ENStrings;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds only the two references received at construction and produces all of its output inside
    /// Run.
    /// </summary>
    public class FlangeCoverPlateBS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Provides the user inputs together with the IsActive and *_Visible checks that choose the
        /// rows and drawings.
        /// </summary>
        private readonly FlangeCoverPlateBS mConnection;
        /// <summary>
        /// Provides the derived plate lengths, the plate widths and the beam plate column count.
        /// </summary>
        private readonly FlangePlateBSJoint mJoint;

        /// <summary>
        /// Both references are stored without null checks, so a null argument fails only when Run
        /// uses it.
        /// </summary>
        public FlangeCoverPlateBS_Report(FlangeCoverPlateBS Connection, FlangePlateBSJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }
        /// <summary>
        /// The order of calls is the report layout. TitleBegin and TitleEnd must stay in matching
        /// pairs when rows are added or moved.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000094); //Drawings
            Reporter.TitleBegin(string.Empty); //<Reserved>
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000097); //Connections
            // The two drawing checks are independent, so zero, one or both bitmaps can be emitted.
            if (mConnection.ENFlangeCoverPlateBSBoltedDoublePlate_Visible())
                Reporter.Bitmap(string.Empty, "ENFlangeCoverPlateBSBoltedDoublePlate.bmp");
            if (mConnection.ENFlangeCoverPlateBSBolted_Visible())
                Reporter.Bitmap(string.Empty, "ENFlangeCoverPlateBSBolted.bmp");
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000083); //Framing
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000084);  //Constraints
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000095); //Members
            Reporter.TitleBegin(string.Empty); //<Reserved>
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000087); //Loading
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000088); //Types
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000089); //Properties
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000096); //Connections
            Reporter.TitleBegin(string.Empty); //<Reserved>
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000087); //Beam
            // Beam rows are gated by indices 39 to 43, and the flange plate rows continue from 44.
            // Indices 46, 47, 49 and 50 are never checked, and the joint lengths and widths appear
            // at those points without a gate.
            if (mConnection.IsActive(39))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000048, mConnection.Section);
            if (mConnection.IsActive(40))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000049, mConnection.BeamPlateMaterial);
            if (mConnection.IsActive(41))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000010A, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(42))
                Reporter.Value(LanguageStrings.LABEL_SCR_000001EA, mConnection.BeamFlangePosition.Description());
            if (mConnection.IsActive(43))
                Reporter.Value(LanguageStrings.LABEL_SER_00000005, mConnection.Rotation.Description());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000179); //Flange plates
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000097); //Connections
            if (mConnection.IsActive(44))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000167, mConnection.HasDoublePlate.ToYesNoString());
            if (mConnection.IsActive(45))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000049, mConnection.TopFPlateMaterial);
            // Plate lengths and widths come from the joint as plain values. Each is combined with
            // a sample Quantity parsed from an inch persistence string through
            // Quantity.FromSample, then converted to the current unit system.
            Reporter.Value(LanguageStrings.LABEL_SCR_0000017A, Quantity.FromSample(mJoint.TopFlangePlateDataReportPartialLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            Reporter.Value(LanguageStrings.LABEL_SCR_0000017B, Quantity.FromSample(mJoint.TopFlangePlateWidth, Quantity.ParsePersistenceString("5 in")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(48))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000016A, mConnection.TopFPlateTp.ToUnitSystem().ToSmartString());
            Reporter.Value(LanguageStrings.LABEL_SCR_0000017C, Quantity.FromSample(mJoint.BottomFlangePlateDataReportPartialLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            Reporter.Value(LanguageStrings.LABEL_SCR_0000017D, Quantity.FromSample(mJoint.BottomFlangePlateWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(51))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000016D, mConnection.BottomFPlateTp.ToUnitSystem().ToSmartString());
            // Closes only Connections, so Bolts and Welds opens as its sibling under the same
            // untitled level.
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000178); //Bolts and Welds
            if (mConnection.IsActive(52))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000009B, mConnection.FPlatedBeamPlateBoltsBolted.Description());
            if (mConnection.IsActive(53))
                Reporter.Value(LanguageStrings.LABEL_SCR_000000BA, mConnection.FPlatedBeamPlateBoltsBolt);
            // The beam plate column count is read from the joint rather than the connection. It is
            // gated by BeamPlateNCol_Visible instead of an IsActive index.
            if (mConnection.BeamPlateNCol_Visible())
                Reporter.Value(LanguageStrings.LABEL_SCR_00000113, mJoint.BeamPlateNCol.ToString());
            // The row count uses ToString because it is a plain count without units.
            if (mConnection.IsActive(54))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000114, mConnection.FPlatedBeamPlateBoltsNrow.ToString());
            if (mConnection.IsActive(55))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000115, mConnection.FPlatedBeamPlateBoltsSpah.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(56))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000116, mConnection.FPlatedBeamPlateBoltsSpav.ToUnitSystem().ToSmartString());
            // The top plate and bottom plate rows mirror each other with three lengths each (Lev,
            // Leh and ef), all converted to the current unit system.
            if (mConnection.IsActive(57))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000016E, mConnection.FPlatedTopFPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(58))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000016F, mConnection.FPlatedTopFPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(59))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000170, mConnection.FPlatedTopef.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(60))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000171, mConnection.FPlatedBottomFPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(61))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000172, mConnection.FPlatedBottomFPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(62))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000173, mConnection.FPlatedBotef.ToUnitSystem().ToSmartString());
            // The hole-type and slot options for the beam plate, top plate and bottom plate are
            // shown by their Description() text, each pair behind consecutive indices.
            if (mConnection.IsActive(63))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000119, mConnection.FPBeamPlateBoltsBoltHT.Description());
            if (mConnection.IsActive(64))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000011A, mConnection.FPBeamPlateBoltsBoltVertSlot.Description());
            if (mConnection.IsActive(65))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000174, mConnection.TopFPlateBoltsBoltHT.Description());
            if (mConnection.IsActive(66))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000175, mConnection.TopFPlateBoltsBoltVertSlot.Description());
            if (mConnection.IsActive(67))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000176, mConnection.BottomFPlateBoltsBoltHT.Description());
            if (mConnection.IsActive(68))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000177, mConnection.BottomFPlateBoltsBoltVertSlot.Description());
            if (mConnection.IsActive(69))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000014E, mConnection.PlateWeldsWeld);
            // Closes Bolts and Welds, the untitled level and Flange plates, so every title opened
            // in Run is closed.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
