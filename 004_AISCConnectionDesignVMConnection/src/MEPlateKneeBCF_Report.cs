/*
 * Writes a nested, titled report of a knee end-plate connection's inputs, plus some values held on
 * its joint, to an IDataReporterCallback. The constructor keeps the connection and the joint, and
 * Run later walks them in a fixed order: configuration, connectivity (opposite side, horizontal
 * member, support), plate and bolt configuration, web plate extensions and transverse stiffeners.
 * Each TitleBegin opens a section that the next unmatched TitleEnd closes, and the calls return to
 * zero depth after each top-level group. Most values are emitted only when the connection's
 * IsActive check or one of its *_Visible predicates passes, so the report lists just the fields
 * that apply to the current configuration.
 */
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DesktopControls;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds no state beyond the two references, so Run can be called repeatedly; each call
    /// re-reads the current property values and emits the whole report again.
    /// </summary>
    public class MEPlateKneeBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of nearly every reported field and of the IsActive and visibility checks that
        /// decide which fields appear.
        /// </summary>
        readonly MEPlateKneeBCF mConnection;
        /// <summary>
        /// Supplies the values read from the joint rather than the connection: plate width, yield
        /// and tensile strength, the joint-side flange weld sizes, and the transverse stiffener
        /// description and length.
        /// </summary>
        readonly MEPlateKneeJoint mJoint;

        /// <summary>
        /// Neither argument is checked. A null connection throws at the first visibility check in
        /// Run. A null joint throws only at the plate width line, after the configuration,
        /// connectivity and member sections have already been sent to the reporter.
        /// </summary>
        public MEPlateKneeBCF_Report(MEPlateKneeBCF Connection, MEPlateKneeJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Each TitleBegin adds a heading level and each TitleEnd removes one. When adding a field,
        /// keep it between the pair for its section, because an unmatched call shifts every later
        /// section to the wrong depth. Titles with an empty label act as unnamed grouping levels.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064/*Configuration*/);
            // Unnamed level that groups the sketch and the heading-only entries under
            // Configuration. It is closed by the first of the two TitleEnd calls after Interface.
            Reporter.TitleBegin(string.Empty);

            //Sketch
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066/*Sketch*/);
                // The three sketch checks are independent, so zero, one or several bitmaps can
                // appear. Each file name is passed as a plain string for the reporter to resolve.
                if (mConnection.cnxAISCKneeVertical_Visible())
                    Reporter.Bitmap(string.Empty, "cnxAISCKneeVertical.bmp");
                if (mConnection.cnxAISCKneeHorizontal_Visible())
                    Reporter.Bitmap(string.Empty, "cnxAISCKneeHorizontal.bmp");
                if (mConnection.cnxAISCKneeBeamAligned_Visible())
                    Reporter.Bitmap(string.Empty, "cnxAISCKneeBeamAligned.bmp");        
            Reporter.TitleEnd();

            //Connection
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C/*Connection*/);
            Reporter.TitleEnd();

            //Version 
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D/*Version*/);
            Reporter.TitleEnd();

            //Design Method
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095/*Interface*/);
            Reporter.TitleEnd();

            // Closes the unnamed level and then Configuration itself, returning to depth zero
            // before Connectivity starts.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065/*Connectivity*/);
            Reporter.TitleBegin(string.Empty);

            //Opposite Connection
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000C9/*Opposite Side Connection*/);
            // Index 7 is the first of the IsActive indices. They run consecutively up to 72 in the
            // order the fields appear, and each is used once, so the number passed on each line
            // ties that line to one entry of the connection's activity check.
            if(mConnection.IsActive(7))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A0/*Exist*/, mConnection.HasOppositeConnection.ToYesNoString());
            Reporter.TitleEnd();

            // Closes only the unnamed level. Connectivity stays open, so the Horizontal Member and
            // Support sections nest under it.
            Reporter.TitleEnd();

            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003/*Horizontal Member*/);

            //Section Values
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096/*Interface*/);
                if(mConnection.IsActive(8))
                    Reporter.Value(AISCStrings.LABEL_SCR_0000006D/*Type*/, mConnection.BeamSectionTapered);

                if (mConnection.IsActive(9))
                    Reporter.Value(AISCStrings.LABEL_SCR_0000006E/*Section*/, mConnection.BeamPlateMaterial);

                if (mConnection.IsActive(10))
                    Reporter.Value(AISCStrings.LABEL_SCR_000001C3/*Initial Depth*/, mConnection.BeamInitialDepth.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive(11))
                    Reporter.Value(AISCStrings.LABEL_SCR_000001C4/*Final Depth*/, mConnection.BeamFinalDepth.ToUnitSystem().ToSmartString());

                if (mConnection.IsActive(12))
                    Reporter.Value(AISCStrings.LABEL_SCR_000001C5/*Length*/, mConnection.BeamLength.ToUnitSystem().ToSmartString());

                if(mConnection.IsActive(13))
                    Reporter.Value(AISCStrings.LABEL_SCR_000000E8/*Slope Angle*/, mConnection.SlopeAngle.ToSmartString());

                // This bitmap depends on a visibility predicate rather than an index, so it is not
                // part of the IsActive sequence.
                if (mConnection.cnxEEPlateStiffener_Visible())
                    Reporter.Bitmap(string.Empty, "cnxEEPlateStiffener.bmp");

                if (mConnection.IsActive(14))
                    Reporter.Value(AISCStrings.LABEL_SCR_000001FB/*Workpoint Stiffener*/, mConnection.IncludeBeamStiffener.ToYesNoString());
                if (mConnection.IsActive(15))
                    Reporter.Value(AISCStrings.LABEL_SCR_000001FC/*Stiffener Thickness*/, mConnection.BeamStiffenerThickness.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(16))
                    Reporter.Value(AISCStrings.LABEL_SCR_0000029E/*Flange Position*/, mConnection.BeamFlangePosition.Description());
            Reporter.TitleEnd();

            // Closes Horizontal Member. Support then opens at the same depth, still inside
            // Connectivity.
            Reporter.TitleEnd();

            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005/*Support*/);
            //Section Values
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096/*Interface*/);
                if (mConnection.IsActive(17))
                    Reporter.Value(AISCStrings.LABEL_SCR_00000076/*Type*/, mConnection.SupportSectionTapered);
                if (mConnection.IsActive(18))
                    Reporter.Value(AISCStrings.LABEL_SCR_00000077/*Connection*/, mConnection.SupportMaterial);
                if (mConnection.IsActive(19))
                    Reporter.Value(AISCStrings.LABEL_SCR_000001FD/*Initial Depth*/, mConnection.SupportInitialDepth.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(20))
                    Reporter.Value(AISCStrings.LABEL_SCR_000001FE/*Final Depth*/, mConnection.SupportFinalDepth.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(21))
                    Reporter.Value(AISCStrings.LABEL_SCR_000001FF/*Length*/, mConnection.SupportLength.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(22))
                    Reporter.Value(AISCStrings.LABEL_SCR_00000200/*Flange Position*/, mConnection.SupportFlangePosition.Description());
                if (mConnection.IsActive(23))
                    Reporter.Value(AISCStrings.LABEL_SCR_000001EA/*Is Column End*/, mConnection.IsColumEnd.ToYesNoString());
            Reporter.TitleEnd();

            // Closes Support and then Connectivity, returning to depth zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000B/*Configuration*/);
                Reporter.TitleBegin(string.Empty);
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066/*Sketch*/);
                        if (mConnection.IsActive(24))
                            Reporter.Value(AISCStrings.LABEL_SCR_000001C8/*End Plate Type*/, mConnection.BEPlateType.Description());
                        // Plate width is always reported. The joint holds it as a plain number, so
                        // FromSample pairs it with the parsed "0 in" sample to give it a length
                        // unit. It then gets the same display conversion as the other lengths.
                        Reporter.Value(AISCStrings.LABEL_SCR_0000003F/*Plate Width*/, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(25))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007B/*End Plate Thickness*/, mConnection.Tp.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(26))
                            Reporter.Value(AISCStrings.LABEL_SCR_000000A6/*End Plate Material*/, mConnection.EndplateMaterial);                
                        // Yield and tensile strength also come from the joint and are always
                        // reported. They are wrapped the same way, using the stress unit of their
                        // sample string.
                        Reporter.Value(AISCStrings.LABEL_SCR_00000068/*Plate Yield Strength*/, Quantity.FromSample(mJoint.Fy, Quantity.ParsePersistenceString("0 kp in-2")).ToUnitSystem().ToSmartString());
                        Reporter.Value(AISCStrings.LABEL_SCR_00000069/*Plate Tensile Strength*/, Quantity.FromSample(mJoint.Fu, Quantity.ParsePersistenceString("0 kp in-2")).ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(27))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000008A/*End Plate Bolts Bolt Head Type*/, mConnection.EndPlateBoltsBoltHT.Description());
                        if (mConnection.IsActive(28))
                            Reporter.Value(AISCStrings.LABEL_SCR_000000D1/*End Plate Bolts Bolt Vertical Slot*/, mConnection.EndPlateBoltsBoltVertSlot.Description());
                        if(mConnection.IsActive(29))
                            Reporter.Value(AISCStrings.LABEL_SCR_000001C9/*Flush Extension Distance*/, mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(30))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000201/*Plate Alignment*/, mConnection.PlateAlignment.Description());
                    Reporter.TitleEnd();
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000153/*Beam*/);
                        if (mConnection.IsActive(31))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000202/*Top Flange Weld Type*/, mConnection.BeamTopFlangeWeldType.Description());
                        if (mConnection.IsActive(32))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000203/*Top Flange Weld*/, mConnection.BeamTopFlangeWeld);
                        // The two thickness lines share one label but read different sources:
                        // index 33 shows the connection's value, and the visibility check shows
                        // the joint's. The checks are independent, so either, both or neither line
                        // can appear. Weld sizes are printed with ToString, so they bypass
                        // ToUnitSystem.
                        if (mConnection.IsActive(33))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000204/*Top Flange Weld Thickness*/, mConnection.BeamTopFlangeWeldD.ToString());
                        if(mConnection.BeamTopFlangeWeldD_Visible())
                            Reporter.Value(AISCStrings.LABEL_SCR_00000204/*Top Flange Weld Thickness*/, mJoint.BeamTopFlangeWeldD.ToString());
                        if (mConnection.IsActive(34))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000205/*Bottom Flange Weld Type*/, mConnection.BeamBottomFlangeWeldType.Description());
                        if (mConnection.IsActive(35))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000206/*Bottom Flange Weld*/, mConnection.BeamBottomFlangeWeld);
                        // The bottom flange uses the same pairing as the top: index 36 for the
                        // connection's value and the visibility predicate for the joint's, both
                        // under one label.
                        if (mConnection.IsActive(36))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000207/*Bottom Flange Weld Thickness*/, mConnection.BeamBottomFlangeWeldD.ToString());
                        if(mConnection.BeamBottomFlangeWeldD_Visible())
                            Reporter.Value(AISCStrings.LABEL_SCR_00000207/*Bottom Flange Weld Thickness*/, mJoint.BeamBottomFlangeWeldD.ToString());
                        if (mConnection.IsActive(37))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000208/*Shear Weld*/, mConnection.WebShearWeld);
                        // The shear weld size is also printed with plain ToString, not through the
                        // unit system.
                        if (mConnection.IsActive(38))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000209/*Shear Weld Thickness*/, mConnection.WebShearWeldD.ToString());
                    Reporter.TitleEnd();
                    // Besides the bolt itself, this section holds the column-side plate thickness
                    // at index 39, the horizontal spacing, head type, slot and the two edge
                    // distances.
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000007F/*Bolts*/);
                        if (mConnection.IsActive(39))
                            Reporter.Value(AISCStrings.LABEL_SCR_000000D8/*Plate Thickness*/, mConnection.ColEndPlateTp.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(40))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007F/*Bolt*/, mConnection.Bolt);
                        if (mConnection.IsActive(41))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000082/*Horizontal Spacing*/, mConnection.SpaH.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(42))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000016D/*End Plate Bolts Bolt Head Type*/, mConnection.ColumnPlateBoltsBoltHT.Description());
                        if (mConnection.IsActive(43))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000016E/*End Plate Bolts Bolt Vertical Slot*/, mConnection.ColumnPlateBoltsBoltVertSlot.Description());
                        if (mConnection.IsActive(44))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000084/*Leh*/, mConnection.Lev.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(45))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000085/*Lev*/, mConnection.Leh.ToUnitSystem().ToSmartString());
                    Reporter.TitleEnd();
                    //Outer Top Bolt
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000020A/*Outer Top Bolt*/);
                        if (mConnection.IsActive(46))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000027E/*Beam Flange Distance*/, mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                    Reporter.TitleEnd();
                    //Inner Top Bolt
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000020B/*Inner Top Bolt*/);
                        if (mConnection.IsActive(47))
                            Reporter.Value(AISCStrings.LABEL_SCR_000001D8/*Bolt Row*/, mConnection.InnerTopBoltRow.ToString());
                        if (mConnection.IsActive(48))
                            Reporter.Value(AISCStrings.LABEL_SCR_000001D8/*Bolt Row*/, mConnection.InnerTopBoltRowFlushed.ToString());
                        if (mConnection.IsActive(49))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000027F/*Initial Depth*/, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(50))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000280/*Vertical Spacing*/, mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
                    Reporter.TitleEnd();
                    //Inner Bottom Bolt
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000020C/*Inner Bottom Bolt*/);
                        if (mConnection.IsActive(51))
                            Reporter.Value(AISCStrings.LABEL_SCR_000001D8/*Bolt Row*/, mConnection.InnerBottomBoltRow.ToString());
                        if (mConnection.IsActive(52))
                            Reporter.Value(AISCStrings.LABEL_SCR_000001D8/*Bolt Row*/, mConnection.InnerBottomBoltRowFlushed.ToString());
                        if (mConnection.IsActive(53))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000281/*Initial Depth*/, mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(54))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000282/*Vertical Spacing*/, mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
                    Reporter.TitleEnd();
                    //Outer Bottom Bolt
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000020D/*Outer Bottom Bolt*/);
                        if (mConnection.IsActive(55))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000283/*Lo*/, mConnection.OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());
                    Reporter.TitleEnd();
                // Closes the unnamed level and then the plate configuration group, back to depth
                // zero.
                Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Opens at depth one. Its unnamed level holds the inner top and inner bottom gusset
            // plate sections, and also the transverse stiffeners.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000E5/*Web Plate Extension*/);
                Reporter.TitleBegin(string.Empty);
                    //Inner Top
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000020E/*Inner Top*/);
                        if (mConnection.IsActive(56))
                            Reporter.Value(AISCStrings.LABEL_SCR_000001DA/*Include*/, mConnection.IncludeInnerTopWebGussetPlate.ToYesNoString());
                        if (mConnection.IsActive(57))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000037/*Thickness*/, mConnection.InnerTopWebGussetPlateThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(58))
                            Reporter.Value(AISCStrings.LABEL_SCR_000001DB/*Position*/, mConnection.InnerTopWebGussetPlatePosition.Description());
                        if (mConnection.IsActive(59))
                            Reporter.Value(AISCStrings.LABEL_SCR_000001DC/*Distance*/, mConnection.InnerTopWebGussetPlateDistance.ToUnitSystem().ToSmartString());
                    Reporter.TitleEnd();
                    //Inner Bottom
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000020F/*Inner Bottom*/);
                        if (mConnection.IsActive(60))
                            Reporter.Value(AISCStrings.LABEL_SCR_000001DA/*Include*/, mConnection.IncludeInnerBottomWebGussetPlate.ToYesNoString());
                        if (mConnection.IsActive(61))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000037/*Thickness*/, mConnection.InnerBottomWebGussetPlateThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(62))
                            Reporter.Value(AISCStrings.LABEL_SCR_000001DB/*Position*/, mConnection.InnerBottomWebGussetPlatePosition.Description());
                        if (mConnection.IsActive(63))
                            Reporter.Value(AISCStrings.LABEL_SCR_000001DC/*Distance*/, mConnection.InnerBottomWebGussetPlateDistance.ToUnitSystem().ToSmartString());
                    Reporter.TitleEnd();

            // Opens while the unnamed Web Plate Extension level is still open, so it sits beside
            // Inner Top and Inner Bottom inside that group.
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_00000009/*Transverse Stiffeners*/);
                // The bitmap and the stiffener type description from the joint are emitted
                // unconditionally.
                Reporter.Bitmap(string.Empty, "cnxTransverseStiffeners.bmp");
                Reporter.Value(AISCStrings.LABEL_SCR_00000028/*Type*/, mJoint.TransStiffenerDescription);
                if (mConnection.IsActive(64))
                    Reporter.Value(AISCStrings.LABEL_SCR_0000010B/*Full Depth*/, mConnection.TransverseStiffenerFullDepth.ToYesNoString());
                if (mConnection.TransStiffenerLength_Visible())
                    Reporter.Value(AISCStrings.LABEL_SCR_0000009E/*Length*/, Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(65))
                    Reporter.Value(AISCStrings.LABEL_SCR_0000010D/*Edge Distance For Setback Length*/, mConnection.TransverseStiffenersLength.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(66))
                    Reporter.Value(AISCStrings.LABEL_SCR_000000E2/*Width*/, mConnection.TransverseStiffenersWidth.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(67))
                    Reporter.Value(AISCStrings.LABEL_SCR_000000E0/*Corner Clips*/, mConnection.TransverseStiffenersCornerClips.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(68))
                    Reporter.Value(AISCStrings.LABEL_SCR_000000E1/*Thickness*/, mConnection.TransverseStiffenersTp.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(69))
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D/*Material*/, mConnection.TransverseStiffenersMaterial);
                if (mConnection.IsActive(70))
                    Reporter.Value(AISCStrings.LABEL_SCR_00000041/*Weld Type*/, mConnection.TransverseStiffenerWeldType.Description());
                if (mConnection.IsActive(71))
                    Reporter.Value(AISCStrings.LABEL_SCR_00000093/*Weld*/, mConnection.TransverseStiffenersWeld);
                // The stiffener weld size uses plain ToString, like the other weld sizes.
                if (mConnection.IsActive(72))
                    Reporter.Value(AISCStrings.LABEL_SCR_00000109/*Weld Thickness*/, mConnection.TransverseStiffenersWeldD.ToString());
            // Closes Transverse Stiffeners. The final two calls close the unnamed level and Web
            // Plate Extension, leaving depth zero at the end of Run.
            Reporter.TitleEnd();

            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }    
    }
}
