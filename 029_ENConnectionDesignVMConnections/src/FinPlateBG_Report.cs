/*
 * Writes the stored inputs of a single plate beam to beam connection into a report through an
 * IDataReporterCallback. Run works from two sources. The FinPlateBG connection supplies the user
 * inputs and the IsActive and *_Visible checks. The SinglePlateJoint supplies the derived plate
 * description, width and length. The sections come out in a fixed order as nested titles:
 * drawings, members, beam and support inputs, then the single plate. Most rows appear only when
 * their IsActive index is on, while the joint rows are always written. Every TitleBegin is matched
 * by a TitleEnd before Run returns.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using ENConnectionDesign.LanguageStrings;
using LanguageStrings = ENConnectionDesign.LanguageStrings.ENStrings;
using ENConnectionDesign.Connections;


namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Keeps no state besides the two references set at construction, and builds all of its output
    /// inside Run from their current values.
    /// </summary>
    public class FinPlateBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the user inputs and of the IsActive and *_Visible checks that decide which
        /// rows and bitmaps are emitted.
        /// </summary>
        private readonly FinPlateBG mConnection;
        /// <summary>
        /// Supplies the plate description, width and length, which are written without any IsActive
        /// gate.
        /// </summary>
        private readonly SinglePlateJoint mJoint;

        /// <summary>
        /// Stores both references without null checks, so a null argument only fails later when Run
        /// dereferences it.
        /// </summary>
        public FinPlateBG_Report(FinPlateBG Connection, SinglePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }
        /// <summary>
        /// The sequence of calls is the report layout. TitleBegin and TitleEnd calls are kept in
        /// matching pairs, and an unmatched one would leave later sections under the wrong parent.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000094); //Drawings
            // An untitled level sits between the section heading and its subsections, and the same
            // pattern recurs in the later sections.
            Reporter.TitleBegin(string.Empty); //<Reserved>
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000097); //Connections
            // The drawing is added only when the connection reports that bitmap visible. It is
            // passed with an empty caption and named by its file name.
            if (mConnection.ENFinPlateBG_Visible())
                Reporter.Bitmap(string.Empty, "ENFinPlateBG.bmp");
            Reporter.TitleEnd();
            // Framing and Constraints, like Loading, Types and Properties under Members, are
            // opened and closed with nothing between them, so they carry no rows.
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000083); //Framing
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000084);  //Constraints
            Reporter.TitleEnd();
            // These two ends close the untitled level and then Drawings.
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
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000015); //Single plate beam to beam
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000087); //Beam
            // Each IsActive(n) call gates exactly one row, and the indices run consecutively from
            // 42 through 78 across the sections below. When an index is inactive only that row is
            // dropped, and the following rows still print.
            if (mConnection.IsActive(42))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000048, mConnection.BeamSection);
            if (mConnection.IsActive(43))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000049, mConnection.BeamPlateMaterial);
            if (mConnection.IsActive(44))
                Reporter.Value(LanguageStrings.LABEL_SCR_000000A7, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(45))
                Reporter.Value(LanguageStrings.LABEL_SCR_000000DD, mConnection.SkewAngle.ToSmartString());
            if (mConnection.IsActive(46))
                Reporter.Value(LanguageStrings.LABEL_SCR_000000A1, mConnection.slopeAngle.ToSmartString());
            if (mConnection.IsActive(47))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000010A, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(48))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000163, mConnection.IsBeamEndInsideSupport.ToYesNoString());
            if (mConnection.IsActive(49))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000164, mConnection.StiffenPlate.ToYesNoString());
            if (mConnection.IsActive(50))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000120, mConnection.centered.Description());
            if (mConnection.IsActive(51))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000121, mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(52))
                Reporter.Value(LanguageStrings.LABEL_SCR_000001EA, mConnection.BeamFlangePosition.Description());
            if (mConnection.IsActive(53))
                Reporter.Value(LanguageStrings.LABEL_SER_00000005, mConnection.Rotation.Description());
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_0000011D); //Beam End Geometry
            // The three notch bitmap checks are independent of each other, so none, one or several
            // of the drawings can appear.
            if (mConnection.ENSingleNotchedSup_Visible())
                Reporter.Bitmap(string.Empty, "ENSingleNotchedSup.bmp");
            if (mConnection.ENSingleNotchedInf_Visible())
                Reporter.Bitmap(string.Empty, "ENSingleNotchedInf.bmp");
            if (mConnection.ENDoubleNotched_Visible())
                Reporter.Bitmap(string.Empty, "ENDoubleNotched.bmp");
            if (mConnection.IsActive(54))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000010B, mConnection.dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(55))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000010C, mConnection.ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(56))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000010D, mConnection.dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(57))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000010E, mConnection.cb.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // Closes the Single plate beam to beam level, so Support opens as its sibling under
            // Connections.
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000123); //Support
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000087); //Main
            if (mConnection.IsActive(58))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000048, mConnection.SupportSection);
            if (mConnection.IsActive(59))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000049, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(60))
                Reporter.Value(LanguageStrings.LABEL_SCR_000001EA, mConnection.SupportFlangePosition.Description());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Closes Connections, after which Single plate follows as its own top-level section.
            Reporter.TitleEnd();
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000160); //Single plate
            Reporter.TitleBegin(string.Empty); //<Reserved>
            Reporter.TitleBegin(LanguageStrings.LABEL_SCR_00000097); //Connections
            // The joint's description, width and length are written unconditionally, unlike every
            // gated row around them.
            Reporter.Value(LanguageStrings.LABEL_SCR_00000048, mJoint.Description);
            // The joint's plain width value is combined with a sample Quantity parsed from "0 mm"
            // through Quantity.FromSample. The result is then converted to the current unit system
            // for display, and the length on the next row follows the same path.
            Reporter.Value(LanguageStrings.LABEL_SCR_00000161, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            Reporter.Value(LanguageStrings.LABEL_SCR_0000011F, Quantity.FromSample(mJoint.SinglePlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(61))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000154, mConnection.plateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(62))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000049, mConnection.PlateMaterial);
            if (mConnection.IsActive(63))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000111, mConnection.PosC.Description());
            if (mConnection.IsActive(64))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000112, mConnection.DistTopPlateEdge.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(65))
                Reporter.Value(LanguageStrings.LABEL_SCR_000000BA, mConnection.Bolt);
            if (mConnection.IsActive(66))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000015C, mConnection.Nrow.ToString());
            if (mConnection.IsActive(67))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000015D, mConnection.Ncol.ToString());
            if (mConnection.IsActive(68))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000115, mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(69))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000116, mConnection.SpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(70))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000117, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(71))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000118, mConnection.Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(72))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000015E, mConnection.A.ToUnitSystem().ToSmartString());
            // The hole-type and slot options for the plate side and the beam side are shown by
            // their Description() text, each behind its own index from 73 to 76.
            if (mConnection.IsActive(73))
                Reporter.Value(LanguageStrings.LABEL_SCR_000000BB,
                               mConnection.PlateBoltsHT.Description());
            if (mConnection.IsActive(74))
                Reporter.Value(LanguageStrings.LABEL_SCR_000000BC,
                               mConnection.PlateBoltsVertSlot.Description());
            if (mConnection.IsActive(75))
                Reporter.Value(LanguageStrings.LABEL_SCR_00000119,
                               mConnection.BeamPlateBoltsHT.Description());
            if (mConnection.IsActive(76))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000011A,
                               mConnection.BeamPlateBoltsVertSlot.Description());
            if (mConnection.IsActive(77))
                Reporter.Value(LanguageStrings.LABEL_SCR_000000EC, mConnection.Weld);
            if (mConnection.IsActive(78))
                Reporter.Value(LanguageStrings.LABEL_SCR_0000015F, mConnection.WeldSize.ToUnitSystem().ToSmartString());
            // The three ends close Connections, the untitled level and Single plate, leaving every
            // title opened by Run closed.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
