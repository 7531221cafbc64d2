/*
 * Writes the input-data part of a connection report for a GPlateBP connection by walking a fixed
 * tree of titled sections and passing every title, picture and row to an IDataReporterCallback.
 * Almost every row is guarded by GPlateBP.IsActive on a GplateBPEntities member cast to int, so an
 * inactive input leaves no row. A few rows are guarded by the connection's *_Visible methods and
 * take their values from the GussetBasePlateBracesJoint, and three anchor rows are written with no
 * check. The tree's shape exists only as the balance of paired TitleBegin and TitleEnd calls, so
 * any edit must keep each opened title closed in the same branch.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;

using LanguageReport = GBConnectionDesign.LanguageStrings.LanguageReport;

namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// Report writer for one connection and its joint. It keeps no state beyond the two references,
    /// so each Run call reads the current values afresh and writes the whole tree again.
    /// </summary>
    public class GPlateBP_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies nearly every reported value, and also the IsActive and *_Visible checks that
        /// decide which rows are written.
        /// </summary>
        private readonly GPlateBP mConnection;
		/// <summary>
		/// Read only for rows whose value comes from the joint rather than the connection: the
		/// anchor total length and the two anchor strengths, the gusset and clip-angle lengths, and
		/// the plate description strings.
		/// </summary>
		private readonly GussetBasePlateBracesJoint mJoint;

        /// <summary>
        /// Stores both references without checking them. Both must be non-null: Run calls into
        /// mConnection with no guard, so a null connection throws a NullReferenceException at the
        /// first IsActive check. A null joint throws at the first row that reads from the joint.
        /// </summary>
        public GPlateBP_Report(GPlateBP Connection, GussetBasePlateBracesJoint Joint)
        {
            mConnection = Connection;
			mJoint = Joint;
		}

        /// <summary>
        /// Writes the report strictly in call order, so the order of the calls here is the order of
        /// rows in the output. There are four top-level titles: LABEL_RCL_00000047,
        /// LABEL_RCL_00000048, LABEL_RCL_00000043 and LABEL_RCL_000001CE. Each row is a label
        /// constant plus text or an object. Run returns nothing and catches nothing, so an
        /// exception from any property getter stops the report partway through.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First top-level title. It holds only the picture and three subsections, and no value
            // rows. Depth here goes from zero to one.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047);
                // An empty string makes an untitled level at depth two. With it, the named
                // subsections below sit at depth three, the same depth at which every value row in
                // Run is written.
                Reporter.TitleBegin(string.Empty);
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);                    
                        // The picture is given by its file name, with an empty first argument.
                        // Nothing in this method checks that the file exists, so if the image is
                        // renamed this string must change too.
                        Reporter.Bitmap(string.Empty, "cnxGPlateBP.bmp");
                        
                        // Closes the picture subsection. The three subsections that follow sit
                        // beside it at depth three.
                        Reporter.TitleEnd();
                    
                    // This title and the next two are each opened and closed with no calls between
                    // them. They carry no values, whatever the connection's state.
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D);                            
                        Reporter.TitleEnd();
                
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003E);                            
                        Reporter.TitleEnd();

                    // Last of the three value-free subsections. The two TitleEnd calls after it
                    // close the untitled level and then the first top-level title.
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003F);
						Reporter.TitleEnd();

					Reporter.TitleEnd();

				// Depth is back to zero. Every top-level title below starts from here.
				Reporter.TitleEnd();
            
            // Second top-level title. It starts with a short group of brace flags. Then come three
            // sibling groups at depth two: the column group (LABEL_RCL_00000001), the URBrace
            // group and the ULBrace group. For example, depth runs 1 here, 2 at the untitled
            // level, 3 in the flag subsection, then back to 1 before the column group opens at 2.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);
                Reporter.TitleBegin(string.Empty);                    
                    // This is the only subsection under the untitled level. Both this subsection
                    // and the untitled level are closed before the column group opens, so the
                    // column and brace groups are direct children of LABEL_RCL_00000048.
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_000001C4);
                        // Booleans go through ToYesNoString, so the reporter gets text. The row
                        // label LABEL_RCL_00000182 is also the title of the URBrace group further
                        // down, so editing that string changes both.
                        if (mConnection.IsActive((int)GplateBPEntities.HasURBrace))
                            Reporter.Value(GBStrings.LABEL_RCL_00000182, mConnection.HasURBrace.ToYesNoString());

						// Same pattern for the ULBrace flag. Its label, LABEL_RCL_00000183, is
						// reused as the title of the ULBrace group. Each flag row has its own
						// IsActive check and does not control whether the matching brace group is
						// written; that group's title is always opened.
						if (mConnection.IsActive((int)GplateBPEntities.HasULBrace))
							Reporter.Value(GBStrings.LABEL_RCL_00000183, mConnection.HasULBrace.ToYesNoString());

						Reporter.TitleEnd();            

					// Closes the untitled level. The next TitleBegin opens at depth two, directly
					// under LABEL_RCL_00000048.
					Reporter.TitleEnd();

            // Column group: a general subsection with up to eight rows, then a subsection for the
            // opposite-stiffener dimensions and weld.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000001);
                Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
                    // Section and material are passed as they are, with no ToString, Description
                    // or unit call in between. How they appear is decided by the Value overload
                    // that receives them.
                    if (mConnection.IsActive((int)GplateBPEntities.ColumnSection))
                        Reporter.Value(GBStrings.LABEL_RCL_0000001A, mConnection.ColumnSection);

                    if (mConnection.IsActive((int)GplateBPEntities.ColumnMaterial))
                        Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.ColumnMaterial);

					// Choice-type inputs go through Description(). Run uses the same conversion
					// for every orientation, position, rotation, type, welded and slot row.
					if (mConnection.IsActive((int)GplateBPEntities.ColumnOrientation))
						Reporter.Value(GBStrings.LABEL_RCL_00000184, mConnection.ColumnOrientation.Description());

					if (mConnection.IsActive((int)GplateBPEntities.SupportingMemberFlangePosition))
						Reporter.Value(GBStrings.LABEL_RCL_00000185, mConnection.SupportingMemberFlangePosition.Description());

					if (mConnection.IsActive((int)GplateBPEntities.ColumnInverted))
						Reporter.Value(GBStrings.LABEL_RCL_00000186, mConnection.ColumnInverted.ToYesNoString());

					// Offsets are quantities, so they pass through ToUnitSystem and then
					// ToSmartString. Every quantity row in Run takes these two calls in this
					// order, except the two slope angles and the concrete area ratio, which use
					// ToSmartString alone.
					if (mConnection.IsActive((int)GplateBPEntities.ColumnLongitudinalOffset))
						Reporter.Value(GBStrings.LABEL_RCL_00000187, mConnection.ColumnLongitudinalOffset.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.ColumnTransversalOffset))
						Reporter.Value(GBStrings.LABEL_RCL_00000188, mConnection.ColumnTransversalOffset.ToUnitSystem().ToSmartString());

					// Yes/no input for the opposite stiffener. The dimension and weld rows in the
					// next subsection each test their own entity, not this flag, so Run never
					// reads this flag's value to decide anything.
					if (mConnection.IsActive((int)GplateBPEntities.ConsiderOppositeStiffener))
						Reporter.Value(GBStrings.LABEL_RCL_00000189, mConnection.ConsiderOppositeStiffener.ToYesNoString());

					Reporter.TitleEnd();

				// Opposite-stiffener subsection, a sibling of the general column subsection at
				// depth three, under the same column group.
				Reporter.TitleBegin(GBStrings.LABEL_RCL_000001C5);
					if (mConnection.IsActive((int)GplateBPEntities.OppositeStiffenerDimOnColumn))
						Reporter.Value(GBStrings.LABEL_RCL_0000018A, mConnection.OppositeStiffenerDimOnColumn.ToUnitSystem().ToSmartString());

					if (mConnection.IsActive((int)GplateBPEntities.OppositeStiffenerDimOnBasePlate))
						Reporter.Value(GBStrings.LABEL_RCL_0000018B, mConnection.OppositeStiffenerDimOnBasePlate.ToUnitSystem().ToSmartString());                                        

					// The weld is passed as an object. Its companion, OppositeStiffenerWeldD, is
					// turned into text with plain ToString, so it gets no unit step. Every *WeldD
					// and *_Weld_D value in Run is handled this way.
					if (mConnection.IsActive((int)GplateBPEntities.OppositeStiffenerWeld))
						Reporter.Value(GBStrings.LABEL_RCL_00000157, mConnection.OppositeStiffenerWeld);

					if (mConnection.IsActive((int)GplateBPEntities.OppositeStiffenerWeldD))
						Reporter.Value(GBStrings.LABEL_RCL_0000018C, mConnection.OppositeStiffenerWeldD.ToString());

					Reporter.TitleEnd();

				// Ends the column group. The URBrace group opened next is its sibling at depth
				// two; the indentation of the following lines does not match this depth.
				Reporter.TitleEnd();

                // URBrace group at depth two, with a general subsection of up to ten rows and a
                // subsection of five position and length rows. The ULBrace group below repeats it
                // row for row, using ULBrace_ entities and the same label constants.
                Reporter.TitleBegin(GBStrings.LABEL_RCL_00000182);
                Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
                    if (mConnection.IsActive((int)GplateBPEntities.URBrace_Section))
                        Reporter.Value(GBStrings.LABEL_RCL_0000001A, mConnection.URBrace_Section);

                    if (mConnection.IsActive((int)GplateBPEntities.URBrace_Material))
                        Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.URBrace_Material);

					// The slope angle is formatted with ToSmartString alone, with no ToUnitSystem
					// call, unlike the quantity rows around it.
					if (mConnection.IsActive((int)GplateBPEntities.URBrace_SlopeAngle))
						Reporter.Value(GBStrings.LABEL_RCL_0000018D, mConnection.URBrace_SlopeAngle.ToSmartString());

					if (mConnection.IsActive((int)GplateBPEntities.URBrace_Rotation))
						Reporter.Value(GBStrings.LABEL_RCL_0000018E, mConnection.URBrace_Rotation.Description());

					// The four yes/no rows that follow (DoubleSection, OSL, LSOG, Invert) each
					// test their own entity. Any mix of them can appear.
					if (mConnection.IsActive((int)GplateBPEntities.URBrace_DoubleSection))
						Reporter.Value(GBStrings.LABEL_RCL_0000018F, mConnection.URBrace_DoubleSection.ToYesNoString());

					if (mConnection.IsActive((int)GplateBPEntities.URBrace_OSL))
						Reporter.Value(GBStrings.LABEL_RCL_00000190, mConnection.URBrace_OSL.ToYesNoString());

					if (mConnection.IsActive((int)GplateBPEntities.URBrace_LSOG))
						Reporter.Value(GBStrings.LABEL_RCL_00000191, mConnection.URBrace_LSOG.ToYesNoString());

					if (mConnection.IsActive((int)GplateBPEntities.URBrace_Invert))
						Reporter.Value(GBStrings.LABEL_RCL_00000192, mConnection.URBrace_Invert.ToYesNoString());

					if (mConnection.IsActive((int)GplateBPEntities.URBrace_dV))
						Reporter.Value(GBStrings.LABEL_RCL_00000193, mConnection.URBrace_dV.ToUnitSystem().ToSmartString());

					// URBrace_Length uses LABEL_RCL_0000016C. Only the brace groups use this label
					// in Run.
					if (mConnection.IsActive((int)GplateBPEntities.URBrace_Length))
						Reporter.Value(GBStrings.LABEL_RCL_0000016C,  mConnection.URBrace_Length.ToUnitSystem().ToSmartString());

                Reporter.TitleEnd();

                // Second URBrace subsection: WP_x and WP_y, then the three GussetPlate_Le, LeS and
                // LeI values, all as converted quantities.
                Reporter.TitleBegin(GBStrings.LABEL_RCL_000001C6);
					if (mConnection.IsActive((int)GplateBPEntities.URBrace_WP_x))
						Reporter.Value(GBStrings.LABEL_RCL_00000194,  mConnection.URBrace_WP_x.ToUnitSystem().ToSmartString());

					if (mConnection.IsActive((int)GplateBPEntities.URBrace_WP_y))
						Reporter.Value(GBStrings.LABEL_RCL_00000195, mConnection.URBrace_WP_y.ToUnitSystem().ToSmartString());                  					

					if (mConnection.IsActive((int)GplateBPEntities.URBrace_GussetPlate_Le))
						Reporter.Value(GBStrings.LABEL_RCL_00000196, mConnection.URBrace_GussetPlate_Le.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.URBrace_GussetPlate_LeS))
						Reporter.Value(GBStrings.LABEL_RCL_00000197, mConnection.URBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString());

					if (mConnection.IsActive((int)GplateBPEntities.URBrace_GussetPlate_LeI))
						Reporter.Value(GBStrings.LABEL_RCL_00000198, mConnection.URBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString());					

				Reporter.TitleEnd();

            // Ends the URBrace group. The ULBrace group opens next at the same depth.
            Reporter.TitleEnd();

            // ULBrace group, with the same layout and the same labels as the URBrace group. To
            // keep the two halves of the report alike, any change has to be made in both blocks.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000183);
              Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
                if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Section))
                    Reporter.Value(GBStrings.LABEL_RCL_0000001A, mConnection.ULBrace_Section);

                if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Material))
                    Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.ULBrace_Material);

				if (mConnection.IsActive((int)GplateBPEntities.ULBrace_SlopeAngle))
					Reporter.Value(GBStrings.LABEL_RCL_0000018D, mConnection.ULBrace_SlopeAngle.ToSmartString());

				if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Rotation))
					Reporter.Value(GBStrings.LABEL_RCL_0000018E, mConnection.ULBrace_Rotation.Description());

				if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DoubleSection))
					Reporter.Value(GBStrings.LABEL_RCL_0000018F, mConnection.ULBrace_DoubleSection.ToYesNoString());

				if (mConnection.IsActive((int)GplateBPEntities.ULBrace_OSL))
					Reporter.Value(GBStrings.LABEL_RCL_00000190, mConnection.ULBrace_OSL.ToYesNoString());

				if (mConnection.IsActive((int)GplateBPEntities.ULBrace_LSOG))
					Reporter.Value(GBStrings.LABEL_RCL_00000191, mConnection.ULBrace_LSOG.ToYesNoString());

				if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Invert))
					Reporter.Value(GBStrings.LABEL_RCL_00000192, mConnection.ULBrace_Invert.ToYesNoString());

				if (mConnection.IsActive((int)GplateBPEntities.ULBrace_dV))
					Reporter.Value(GBStrings.LABEL_RCL_00000193, mConnection.ULBrace_dV.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Length))
					Reporter.Value(GBStrings.LABEL_RCL_0000016C, mConnection.ULBrace_Length.ToUnitSystem().ToSmartString());

				Reporter.TitleEnd();

			  // Second ULBrace subsection at depth three, matching the URBrace WP subsection,
			  // despite this line's indentation.
			  Reporter.TitleBegin(GBStrings.LABEL_RCL_000001C6);
				if (mConnection.IsActive((int)GplateBPEntities.ULBrace_WP_x))
					Reporter.Value(GBStrings.LABEL_RCL_00000194, mConnection.ULBrace_WP_x.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive((int)GplateBPEntities.ULBrace_WP_y))
					Reporter.Value(GBStrings.LABEL_RCL_00000195, mConnection.ULBrace_WP_y.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive((int)GplateBPEntities.ULBrace_GussetPlate_Le))
					Reporter.Value(GBStrings.LABEL_RCL_00000196, mConnection.ULBrace_GussetPlate_Le.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive((int)GplateBPEntities.ULBrace_GussetPlate_LeS))
					Reporter.Value(GBStrings.LABEL_RCL_00000197, mConnection.ULBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive((int)GplateBPEntities.ULBrace_GussetPlate_LeI))
					Reporter.Value(GBStrings.LABEL_RCL_00000198, mConnection.ULBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString());

				Reporter.TitleEnd();

			// Closes the ULBrace group. The TitleEnd after it ends the second top-level title and
			// returns depth to zero.
			Reporter.TitleEnd();

			Reporter.TitleEnd();

            // Third top-level title. Under an untitled level it holds three subsections, in order:
            // base plate, support and anchors. LABEL_RCL_00000043 is used both for this title and
            // for the first subsection.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000043);
                Reporter.TitleBegin(string.Empty);
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_00000043);                       
                        // Base plate subsection with up to eleven rows: location, offsets,
                        // dimensions, thickness, material, weld, the WeldD value, and the concrete
                        // area ratio pair.
                        if (mConnection.IsActive((int)GplateBPEntities.BasePlateLocation))
                            Reporter.Value(GBStrings.LABEL_RCL_00000022, mConnection.BasePlateLocation.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.BasePlateLongitudinalOffset))
                             Reporter.Value(GBStrings.LABEL_RCL_00000023,  mConnection.BasePlateLongitudinalOffset.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.BasePlateTransversalOffset))
                             Reporter.Value(GBStrings.LABEL_RCL_00000024,  mConnection.BasePlateTransversalOffset.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.BasePlateLongitudinalDim))
                             Reporter.Value(GBStrings.LABEL_RCL_00000025,  mConnection.BasePlateLongitudinalDim.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.BasePlateTransversalDim))
                             Reporter.Value(GBStrings.LABEL_RCL_00000026,  mConnection.BasePlateTransversalDim.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.BasePlateThickness))
                             Reporter.Value(GBStrings.LABEL_RCL_00000027,  mConnection.BasePlateThickness.ToUnitSystem().ToSmartString());

                        // Material uses LABEL_RCL_0000001F, the shared material label. In Run it
                        // labels column, brace, plate, anchor, claw, splice and clip-angle
                        // materials alike.
                        if (mConnection.IsActive((int)GplateBPEntities.BasePlateMaterial))
                             Reporter.Value(GBStrings.LABEL_RCL_0000001F,  mConnection.BasePlateMaterial);

                        if (mConnection.IsActive((int)GplateBPEntities.BasePlateWeld))
                             Reporter.Value(GBStrings.LABEL_RCL_00000028,  mConnection.BasePlateWeld);

                        if (mConnection.IsActive((int)GplateBPEntities.BasePlateWeldD))
                             Reporter.Value(GBStrings.LABEL_RCL_000001DD,  mConnection.BasePlateWeldD.ToString());

						// The override flag and the ratio are separate entities. Whether the ratio
						// row appears depends only on IsActive for ConcreteAreaPlateAreaRatio; Run
						// never reads the flag's value to decide it.
						if (mConnection.IsActive((int)GplateBPEntities.OverrideConcreteAreaPlateAreaRatio))
							Reporter.Value(GBStrings.LABEL_RCL_0000002A,  mConnection.OverrideConcreteAreaPlateAreaRatio.ToYesNoString());

						// The ratio is formatted with ToSmartString and no ToUnitSystem call, the
						// same way as the slope angles.
						if (mConnection.IsActive((int)GplateBPEntities.ConcreteAreaPlateAreaRatio))
							Reporter.Value(GBStrings.LABEL_RCL_0000002B,  mConnection.ConcreteAreaPlateAreaRatio.ToSmartString());

						Reporter.TitleEnd();
                    
                    // Support subsection with up to nine rows. SupportThickness reuses
                    // LABEL_RCL_00000027, the base plate thickness label.
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_00000044);                            
                        if (mConnection.IsActive((int)GplateBPEntities.SupportWithPedestal))
                             Reporter.Value(GBStrings.LABEL_RCL_0000002C,  mConnection.SupportWithPedestal.ToYesNoString());

                        if (mConnection.IsActive((int)GplateBPEntities.SupportPedestalLongitudinalDim))
                             Reporter.Value(GBStrings.LABEL_RCL_0000002D,  mConnection.SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.SupportPedestalTransversalDim))
                             Reporter.Value(GBStrings.LABEL_RCL_0000002E,  mConnection.SupportPedestalTransversalDim.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.SupportLongitudinalDim))
                             Reporter.Value(GBStrings.LABEL_RCL_0000002F,  mConnection.SupportLongitudinalDim.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.SupportTransversalDim))
                             Reporter.Value(GBStrings.LABEL_RCL_00000030,  mConnection.SupportTransversalDim.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.SupportThickness))
                             Reporter.Value(GBStrings.LABEL_RCL_00000027,  mConnection.SupportThickness.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.SupportMaterial))
                             Reporter.Value(GBStrings.LABEL_RCL_0000001F,  mConnection.SupportMaterial);

                        // The grout flag and SupportGroutThickness each test their own entity, so
                        // the thickness row can appear whatever the flag shows.
                        if (mConnection.IsActive((int)GplateBPEntities.SupportConsiderGrout))
                             Reporter.Value(GBStrings.LABEL_RCL_00000031,  mConnection.SupportConsiderGrout.ToYesNoString());

                        if (mConnection.IsActive((int)GplateBPEntities.SupportGroutThickness))
                             Reporter.Value(GBStrings.LABEL_RCL_00000032,  mConnection.SupportGroutThickness.ToUnitSystem().ToSmartString());

						Reporter.TitleEnd();

                    // Anchor subsection. Its title constant, LABEL_RCL_0000003B, is also the label
                    // of the Anchor row inside it. It writes up to fourteen rows, and three of
                    // them are written every time.
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003B);
                        if (mConnection.IsActive((int)GplateBPEntities.AnchorGeometry))
                             Reporter.Value(GBStrings.LABEL_RCL_00000033, mConnection.AnchorGeometry.Description());

                        // Counts use plain ToString. Every row and column count in Run is written
                        // this way, with no unit conversion.
                        if (mConnection.IsActive((int)GplateBPEntities.AnchorsNrRows))
                             Reporter.Value(GBStrings.LABEL_RCL_00000034, mConnection.AnchorsNrRows.ToString());

                        if (mConnection.IsActive((int)GplateBPEntities.AnchorsNrPerRow))
                             Reporter.Value(GBStrings.LABEL_RCL_00000035, mConnection.AnchorsNrPerRow.ToString());                     

                        if (mConnection.IsActive((int)GplateBPEntities.AnchorsLeV))
                             Reporter.Value(GBStrings.LABEL_RCL_00000036,  mConnection.AnchorsLeV.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.AnchorsLeH))
                             Reporter.Value(GBStrings.LABEL_RCL_00000037,  mConnection.AnchorsLeH.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.AnchorsSpa))
                             Reporter.Value(GBStrings.LABEL_RCL_00000038,  mConnection.AnchorsSpa.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.AnchorType))
                             Reporter.Value(GBStrings.LABEL_RCL_00000039, mConnection.AnchorType.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.AnchorLockNutProvided))
                             Reporter.Value(GBStrings.LABEL_RCL_0000003A, mConnection.AnchorLockNutProvided.ToYesNoString());

                        // The anchor is passed as an object, like sections, materials, welds and
                        // bolts elsewhere in Run.
                        if (mConnection.IsActive((int)GplateBPEntities.Anchor))
                             Reporter.Value(GBStrings.LABEL_RCL_0000003B, mConnection.Anchor);                        

                        if (mConnection.IsActive((int)GplateBPEntities.AnchorsLength))
                            Reporter.Value(GBStrings.LABEL_RCL_0000003C, mConnection.AnchorsLength.ToUnitSystem().ToSmartString());                      

                        // Written on every run, with no IsActive check, and read from the joint
                        // rather than the connection. The joint value is wrapped with
                        // Quantity.FromSample, using a quantity parsed from the persistence string
                        // "0 mm" as the sample. The result then takes the same ToUnitSystem and
                        // ToSmartString steps as the connection's own quantities.
                        Reporter.Value(GBStrings.LABEL_RCL_0000004A,  Quantity.FromSample(mJoint.AnchorsTotalLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

                        // The anchor material row stays gated. The unconditional rows around it
                        // can therefore appear with no material row beside them.
                        if (mConnection.IsActive((int)GplateBPEntities.AnchorMaterial))
                            Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.AnchorMaterial);

                        // These two anchor values are also always written and also read from the
                        // joint. They are wrapped in the same way, with a stress sample.
                        Reporter.Value(GBStrings.LABEL_RCL_0000004B,  Quantity.FromSample(mJoint.AnchorFy, Quantity.ParsePersistenceString("0 nw mm-2")).ToUnitSystem().ToSmartString());

                        // Uses the same "0 nw mm-2" sample string as the row above.
                        // ParsePersistenceString runs once for each row, on every call, instead of
                        // the sample being shared.
                        Reporter.Value(GBStrings.LABEL_RCL_0000004C,  Quantity.FromSample(mJoint.AnchorFu, Quantity.ParsePersistenceString("0 nw mm-2")).ToUnitSystem().ToSmartString());

					// Closes the anchor subsection. The next two TitleEnd calls close the untitled
					// level and then the third top-level title.
					Reporter.TitleEnd();
            
				Reporter.TitleEnd();            
            
			Reporter.TitleEnd();
            
            // Fourth top-level title, for connection details. It holds eight groups at depth two:
            // the URBrace_GussetPlate rows, the URBrace connection rows, the URColCnx rows and the
            // URBeamCnx rows, then the ULBrace equivalents of these four in the same order.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000001CE);
                Reporter.TitleBegin(GBStrings.LABEL_RCL_000001CF);
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
                        // The URBrace gusset subsection starts with the thickness, then the
                        // material object and the connection's own vertical and horizontal
                        // lengths.
                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_GussetPlate_t))
                            Reporter.Value(GBStrings.LABEL_RCL_000000BF,  mConnection.URBrace_GussetPlate_t.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_GussetPlate_Material))
                            Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.URBrace_GussetPlate_Material);                        

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_GussetPlate_VerLength))
                            Reporter.Value(GBStrings.LABEL_RCL_00000199,  mConnection.URBrace_GussetPlate_VerLength.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_GussetPlate_HorLength))
                            Reporter.Value(GBStrings.LABEL_RCL_0000019A,  mConnection.URBrace_GussetPlate_HorLength.ToUnitSystem().ToSmartString());

                        // Rows gated by *_Visible methods read the joint's values instead of the
                        // connection's. This one and URBrace_GussetPlate_HorLength both use
                        // LABEL_RCL_0000019A, each behind its own test. If the entity is active
                        // and this method returns false, one row appears; if both hold, two rows
                        // with the same label follow each other. The sample here is "0 in".
                        if (mConnection.UpperRightGussetPlateHorizontalLength_Visible())
							Reporter.Value(GBStrings.LABEL_RCL_0000019A, Quantity.FromSample(mJoint.UpperRightGussetPlateHorizontalLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());

						// Joint vertical length, with sample "0 in", under the same label as
						// URBrace_GussetPlate_VerLength. Unlike the anchor rows, it is gated by
						// the connection's visibility method. The joint's horizontal length is
						// written before its vertical one, the reverse of the connection's order
						// above.
						if (mConnection.UpperRightGussetPlateVerticalLength_Visible())
							Reporter.Value(GBStrings.LABEL_RCL_00000199, Quantity.FromSample(mJoint.UpperRightGussetPlateVerticalLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());

						// Reinforcement flag. The reinforcement subsection that follows is opened
						// and closed whatever this flag's value, and each of its rows depends only
						// on its own entity.
						if (mConnection.IsActive((int)GplateBPEntities.URBrace_WithReinforcementArea))
							Reporter.Value(GBStrings.LABEL_RCL_0000019B,  mConnection.URBrace_WithReinforcementArea.ToYesNoString());

						Reporter.TitleEnd();

                    // Reinforcement subsection: thickness, height and length as quantities, then
                    // the weld object and its WeldD text, which uses LABEL_RCL_0000018C, the same
                    // label as the opposite stiffener's WeldD.
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_000001C7);
                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_ReinforcementThickness))
							Reporter.Value(GBStrings.LABEL_RCL_0000019C,  mConnection.URBrace_ReinforcementThickness.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_ReinforcementHeight))
							Reporter.Value(GBStrings.LABEL_RCL_0000019D,  mConnection.URBrace_ReinforcementHeight.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_ReinforcementLength))
							Reporter.Value(GBStrings.LABEL_RCL_0000019E,  mConnection.URBrace_ReinforcementLength.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_ReinforcementWeld))
                            Reporter.Value(GBStrings.LABEL_RCL_00000157, mConnection.URBrace_ReinforcementWeld);                        

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_ReinforcementWeldD))
                             Reporter.Value(GBStrings.LABEL_RCL_0000018C, mConnection.URBrace_ReinforcementWeldD.ToString());                     

                        Reporter.TitleEnd();

                Reporter.TitleEnd();

                // Brace connection group: a general subsection with URBrace_s, the angle and plate
                // flags and the DC_ rows, then a Claw subsection and a Splice subsection.
                Reporter.TitleBegin(GBStrings.LABEL_RCL_000001D0);
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_s))
                            Reporter.Value(GBStrings.LABEL_RCL_0000019F,  mConnection.URBrace_s.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_WithAngles))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A0,  mConnection.URBrace_WithAngles.ToYesNoString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_WithPlates))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A1,  mConnection.URBrace_WithPlates.ToYesNoString());

                        // The DC_Welded choice uses LABEL_RCL_00000020 through Description().
                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_Welded))
                            Reporter.Value(GBStrings.LABEL_RCL_00000020, mConnection.URBrace_DC_Welded.Description());

                        // The bolt is passed as an object. Its HT and VertSlot options then go
                        // through Description(), and LABEL_RCL_000001A2 and LABEL_RCL_000001A3 are
                        // reused for them in every bolt pattern in Run.
                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_Bolts_bolt))
                            Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.URBrace_DC_Bolts_bolt);

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_Bolts_bolt_HT))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A2, mConnection.URBrace_DC_Bolts_bolt_HT.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_Bolts_bolt_VertSlot))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A3, mConnection.URBrace_DC_Bolts_bolt_VertSlot.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_Bolts_ncol))
                            Reporter.Value(GBStrings.LABEL_RCL_0000005F, mConnection.URBrace_DC_Bolts_ncol.ToString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_Bolts_nrow))
                            Reporter.Value(GBStrings.LABEL_RCL_00000060, mConnection.URBrace_DC_Bolts_nrow.ToString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_Bolts_spaH))
                            Reporter.Value(GBStrings.LABEL_RCL_00000062, mConnection.URBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_Bolts_spaV))
                            Reporter.Value(GBStrings.LABEL_RCL_00000061, mConnection.URBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_Leh))
                            Reporter.Value(GBStrings.LABEL_RCL_00000142, mConnection.URBrace_DC_Leh.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_Lev))
                            Reporter.Value(GBStrings.LABEL_RCL_00000143, mConnection.URBrace_DC_Lev.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_Toe_L))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A4, mConnection.URBrace_DC_Toe_L.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_Heel_L))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A5, mConnection.URBrace_DC_Heel_L.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_Weld))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A6, mConnection.URBrace_DC_Weld);

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_Weld_D))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A7, mConnection.URBrace_DC_Weld_D.ToString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_s))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A8, mConnection.URBrace_DC_s.ToUnitSystem().ToSmartString());

                        // End connection rows: type, tee connector type and material, tee section,
                        // tee plate thickness, end plate material and thickness, end weld and
                        // Weld_D. Each has its own entity check, so the type row written here does
                        // not by itself decide which of the later rows appear.
                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_EndConnectionType))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A9, mConnection.URBrace_DC_EndConnectionType.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_EndTeeConnectorType))
                            Reporter.Value(GBStrings.LABEL_RCL_000001AA,mConnection.URBrace_DC_EndTeeConnectorType.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_EndTeeConnectorMaterial))
                            Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.URBrace_DC_EndTeeConnectorMaterial);

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_EndTeeSection))
                            Reporter.Value(GBStrings.LABEL_RCL_0000001A,  mConnection.URBrace_DC_EndTeeSection);

                        // EndTeePlateThickness and EndPlateThickness share LABEL_RCL_000001AB,
                        // just as the two materials share LABEL_RCL_0000001F. If both are active,
                        // the rows can only be told apart by their order.
                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_EndTeePlateThickness))
                            Reporter.Value(GBStrings.LABEL_RCL_000001AB,  mConnection.URBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_EndPlateMaterial))
                            Reporter.Value(GBStrings.LABEL_RCL_0000001F,  mConnection.URBrace_DC_EndPlateMaterial);

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_EndPlateThickness))
                            Reporter.Value(GBStrings.LABEL_RCL_000001AB,  mConnection.URBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_EndWeld))
                             Reporter.Value(GBStrings.LABEL_RCL_00000157,  mConnection.URBrace_DC_EndWeld);

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_DC_EndWeld_D))
                             Reporter.Value(GBStrings.LABEL_RCL_000001A7,  mConnection.URBrace_DC_EndWeld_D.ToString());

                        // Slotted weld length row, under LABEL_RCL_000001AC. The ULBrace block
                        // writes its counterpart under LABEL_RCL_000001C2, so copying one block to
                        // make the other would change this label.
                        if (mConnection.IsActive((int)GplateBPEntities.URBraceDirectlyBoltedEndPlateSlottedWeldLength))
                            Reporter.Value(GBStrings.LABEL_RCL_000001AC,  mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());

						Reporter.TitleEnd();

                    // Claw subsection. Its bolt rows cover a row count, a gage and a vertical
                    // spacing, but no column count.
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_000001C8);
                        // The claw angle is passed as an object under LABEL_RCL_00000057, the
                        // label also used for the clip angle objects in the column connection
                        // groups.
                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_Claw_Angle))
                             Reporter.Value(GBStrings.LABEL_RCL_00000057,  mConnection.URBrace_Claw_Angle);

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_Claw_Material))
                             Reporter.Value(GBStrings.LABEL_RCL_0000001F,  mConnection.URBrace_Claw_Material);

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_Claw_LSOGus))
                             Reporter.Value(GBStrings.LABEL_RCL_000001AD,  mConnection.URBrace_Claw_LSOGus.ToYesNoString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_Claw_Bolts_nrow))
                             Reporter.Value(GBStrings.LABEL_RCL_00000060,  mConnection.URBrace_Claw_Bolts_nrow.ToString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_Claw_Gage))
                             Reporter.Value(GBStrings.LABEL_RCL_000001AE,  mConnection.URBrace_Claw_Gage.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_Claw_Bolts_spaV))
                             Reporter.Value(GBStrings.LABEL_RCL_00000062,  mConnection.URBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_Claw_Bolts_bolt))
                             Reporter.Value(GBStrings.LABEL_RCL_0000005D,  mConnection.URBrace_Claw_Bolts_bolt);

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_Claw_Bolts_bolt_HT))
                             Reporter.Value(GBStrings.LABEL_RCL_000001A2, mConnection.URBrace_Claw_Bolts_bolt_HT.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_Claw_Bolts_bolt_VertSlot))
                             Reporter.Value(GBStrings.LABEL_RCL_000001A3, mConnection.URBrace_Claw_Bolts_bolt_VertSlot.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_Claw_Leh))
                             Reporter.Value(GBStrings.LABEL_RCL_00000142,  mConnection.URBrace_Claw_Leh.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_Claw_Lev))
                             Reporter.Value(GBStrings.LABEL_RCL_000001AF,  mConnection.URBrace_Claw_Lev.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.URBrace_Claw_Ecc))
                             Reporter.Value(GBStrings.LABEL_RCL_000001B0,  mConnection.URBrace_Claw_Ecc.ToUnitSystem().ToSmartString());

						Reporter.TitleEnd();

					// Splice subsection. Its first row is a description string taken straight from
					// the joint, shown only when UpperRightBraceSplicePlatesDescription_Visible
					// returns true. The connection's splice entities follow.
					Reporter.TitleBegin(GBStrings.LABEL_RCL_000001C9);
						if (mConnection.UpperRightBraceSplicePlatesDescription_Visible())
							Reporter.Value(GBStrings.LABEL_RCL_00000002, mJoint.UpperRightBraceSplicePlatesDescription);

						if (mConnection.IsActive((int)GplateBPEntities.URBrace_Splice_Material))
							Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.URBrace_Splice_Material);

						// Splice column and row counts use LABEL_RCL_000001B1 and
						// LABEL_RCL_000001B2, which differ from the count labels of the other bolt
						// patterns.
						if (mConnection.IsActive((int)GplateBPEntities.URBrace_Splice_Bolts_ncol))
							Reporter.Value(GBStrings.LABEL_RCL_000001B1, mConnection.URBrace_Splice_Bolts_ncol.ToString());

						if (mConnection.IsActive((int)GplateBPEntities.URBrace_Splice_Bolts_nrow))
							Reporter.Value(GBStrings.LABEL_RCL_000001B2, mConnection.URBrace_Splice_Bolts_nrow.ToString());

						if (mConnection.IsActive((int)GplateBPEntities.URBrace_Splice_Bolts_spaH))
							Reporter.Value(GBStrings.LABEL_RCL_00000062, mConnection.URBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());

						if (mConnection.IsActive((int)GplateBPEntities.URBrace_Splice_Bolts_spaV))
							Reporter.Value(GBStrings.LABEL_RCL_00000061, mConnection.URBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());

						if (mConnection.IsActive((int)GplateBPEntities.URBrace_Splice_Leh))
							Reporter.Value(GBStrings.LABEL_RCL_00000142, mConnection.URBrace_Splice_Leh.ToUnitSystem().ToSmartString());

						if (mConnection.IsActive((int)GplateBPEntities.URBrace_Splice_Lev))
							Reporter.Value(GBStrings.LABEL_RCL_00000143, mConnection.URBrace_Splice_Lev.ToUnitSystem().ToSmartString());

						if (mConnection.IsActive((int)GplateBPEntities.URBrace_Splice_t))
							Reporter.Value(GBStrings.LABEL_RCL_0000007C, mConnection.URBrace_Splice_t.ToUnitSystem().ToSmartString());

						if (mConnection.IsActive((int)GplateBPEntities.URBrace_Splice_Bolts_bolt))
							Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.URBrace_Splice_Bolts_bolt);

						if (mConnection.IsActive((int)GplateBPEntities.URBrace_Splice_Bolts_bolt_HT))
							Reporter.Value(GBStrings.LABEL_RCL_000001A2, mConnection.URBrace_Splice_Bolts_bolt_HT.Description());

						if (mConnection.IsActive((int)GplateBPEntities.URBrace_Splice_Bolts_bolt_VertSlot))
							Reporter.Value(GBStrings.LABEL_RCL_000001A3, mConnection.URBrace_Splice_Bolts_bolt_VertSlot.Description());

						// Double splice flag as yes/no. The eccentricity row after it is the last
						// row in the subsection.
						if (mConnection.IsActive((int)GplateBPEntities.URBrace_Splice_Double))
							Reporter.Value(GBStrings.LABEL_RCL_0000012F, mConnection.URBrace_Splice_Double.ToYesNoString());

						if (mConnection.IsActive((int)GplateBPEntities.URBrace_Splice_Ecc))
							Reporter.Value(GBStrings.LABEL_RCL_000001B0, mConnection.URBrace_Splice_Ecc.ToUnitSystem().ToSmartString());

						Reporter.TitleEnd();

                Reporter.TitleEnd();

                // Column connection group for the URColCnx entities. It has a general subsection,
                // then subsections for the SP_ rows, the DW_ rows, the general CA_ rows, the
                // CA_SP_ rows with WeldedToSupport, and the CA_BP_ rows with WeldedToBeam.
                Reporter.TitleBegin(GBStrings.LABEL_RCL_000001D1);
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
                        if (mConnection.IsActive((int)GplateBPEntities.URColCnx_ClipType))
                             Reporter.Value(GBStrings.LABEL_RCL_000001B3, mConnection.URColCnx_ClipType.Description());

                        // Gated by URColCnx_sC, but the value shown is URBrace_GussetPlate_sC. The
                        // entity checked and the property read have different names, so renaming
                        // either one means updating this pair together.
                        if (mConnection.IsActive((int)GplateBPEntities.URColCnx_sC))
                             Reporter.Value(GBStrings.LABEL_RCL_000001B4,  mConnection.URBrace_GussetPlate_sC.ToUnitSystem().ToSmartString());

                        Reporter.TitleEnd();

                // SP subsection, titled LABEL_RCL_0000014E. It starts with a joint description
                // shown when GussetToColumnUpperRightBracePlateDescription_Visible returns true,
                // under LABEL_RCL_00000002, the same description label used by the splice
                // subsection.
                Reporter.TitleBegin(GBStrings.LABEL_RCL_0000014E);
                    if (mConnection.GussetToColumnUpperRightBracePlateDescription_Visible())
                        Reporter.Value(GBStrings.LABEL_RCL_00000002, mJoint.GussetToColumnUpperRightBracePlateDescription);

                    // Plate thickness uses LABEL_RCL_0000007C, the label of the splice thickness
                    // too.
                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_SP_tp))
                        Reporter.Value(GBStrings.LABEL_RCL_0000007C,  mConnection.URColCnx_SP_tp.ToUnitSystem().ToSmartString());                    

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_SP_Material))
                        Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.URColCnx_SP_Material);

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_SP_BP_bolts_nrow))
                        Reporter.Value(GBStrings.LABEL_RCL_00000060,  mConnection.URColCnx_SP_BP_bolts_nrow.ToString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_SP_BP_bolts_ncol))
                        Reporter.Value(GBStrings.LABEL_RCL_0000005F,  mConnection.URColCnx_SP_BP_bolts_ncol.ToString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_SP_BP_bolts_spaH))
                        Reporter.Value(GBStrings.LABEL_RCL_00000061,  mConnection.URColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_SP_BP_bolts_spaV))
                        Reporter.Value(GBStrings.LABEL_RCL_00000062,  mConnection.URColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_SP_BP_Lev))
                        Reporter.Value(GBStrings.LABEL_RCL_00000063,  mConnection.URColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_SP_BP_Leh))
                        Reporter.Value(GBStrings.LABEL_RCL_00000064,  mConnection.URColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_SP_a))
                        Reporter.Value(GBStrings.LABEL_RCL_0000014B,  mConnection.URColCnx_SP_a.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_SP_BP_bolts_bolt))
                        Reporter.Value(GBStrings.LABEL_RCL_0000005D,  mConnection.URColCnx_SP_BP_bolts_bolt);

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_SP_BP_bolts_bolt_HT))
                        Reporter.Value(GBStrings.LABEL_RCL_000001A2, mConnection.URColCnx_SP_BP_bolts_bolt_HT.Description());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_SP_BP_bolts_bolt_VertSlot))
                        Reporter.Value(GBStrings.LABEL_RCL_000001A3, mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot.Description());

                    // The SP_SP weld object, then its Weld_D as plain text under
                    // LABEL_RCL_000001A7. That label is shared with the DC, end, clip-angle and
                    // other Weld_D rows.
                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_SP_SP_welds_Weld))
                        Reporter.Value(GBStrings.LABEL_RCL_000001B5, mConnection.URColCnx_SP_SP_welds_Weld);

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_SP_SP_welds_Weld_D))
                        Reporter.Value(GBStrings.LABEL_RCL_000001A7,  mConnection.URColCnx_SP_SP_welds_Weld_D.ToString());                    

                    // The eccentricity closes the SP subsection, under LABEL_RCL_000001B0, the
                    // same eccentricity label as the claw, splice and clip-angle rows.
                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_SP_Eccentricity))
                        Reporter.Value(GBStrings.LABEL_RCL_000001B0,  mConnection.URColCnx_SP_Eccentricity.ToUnitSystem().ToSmartString());

                    Reporter.TitleEnd();

                // DW subsection with a single weld and its Weld_D. Its title, LABEL_RCL_000001CA,
                // is reused for the beam connection group's only subsection.
                Reporter.TitleBegin(GBStrings.LABEL_RCL_000001CA);
                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_DW_BP_welds_Weld))
                        Reporter.Value(GBStrings.LABEL_RCL_000001B6, mConnection.URColCnx_DW_BP_welds_Weld);

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_DW_BP_welds_Weld_D))
                        Reporter.Value(GBStrings.LABEL_RCL_000001B7,  mConnection.URColCnx_DW_BP_welds_Weld_D.ToString());                    

					Reporter.TitleEnd();

                // Clip angle subsection: the angle object, material, long-side flag and
                // eccentricity, then a joint length with sample "0 in" when the matching *_Visible
                // method returns true.
                Reporter.TitleBegin(GBStrings.LABEL_RCL_000001CB);
                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_Angle))
                        Reporter.Value(GBStrings.LABEL_RCL_00000057,  mConnection.URColCnx_CA_Angle);

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_Material))
                        Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.URColCnx_CA_Material);                   

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_LongSideOnSupport))
                        Reporter.Value(GBStrings.LABEL_RCL_000001B8,  mConnection.URColCnx_CA_LongSideOnSupport.ToYesNoString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_Eccentricity))
                        Reporter.Value(GBStrings.LABEL_RCL_000001B0,  mConnection.URColCnx_CA_Eccentricity.ToUnitSystem().ToSmartString());

                    if (mConnection.UpperRightConnectorColumnRightBracePlateConnectorAngleLength_Visible())
                        Reporter.Value(GBStrings.LABEL_RCL_000001D7, Quantity.FromSample(mJoint.UpperRightConnectorColumnRightBracePlateConnectorAngleLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());

                    Reporter.TitleEnd();

                // CA_SP subsection: the WeldedToSupport choice, gage, bolt pattern, Leh, Lev, bolt
                // and weld rows. The joint value UpperRightConnectorColumnClipAnglesSupportLeH is
                // written under LABEL_RCL_000001BB, the same label as URColCnx_CA_SP_Leh just
                // before it, each behind its own test.
                Reporter.TitleBegin(GBStrings.LABEL_RCL_000001CC);
                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_WeldedToSupport))
                        Reporter.Value(GBStrings.LABEL_RCL_000001B9, mConnection.URColCnx_CA_WeldedToSupport.Description());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_Gage))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BA,  mConnection.URColCnx_CA_Gage.ToUnitSystem().ToSmartString());                    

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_SP_bolts_nrow))
                        Reporter.Value(GBStrings.LABEL_RCL_00000060,  mConnection.URColCnx_CA_SP_bolts_nrow.ToString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_SP_bolts_ncol))
                        Reporter.Value(GBStrings.LABEL_RCL_0000005F,  mConnection.URColCnx_CA_SP_bolts_ncol.ToString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_SP_bolts_spaH))
                        Reporter.Value(GBStrings.LABEL_RCL_00000061,  mConnection.URColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_SP_bolts_spaV))
                        Reporter.Value(GBStrings.LABEL_RCL_00000062,  mConnection.URColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_SP_Leh))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BB,  mConnection.URColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_SP_Lev))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BC,  mConnection.URColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());

                    if (mConnection.UpperRightConnectorColumnClipAnglesSupportLeH_Visible())
                        Reporter.Value(GBStrings.LABEL_RCL_000001BB, Quantity.FromSample(mJoint.UpperRightConnectorColumnClipAnglesSupportLeH, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_SP_bolts_bolt))
                        Reporter.Value(GBStrings.LABEL_RCL_0000005D,  mConnection.URColCnx_CA_SP_bolts_bolt);

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_SP_bolts_bolt_HT))
                        Reporter.Value(GBStrings.LABEL_RCL_000001A2, mConnection.URColCnx_CA_SP_bolts_bolt_HT.Description());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_SP_bolts_bolt_VertSlot))
                        Reporter.Value(GBStrings.LABEL_RCL_000001A3, mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot.Description());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_SP_welds_Weld))
                        Reporter.Value(GBStrings.LABEL_RCL_000001B5, mConnection.URColCnx_CA_SP_welds_Weld);

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_SP_welds_Weld_D))
                        Reporter.Value(GBStrings.LABEL_RCL_000001A7,  mConnection.URColCnx_CA_SP_welds_Weld_D.ToString());                   

                    Reporter.TitleEnd();

                // CA_BP subsection: the WeldedToBeam choice, bolt pattern, Leh, Lev, bolt and weld
                // rows. URColCnx_CA_SP_L is written last here even though its name carries SP, so
                // a search by prefix in the CA_SP subsection will not find it.
                Reporter.TitleBegin(GBStrings.LABEL_RCL_000001CD);
                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_WeldedToBeam))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BD,  mConnection.URColCnx_CA_WeldedToBeam.Description());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_BP_bolts_nrow))
                        Reporter.Value(GBStrings.LABEL_RCL_00000060,  mConnection.URColCnx_CA_BP_bolts_nrow.ToString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_BP_bolts_ncol))
                        Reporter.Value(GBStrings.LABEL_RCL_0000005F,  mConnection.URColCnx_CA_BP_bolts_ncol.ToString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_BP_bolts_spaH))
                        Reporter.Value(GBStrings.LABEL_RCL_00000061,  mConnection.URColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_BP_bolts_spaV))
                        Reporter.Value(GBStrings.LABEL_RCL_00000062,  mConnection.URColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_BP_Leh))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BB,  mConnection.URColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_BP_Lev))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BC,  mConnection.URColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_BP_bolts_bolt))
                        Reporter.Value(GBStrings.LABEL_RCL_0000005D,  mConnection.URColCnx_CA_BP_bolts_bolt);

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_BP_bolts_bolt_HT))
                        Reporter.Value(GBStrings.LABEL_RCL_000001A2, mConnection.URColCnx_CA_BP_bolts_bolt_HT.Description());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_BP_bolts_bolt_VertSlot))
                        Reporter.Value(GBStrings.LABEL_RCL_000001A3, mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot.Description());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_BP_welds_Weld))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BE,  mConnection.URColCnx_CA_BP_welds_Weld);

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_BP_welds_Weld_D))
                        Reporter.Value(GBStrings.LABEL_RCL_000001A7,  mConnection.URColCnx_CA_BP_welds_Weld_D.ToString());

                    if (mConnection.IsActive((int)GplateBPEntities.URColCnx_CA_SP_L))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BF,  mConnection.URColCnx_CA_SP_L.ToUnitSystem().ToSmartString());

					Reporter.TitleEnd();

                // Closes the URColCnx group. The URBeamCnx group opens next at depth two.
                Reporter.TitleEnd();

            // URBeamCnx group with a single DW subsection, reusing title LABEL_RCL_000001CA from
            // the column connection group.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000001D2);
                Reporter.TitleBegin(GBStrings.LABEL_RCL_000001CA);
                    if (mConnection.IsActive((int)GplateBPEntities.URBeamCnx_DW_BP_welds_Weld))
                        Reporter.Value(GBStrings.LABEL_RCL_000001C0,  mConnection.URBeamCnx_DW_BP_welds_Weld);

                    // This Weld_D row uses LABEL_RCL_000001C1, while the ULBeamCnx counterpart
                    // uses LABEL_RCL_000001C3. Both use plain ToString.
                    if (mConnection.IsActive((int)GplateBPEntities.URBeamCnx_DW_BP_welds_Weld_D))
                        Reporter.Value(GBStrings.LABEL_RCL_000001C1,  mConnection.URBeamCnx_DW_BP_welds_Weld_D.ToString());

					Reporter.TitleEnd();
				
			// End of the URBrace side. The ULBrace side follows in the same order, with the same
			// subsection titles apart from its four group titles.
			Reporter.TitleEnd();
            
            // ULBrace gusset group. It has the same rows as the URBrace one, with the UpperLeft
            // joint lengths and visibility methods in place of the UpperRight ones.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000001D3);
                Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
                    if (mConnection.IsActive((int)GplateBPEntities.ULBrace_GussetPlate_t))
                        Reporter.Value(GBStrings.LABEL_RCL_000000BF,  mConnection.ULBrace_GussetPlate_t.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.ULBrace_GussetPlate_Material))
                        Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.ULBrace_GussetPlate_Material);

                    if (mConnection.IsActive((int)GplateBPEntities.ULBrace_GussetPlate_VerLength))
                        Reporter.Value(GBStrings.LABEL_RCL_00000199,  mConnection.ULBrace_GussetPlate_VerLength.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.ULBrace_GussetPlate_HorLength))
                        Reporter.Value(GBStrings.LABEL_RCL_0000019A,  mConnection.ULBrace_GussetPlate_HorLength.ToUnitSystem().ToSmartString());

					// As on the URBrace side, the joint's horizontal and vertical lengths can
					// appear next to the connection's HorLength and VerLength under the same
					// labels, each behind its own test.
					if (mConnection.UpperLeftGussetPlateHorizontalLength_Visible())
						Reporter.Value(GBStrings.LABEL_RCL_0000019A, Quantity.FromSample(mJoint.UpperLeftGussetPlateHorizontalLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());

					if (mConnection.UpperLeftGussetPlateVerticalLength_Visible())
						Reporter.Value(GBStrings.LABEL_RCL_00000199, Quantity.FromSample(mJoint.UpperLeftGussetPlateVerticalLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());

					if (mConnection.IsActive((int)GplateBPEntities.ULBrace_WithReinforcementArea))
						Reporter.Value(GBStrings.LABEL_RCL_0000019B,  mConnection.ULBrace_WithReinforcementArea.ToYesNoString());

					Reporter.TitleEnd();

                    // ULBrace reinforcement subsection, with the same five rows and labels as the
                    // URBrace one, each gated only by its own entity.
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_000001C7);
                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_ReinforcementThickness))
                             Reporter.Value(GBStrings.LABEL_RCL_0000019C,  mConnection.ULBrace_ReinforcementThickness.ToUnitSystem().ToSmartString());

					    if (mConnection.IsActive((int)GplateBPEntities.ULBrace_ReinforcementHeight))
						    Reporter.Value(GBStrings.LABEL_RCL_0000019D,  mConnection.ULBrace_ReinforcementHeight.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_ReinforcementLength))
						    Reporter.Value(GBStrings.LABEL_RCL_0000019E,  mConnection.ULBrace_ReinforcementLength.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_ReinforcementWeld))
                            Reporter.Value(GBStrings.LABEL_RCL_00000157, mConnection.ULBrace_ReinforcementWeld);                        

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_ReinforcementWeldD))
                             Reporter.Value(GBStrings.LABEL_RCL_0000018C, mConnection.ULBrace_ReinforcementWeldD.ToString());                     

                        Reporter.TitleEnd();

                Reporter.TitleEnd();

                // ULBrace connection group, mirroring the URBrace one: a general subsection, then
                // Claw and Splice.
                Reporter.TitleBegin(GBStrings.LABEL_RCL_000001D4);
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_s))
                            Reporter.Value(GBStrings.LABEL_RCL_0000019F,  mConnection.ULBrace_s.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_WithAngles))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A0,  mConnection.ULBrace_WithAngles.ToYesNoString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_WithPlates))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A1,  mConnection.ULBrace_WithPlates.ToYesNoString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_Welded))
                            Reporter.Value(GBStrings.LABEL_RCL_00000020, mConnection.ULBrace_DC_Welded.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_Bolts_bolt))
                            Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.ULBrace_DC_Bolts_bolt);

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_Bolts_bolt_HT))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A2, mConnection.ULBrace_DC_Bolts_bolt_HT.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_Bolts_bolt_VertSlot))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A3, mConnection.ULBrace_DC_Bolts_bolt_VertSlot.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_Bolts_ncol))
                            Reporter.Value(GBStrings.LABEL_RCL_0000005F, mConnection.ULBrace_DC_Bolts_ncol.ToString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_Bolts_nrow))
                            Reporter.Value(GBStrings.LABEL_RCL_00000060, mConnection.ULBrace_DC_Bolts_nrow.ToString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_Bolts_spaH))
                            Reporter.Value(GBStrings.LABEL_RCL_00000062, mConnection.ULBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_Bolts_spaV))
                            Reporter.Value(GBStrings.LABEL_RCL_00000061, mConnection.ULBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_Leh))
                            Reporter.Value(GBStrings.LABEL_RCL_00000142, mConnection.ULBrace_DC_Leh.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_Lev))
                            Reporter.Value(GBStrings.LABEL_RCL_00000143, mConnection.ULBrace_DC_Lev.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_Toe_L))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A4, mConnection.ULBrace_DC_Toe_L.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_Heel_L))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A5, mConnection.ULBrace_DC_Heel_L.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_Weld))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A6, mConnection.ULBrace_DC_Weld);

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_Weld_D))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A7, mConnection.ULBrace_DC_Weld_D.ToString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_s))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A8, mConnection.ULBrace_DC_s.ToUnitSystem().ToSmartString());
                        
                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_EndConnectionType))
                            Reporter.Value(GBStrings.LABEL_RCL_000001A9, mConnection.ULBrace_DC_EndConnectionType.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_EndTeeConnectorType))
                            Reporter.Value(GBStrings.LABEL_RCL_000001AA,mConnection.ULBrace_DC_EndTeeConnectorType.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_EndTeeConnectorMaterial))
                            Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.ULBrace_DC_EndTeeConnectorMaterial);

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_EndTeeSection))
                            Reporter.Value(GBStrings.LABEL_RCL_0000001A,  mConnection.ULBrace_DC_EndTeeSection);

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_EndTeePlateThickness))
                            Reporter.Value(GBStrings.LABEL_RCL_000001AB,  mConnection.ULBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_EndPlateMaterial))
                            Reporter.Value(GBStrings.LABEL_RCL_0000001F,  mConnection.ULBrace_DC_EndPlateMaterial);

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_EndPlateThickness))
                            Reporter.Value(GBStrings.LABEL_RCL_000001AB,  mConnection.ULBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_EndWeld))
                             Reporter.Value(GBStrings.LABEL_RCL_00000157,  mConnection.ULBrace_DC_EndWeld);

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_DC_EndWeld_D))
                             Reporter.Value(GBStrings.LABEL_RCL_000001A7,  mConnection.ULBrace_DC_EndWeld_D.ToString());

                        // Counterpart of the URBrace slotted weld length row, written under
                        // LABEL_RCL_000001C2.
                        if (mConnection.IsActive((int)GplateBPEntities.ULBraceDirectlyBoltedEndPlateSlottedWeldLength))
                            Reporter.Value(GBStrings.LABEL_RCL_000001C2,  mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());

						Reporter.TitleEnd();

                    Reporter.TitleBegin(GBStrings.LABEL_RCL_000001C8);
                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Claw_Angle))
                             Reporter.Value(GBStrings.LABEL_RCL_00000057,  mConnection.ULBrace_Claw_Angle);

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Claw_Material))
                             Reporter.Value(GBStrings.LABEL_RCL_0000001F,  mConnection.ULBrace_Claw_Material);

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Claw_LSOGus))
                             Reporter.Value(GBStrings.LABEL_RCL_000001AD,  mConnection.ULBrace_Claw_LSOGus.ToYesNoString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Claw_Bolts_nrow))
                             Reporter.Value(GBStrings.LABEL_RCL_00000060,  mConnection.ULBrace_Claw_Bolts_nrow.ToString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Claw_Gage))
                             Reporter.Value(GBStrings.LABEL_RCL_000001AE,  mConnection.ULBrace_Claw_Gage.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Claw_Bolts_spaV))
                             Reporter.Value(GBStrings.LABEL_RCL_00000062,  mConnection.ULBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Claw_Bolts_bolt))
                             Reporter.Value(GBStrings.LABEL_RCL_0000005D,  mConnection.ULBrace_Claw_Bolts_bolt);

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Claw_Bolts_bolt_HT))
                             Reporter.Value(GBStrings.LABEL_RCL_000001A2, mConnection.ULBrace_Claw_Bolts_bolt_HT.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Claw_Bolts_bolt_VertSlot))
                             Reporter.Value(GBStrings.LABEL_RCL_000001A3, mConnection.ULBrace_Claw_Bolts_bolt_VertSlot.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Claw_Leh))
                             Reporter.Value(GBStrings.LABEL_RCL_00000142,  mConnection.ULBrace_Claw_Leh.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Claw_Lev))
                             Reporter.Value(GBStrings.LABEL_RCL_000001AF,  mConnection.ULBrace_Claw_Lev.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Claw_Ecc))
                             Reporter.Value(GBStrings.LABEL_RCL_000001B0,  mConnection.ULBrace_Claw_Ecc.ToUnitSystem().ToSmartString());

						Reporter.TitleEnd();

					Reporter.TitleBegin(GBStrings.LABEL_RCL_000001C9);
						// Splice description from the joint, gated by
						// UpperLeftBraceSplicePlatesDescription_Visible and written before the
						// connection's splice rows.
						if (mConnection.UpperLeftBraceSplicePlatesDescription_Visible())
							Reporter.Value(GBStrings.LABEL_RCL_00000002, mJoint.UpperLeftBraceSplicePlatesDescription);

						if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Splice_Material))
							Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.ULBrace_Splice_Material);

						if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Splice_Bolts_ncol))
							Reporter.Value(GBStrings.LABEL_RCL_000001B1, mConnection.ULBrace_Splice_Bolts_ncol.ToString());

						if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Splice_Bolts_nrow))
							Reporter.Value(GBStrings.LABEL_RCL_000001B2, mConnection.ULBrace_Splice_Bolts_nrow.ToString());

						if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Splice_Bolts_spaH))
							Reporter.Value(GBStrings.LABEL_RCL_00000062, mConnection.ULBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());

						if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Splice_Bolts_spaV))
							Reporter.Value(GBStrings.LABEL_RCL_00000061, mConnection.ULBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());

						if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Splice_Leh))
							Reporter.Value(GBStrings.LABEL_RCL_00000142, mConnection.ULBrace_Splice_Leh.ToUnitSystem().ToSmartString());

						if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Splice_Lev))
							Reporter.Value(GBStrings.LABEL_RCL_00000143, mConnection.ULBrace_Splice_Lev.ToUnitSystem().ToSmartString());

						if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Splice_t))
							Reporter.Value(GBStrings.LABEL_RCL_0000007C, mConnection.ULBrace_Splice_t.ToUnitSystem().ToSmartString());

						if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Splice_Bolts_bolt))
							Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.ULBrace_Splice_Bolts_bolt);

						if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Splice_Bolts_bolt_HT))
							Reporter.Value(GBStrings.LABEL_RCL_000001A2, mConnection.ULBrace_Splice_Bolts_bolt_HT.Description());

						if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Splice_Bolts_bolt_VertSlot))
							Reporter.Value(GBStrings.LABEL_RCL_000001A3, mConnection.ULBrace_Splice_Bolts_bolt_VertSlot.Description());

						if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Splice_Double))
							Reporter.Value(GBStrings.LABEL_RCL_0000012F, mConnection.ULBrace_Splice_Double.ToYesNoString());

						if (mConnection.IsActive((int)GplateBPEntities.ULBrace_Splice_Ecc))
							Reporter.Value(GBStrings.LABEL_RCL_000001B0, mConnection.ULBrace_Splice_Ecc.ToUnitSystem().ToSmartString());

						Reporter.TitleEnd();

				Reporter.TitleEnd();

                // ULColCnx group. As on the URBrace side, it shows ULBrace_GussetPlate_sC under
                // the ULColCnx_sC check, so that pair must also be renamed together.
                Reporter.TitleBegin(GBStrings.LABEL_RCL_000001D5);
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
                        if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_ClipType))
                             Reporter.Value(GBStrings.LABEL_RCL_000001B3, mConnection.ULColCnx_ClipType.Description());

                        if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_sC))
                             Reporter.Value(GBStrings.LABEL_RCL_000001B4,  mConnection.ULBrace_GussetPlate_sC.ToUnitSystem().ToSmartString());

						Reporter.TitleEnd();

					Reporter.TitleBegin(GBStrings.LABEL_RCL_0000014E);
						// SP subsection description from the joint, shown when
						// GussetToColumnUpperLeftBracePlateDescription_Visible returns true.
						if (mConnection.GussetToColumnUpperLeftBracePlateDescription_Visible())
							Reporter.Value(GBStrings.LABEL_RCL_00000002, mJoint.GussetToColumnUpperLeftBracePlateDescription);

						if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_SP_tp))
							Reporter.Value(GBStrings.LABEL_RCL_0000007C, mConnection.ULColCnx_SP_tp.ToUnitSystem().ToSmartString());                  

						if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_SP_Material))
							Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.ULColCnx_SP_Material);

						if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_SP_BP_bolts_nrow))
							Reporter.Value(GBStrings.LABEL_RCL_00000060, mConnection.ULColCnx_SP_BP_bolts_nrow.ToString());

						if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_SP_BP_bolts_ncol))
							Reporter.Value(GBStrings.LABEL_RCL_0000005F, mConnection.ULColCnx_SP_BP_bolts_ncol.ToString());

						if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_SP_BP_bolts_spaH))
							Reporter.Value(GBStrings.LABEL_RCL_00000061, mConnection.ULColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString());

						if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_SP_BP_bolts_spaV))
							Reporter.Value(GBStrings.LABEL_RCL_00000062, mConnection.ULColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString());

						if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_SP_BP_Lev))
							Reporter.Value(GBStrings.LABEL_RCL_00000063, mConnection.ULColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString());

						if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_SP_BP_Leh))
							Reporter.Value(GBStrings.LABEL_RCL_00000064, mConnection.ULColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString());

						if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_SP_a))
							Reporter.Value(GBStrings.LABEL_RCL_0000014B, mConnection.ULColCnx_SP_a.ToUnitSystem().ToSmartString());

						if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_SP_BP_bolts_bolt))
							Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.ULColCnx_SP_BP_bolts_bolt);

						if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_SP_BP_bolts_bolt_HT))
							Reporter.Value(GBStrings.LABEL_RCL_000001A2, mConnection.ULColCnx_SP_BP_bolts_bolt_HT.Description());

						if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_SP_BP_bolts_bolt_VertSlot))
							Reporter.Value(GBStrings.LABEL_RCL_000001A3, mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot.Description());

						if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_SP_SP_welds_Weld))
							Reporter.Value(GBStrings.LABEL_RCL_000001B5, mConnection.ULColCnx_SP_SP_welds_Weld);

						if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_SP_SP_welds_Weld_D))
							Reporter.Value(GBStrings.LABEL_RCL_000001A7, mConnection.ULColCnx_SP_SP_welds_Weld_D.ToString());

						if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_SP_Eccentricity))
							Reporter.Value(GBStrings.LABEL_RCL_000001B0, mConnection.ULColCnx_SP_Eccentricity.ToUnitSystem().ToSmartString());

						Reporter.TitleEnd();

				// DW subsection for ULColCnx, with a single weld and its Weld_D, as on the URBrace
				// side.
				Reporter.TitleBegin(GBStrings.LABEL_RCL_000001CA);
                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_DW_BP_welds_Weld))
                        Reporter.Value(GBStrings.LABEL_RCL_000001B6, mConnection.ULColCnx_DW_BP_welds_Weld);

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_DW_BP_welds_Weld_D))
                        Reporter.Value(GBStrings.LABEL_RCL_000001B7,  mConnection.ULColCnx_DW_BP_welds_Weld_D.ToString());                    

					Reporter.TitleEnd();

                Reporter.TitleBegin(GBStrings.LABEL_RCL_000001CB);
                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_Angle))
                        Reporter.Value(GBStrings.LABEL_RCL_00000057,  mConnection.ULColCnx_CA_Angle);

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_Material))
                        Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.ULColCnx_CA_Material);

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_LongSideOnSupport))
                        Reporter.Value(GBStrings.LABEL_RCL_000001B8,  mConnection.ULColCnx_CA_LongSideOnSupport.ToYesNoString());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_Eccentricity))
                        Reporter.Value(GBStrings.LABEL_RCL_000001B0,  mConnection.ULColCnx_CA_Eccentricity.ToUnitSystem().ToSmartString());

                    // Joint angle length for this side, read through
                    // UpperLeftConnectorColumnRightBracePlateConnectorAngleLength and gated by the
                    // visibility method of the same name, with sample "0 in".
                    if (mConnection.UpperLeftConnectorColumnRightBracePlateConnectorAngleLength_Visible())
                        Reporter.Value(GBStrings.LABEL_RCL_000001D7, Quantity.FromSample(mJoint.UpperLeftConnectorColumnRightBracePlateConnectorAngleLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());

					Reporter.TitleEnd();

				Reporter.TitleBegin(GBStrings.LABEL_RCL_000001CC);
                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_WeldedToSupport))
                        Reporter.Value(GBStrings.LABEL_RCL_000001B9, mConnection.ULColCnx_CA_WeldedToSupport.Description());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_Gage))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BA,  mConnection.ULColCnx_CA_Gage.ToUnitSystem().ToSmartString());                    

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_SP_bolts_nrow))
                        Reporter.Value(GBStrings.LABEL_RCL_00000060,  mConnection.ULColCnx_CA_SP_bolts_nrow.ToString());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_SP_bolts_ncol))
                        Reporter.Value(GBStrings.LABEL_RCL_0000005F,  mConnection.ULColCnx_CA_SP_bolts_ncol.ToString());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_SP_bolts_spaH))
                        Reporter.Value(GBStrings.LABEL_RCL_00000061,  mConnection.ULColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_SP_bolts_spaV))
                        Reporter.Value(GBStrings.LABEL_RCL_00000062,  mConnection.ULColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_SP_Leh))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BB,  mConnection.ULColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString());
                        
                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_SP_Lev))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BC,  mConnection.ULColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString());

                    // Joint LeH under LABEL_RCL_000001BB, beside ULColCnx_CA_SP_Leh. Both can
                    // appear together.
                    if (mConnection.UpperLeftConnectorColumnClipAnglesSupportLeH_Visible())
                        Reporter.Value(GBStrings.LABEL_RCL_000001BB, Quantity.FromSample(mJoint.UpperLeftConnectorColumnClipAnglesSupportLeH, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_SP_bolts_bolt))
                        Reporter.Value(GBStrings.LABEL_RCL_0000005D,  mConnection.ULColCnx_CA_SP_bolts_bolt);

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_SP_bolts_bolt_HT))
                        Reporter.Value(GBStrings.LABEL_RCL_000001A2, mConnection.ULColCnx_CA_SP_bolts_bolt_HT.Description());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_SP_bolts_bolt_VertSlot))
                        Reporter.Value(GBStrings.LABEL_RCL_000001A3, mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot.Description());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_SP_welds_Weld))
                        Reporter.Value(GBStrings.LABEL_RCL_000001B5, mConnection.ULColCnx_CA_SP_welds_Weld);

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_SP_welds_Weld_D))
                        Reporter.Value(GBStrings.LABEL_RCL_000001A7,  mConnection.ULColCnx_CA_SP_welds_Weld_D.ToString());
					Reporter.TitleEnd();

                Reporter.TitleBegin(GBStrings.LABEL_RCL_000001CD);
                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_WeldedToBeam))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BD,  mConnection.ULColCnx_CA_WeldedToBeam.Description());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_BP_bolts_nrow))
                        Reporter.Value(GBStrings.LABEL_RCL_00000060,  mConnection.ULColCnx_CA_BP_bolts_nrow.ToString());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_BP_bolts_ncol))
                        Reporter.Value(GBStrings.LABEL_RCL_0000005F,  mConnection.ULColCnx_CA_BP_bolts_ncol.ToString());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_BP_bolts_spaH))
                        Reporter.Value(GBStrings.LABEL_RCL_00000061,  mConnection.ULColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_BP_bolts_spaV))
                        Reporter.Value(GBStrings.LABEL_RCL_00000062,  mConnection.ULColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_BP_Leh))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BB,  mConnection.ULColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_BP_Lev))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BC,  mConnection.ULColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_BP_bolts_bolt))
                        Reporter.Value(GBStrings.LABEL_RCL_0000005D,  mConnection.ULColCnx_CA_BP_bolts_bolt);

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_BP_bolts_bolt_HT))
                        Reporter.Value(GBStrings.LABEL_RCL_000001A2, mConnection.ULColCnx_CA_BP_bolts_bolt_HT.Description());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_BP_bolts_bolt_VertSlot))
                        Reporter.Value(GBStrings.LABEL_RCL_000001A3, mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot.Description());

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_BP_welds_Weld))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BE,  mConnection.ULColCnx_CA_BP_welds_Weld);

                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_BP_welds_Weld_D))
                        Reporter.Value(GBStrings.LABEL_RCL_000001A7,  mConnection.ULColCnx_CA_BP_welds_Weld_D.ToString());

                    // ULColCnx_CA_SP_L is again the last row of the CA_BP subsection.
                    if (mConnection.IsActive((int)GplateBPEntities.ULColCnx_CA_SP_L))
                        Reporter.Value(GBStrings.LABEL_RCL_000001BF,  mConnection.ULColCnx_CA_SP_L.ToUnitSystem().ToSmartString());

					Reporter.TitleEnd();

                Reporter.TitleEnd();

            // ULBeamCnx group, with the same single DW subsection as on the URBrace side.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000001D6);
                Reporter.TitleBegin(GBStrings.LABEL_RCL_000001CA);
                    if (mConnection.IsActive((int)GplateBPEntities.ULBeamCnx_DW_BP_welds_Weld))
                        Reporter.Value(GBStrings.LABEL_RCL_000001C0,  mConnection.ULBeamCnx_DW_BP_welds_Weld);

                    if (mConnection.IsActive((int)GplateBPEntities.ULBeamCnx_DW_BP_welds_Weld_D))
                        Reporter.Value(GBStrings.LABEL_RCL_000001C3,  mConnection.ULBeamCnx_DW_BP_welds_Weld_D.ToString());

					Reporter.TitleEnd();

				Reporter.TitleEnd();

				// Closes the fourth top-level title and brings depth back to zero. A title added
				// after this point would start a fifth top-level section.
				Reporter.TitleEnd();
		}
    }
}
