/*
 * Models a column splice in which flange plates join an upper and a lower column. It also derives
 * plate lengths, plate widths, filler and packing thicknesses and bolt grip lengths from the
 * stored section, plate, bolt and weld data. Those derived values feed three outputs: the 3D
 * renderer, the DXF renderer and the connection element list. Every drawing-info object is rebuilt
 * from the current properties on each render call, so nothing is cached between calls. Each
 * column's connection type has to be set before its bolt data and before PlateWidth, because those
 * setters read the type when they store their values.
 */
using System;

using MathExtensions;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Calculators;
using LabelData = SteelFrameConnectionElements.LanguageStrings;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.Drawing;
using DrawingS = SteelFrameConnectionElements.Drawing;

using SteelFrameConnectionElements.Connector;
using T2 = SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions.Graphics;

namespace ConnectionDesignFramework.Joint
{
	/// <summary>
	/// The splice is split into a top-column side and a bottom-column side with parallel fields.
	/// Most derived values compare the two column depths: the shallower column gets the filler, and
	/// the depth difference also enters the bolt grip lengths.
	/// </summary>
	public class FlangePlateCSJoint : SteelFrameJoint
	{

       


        #region data

        /// <summary>
        /// Picks a column and one of its two flanges, so that GetBoltLength can choose the flange
        /// thickness and decide whether filler thickness is added.
        /// </summary>
        private enum ColumnFlangeLocation
        {
            TopFront,
            TopBack,
            BottomFront,
            BottomBack

        }

        Section m_topColumnSection;
		Material m_topColumnMaterial;
		BuiltUpIFlangePosition m_topColumnFlangePosition;
		/// <summary>
		/// The constructor sets this to 3 and the bottom column's location to 4. Both values are
		/// passed unchanged to the DXF joint and connector drawings.
		/// </summary>
		Int32 m_topColumnLocation;
		
		Section m_bottomColumnSection;
		Material m_bottomColumnMaterial;
		BuiltUpIFlangePosition m_bottomColumnFlangePosition;
		Int32 m_bottomColumnLocation;

		// Top Column
		double m_setback;
		bool m_hasDoublePlate; // with one internal plate on the column and two external plates on the beam

		//Plates
		double m_plateWidth;
		double m_plateThickness;
		Material m_plateMaterial;

		//Bolts
		Bolt m_boltsColumn;
		HoleTypes m_columnHoleType;
		SlotDirection m_columnVertSlot;

		//welds on flange plates

		Weld m_plateWeld;
		double m_topPlateWeldSetback;
		double m_bottomPlateWeldSetback;

		// others
		double m_plateWidthCS; // Value of the length occupied by the composite system
	
        //CONNECTION DESIGN TOP COLUMN PARAMETERS
        ConnectionTypes m_topColumnConnectionType;

		//Column Bolt Data
		int m_topColumnPlateNCol;
		int m_topColumnPlateNrow;
		double m_topColumnPlateSpaH;
		double m_topColumnPlateSpaV;

		// top plate design 
		double m_topPlateLeV;
		double m_topPlateLeH;
		double m_topLongDistToEdge;

		HoleTypes m_topPlateHoleType;
		SlotDirection m_topPlateVertSlot;

		double m_topPlateWeldSize;
		FilletArrangeType m_topPlateWeldsBeamArrangeF;

		/// <summary>
		/// Read only when the top column is welded; for any other connection type
		/// GetFlangePlateLength computes the length from the bolt layout instead.
		/// </summary>
		double m_topPlateLength;

        //Bottom Column
        ConnectionTypes m_bottomColumnConnectionType;

		int m_bottomColumnPlateNCol;
		int m_bottomColumnPlateNrow;
		double m_bottomColumnPlateSpaH;
		double m_bottomColumnPlateSpaV;

		double m_bottomPlateLeV;
		double m_bottomPlateLeH;
		double m_bottomLongDistToEdge;

		HoleTypes m_bottomPlateHoleType;
		SlotDirection m_bottomPlateVertSlot;

		double m_bottomPlateWeldSize;
		FilletArrangeType m_bottomPlateWeldsBeamArrangeF;

		double m_bottomPlateLength;

		// User Defined
		bool m_useUserPlateWidth;
		double m_userPlatesWidth; // we cannot use plateWidth attribute since in columns it may overwrite it as
		// a calculation 

		// Filler Attributes 
		bool m_fillerExists;
		double m_fillerThickness;

		// Should I consider the filler?
		bool m_considerPackingThickness;

		/// <summary>
		/// Rebuilt whenever SkewAngle or SlopeAngle changes, and passed into both members drawing
		/// infos. The constructor creates it at zero angles, so drawing never sees an unset
		/// transformer.
		/// </summary>
		MathExtensions.XYZ.SlantAnglesTransformer m_transformer;
		RCopedData m_copeData;
		double m_skewAngle;
		double m_slopeAngle;
        #endregion
        #region Functions

		/// <summary>
		/// Copies the four cope dimensions from m_copeData into a fresh plate-library cope record:
		/// top depth and length, then bottom depth and length.
		/// </summary>
		T2.TCoped CreateCopedData()
		{
			T2.TCoped tCoped = new T2.TCoped();
			tCoped.dc1 = m_copeData.TopCopeDepth;
			tCoped.ct = m_copeData.TopCopeLength;
			tCoped.dc2 = m_copeData.BottomCopeDepth;
			tCoped.cb = m_copeData.BottomCopeLength;
			return tCoped;
		}

		bool ExistsInsidePlateDxfVariable()
		{
			return false;
		}

		/// <summary>
		/// True only when PackingThickness exceeds MathEx.ZERO by more than MathEx.ZERO. This is
		/// stricter than a plain comparison with zero.
		/// </summary>
		bool ExistsPackingThickness()
		{
			return PackingThickness-MathEx.ZERO>MathEx.ZERO;
		}

		/// <summary>
		/// Returns the lever arm between flange forces. For end plates and direct welds it is the
		/// distance between flange centroids: a 12 in deep section with 0.5 in flanges gives 12 -
		/// 0.25 - 0.25 = 11.5. For PR and flange-plate connectors the arm runs between the plate
		/// centrelines on the outer faces: the same section with 0.75 in plates gives 12.75. The
		/// slope argument does not enter the result.
		/// </summary>
		double GetArm(MomentConnectorTypes connectorType, Section section, double thickness, double slope)
		{
			switch (connectorType)
			{
				case MomentConnectorTypes.MomentEndPlate:
				case MomentConnectorTypes.DirectlyWelded:
					return section.d - section.tfTop / 2 - section.tfBot / 2;
				case MomentConnectorTypes.PrConnector:
				case MomentConnectorTypes.FlangePlate:
					return section.d + thickness;
				default:
					throw new ArgumentException("Invalid moment connector type");
			}
		}
  
		/// <summary>
		/// The box matches Draw3DMembers: each column is drawn 2*Depth long and shifted by its
		/// depth plus half the setback along y. So y spans from -2*bottom depth to 2*top depth, x
		/// spans the bottom column's depth, and z spans the wider of the two columns.
		/// </summary>
		public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
		{
			Aminx = -BottomColumnSection.Depth /2;
			Aminy =-2*BottomColumnSection.Depth;
			Aminz =Math.Min(-BottomColumnSection.Width / 2,-TopColumnSection.Width/2);

			Amaxx = BottomColumnSection.Depth / 2;
			Amaxy = 2*TopColumnSection.Depth;
			Amaxz =Math.Max(BottomColumnSection.Width / 2,TopColumnSection.Width / 2);
			return true;
		}

		/// <summary>
		/// Half the gap between UserPlatesSeparation (the larger column depth) and the top column's
		/// d, taken as a positive value.
		/// </summary>
		double GetUserSeparationToBeamEdge()
		{
			return Math.Abs((UserPlatesSeparation-TopColumnSection.d)/2);
		}

		/// <summary>
		/// Bolt grip through the top column's front flange, plus one or two plate thicknesses, plus
		/// half of any depth difference between the columns. When the flange position is
		/// BottomFlange the front flange is tfTop; otherwise it is tfBot. Example: 0.5 in flange,
		/// single 0.75 in plate, depths 14 and 12 in give 0.5 + 0.75 + 1 = 2.25 in.
		/// </summary>
		double GetTopColumnTopFlangeBoltLength()
		{
			return (TopColumnFlangePosition == BuiltUpIFlangePosition.BottomFlange ? TopColumnSection.tfTop : TopColumnSection.tfBot) +
				PlateThickness * (HasDoublePlate ? 2 : 1) +
				MathEx.Max(
					new double[] {
						Math.Abs(TopColumnSection.Depth - BottomColumnSection.Depth) / 2,
						MathEx.ZERO
					}
					);
		}

		double GetTopColumnBottomFlangeBoltLength()
		{
			return (TopColumnFlangePosition == BuiltUpIFlangePosition.BottomFlange ? TopColumnSection.tfBot : TopColumnSection.tfTop) +
				PlateThickness * (HasDoublePlate ? 2 : 1) +
				MathEx.Max(
					new double[] {
						Math.Abs(TopColumnSection.Depth - BottomColumnSection.Depth) / 2,
						MathEx.ZERO
						}
					);

		}

		/// <summary>
		/// Unlike the top-column versions, the depth difference is not made absolute. The extra
		/// half-difference therefore appears only when the top column is deeper; otherwise the
		/// maximum falls back to MathEx.ZERO. Example: top 12 in, bottom 14 in gives max(-1, ZERO).
		/// </summary>
		double GetBottomColumnTopFlangeBoltLength()
		{
			return BottomColumnSection.tfTop +
				PlateThickness * (HasDoublePlate ? 2 : 1) +
				MathEx.Max(
					new double[] {
						(TopColumnSection.Depth - BottomColumnSection.Depth) / 2,
						MathEx.ZERO }
					);
		}

		double GetBottomColumnBottomFlangeBoltLength()
		{
			return BottomColumnSection.tfBot +
				PlateThickness * (HasDoublePlate ? 2 : 1) +
				MathEx.Max(
					new double[] {
						(TopColumnSection.Depth - BottomColumnSection.Depth) / 2,
						MathEx.ZERO }
					);
		}

		/// <summary>
		/// Welded columns use the length stored through TopPlateLength. Every other type builds the
		/// length from the bolt layout, and since the bolt setters store 0 for types that are not
		/// bolted, only the edge distance and half setback remain in that case.
		/// </summary>
		double GetTopFlangePlateLength()
		{
			double value;
			value = m_topPlateLength;
			if (TopColumnConnectionType == ConnectionTypes.Welded)
				return value;

			// Vertical edge distance plus the spacing across the rows. Example: LeV 1.5 in, 3 rows
			// at 3 in gives 1.5 + 2*3 = 7.5 in.
			value = TopPlateLeV + (TopColumnPlateNrow - 1) * TopColumnPlateSpaV;

			// Continuing the example: a 1.5 in edge distance and a 0.5 in setback give 7.5 + 1.5 +
			// 0.25 = 9.25 in. Half the setback is used because the gap is shared between the two
			// columns.
			value = value + TopLongDistToEdge + 0.5 * Setback;

			return value;
		}

		double GetBottomFlangePlateLength()
		{
			double value;
			value = m_bottomPlateLength;
			if (BottomColumnConnectionType == ConnectionTypes.Welded)
				return value;

			value = BottomPlateLeV + (BottomColumnPlateNrow - 1) * BottomColumnPlateSpaV;

			value = value + BottomLongDistToEdge + 0.5 * Setback;

			return value;

		}
		#region Drawing and DXF

		/// <summary>
		/// Treats the bottom column as the left member and the top column as the right member of a
		/// beam-splice geometry. Both flange plates get PlateThickness, and the alignment is
		/// centered.
		/// </summary>
		SteelFrameConnectionElements.Calculators.FlangeSpliceProperties CreateFlangeSpliceProperties()
		{
			var ssg = new SteelFrameConnectionElements.Definitions.Connectors.BeamSpliceGeometryInfo();
			SteelFrameConnectionElements.Design.SectionIInfo leftInfo = CreateBottomColumnSectionInfo();
			SteelFrameConnectionElements.Design.SectionIInfo rightInfo = CreateTopColumnSectionInfo();

			ssg = new SteelFrameConnectionElements.Definitions.Connectors.BeamSpliceGeometryInfo(
				leftInfo.d, leftInfo.bfTop, leftInfo.bfBot,
				leftInfo.tfTop, leftInfo.tfBot,
				leftInfo.kTop, leftInfo.kBot,
				leftInfo.tw, leftInfo.k1, leftInfo.Shape,

				rightInfo.d, rightInfo.bfTop, rightInfo.bfBot,
				rightInfo.tfTop, rightInfo.tfBot,
				rightInfo.kTop, rightInfo.kBot,
				rightInfo.tw, rightInfo.k1, rightInfo.Shape);
			return new SteelFrameConnectionElements.Calculators.FlangeSpliceProperties(SpliceGirderAlignment.Centered,
				false, PlateThickness, 0, PlateThickness, 0, ssg);

		}

        #region DrawingData
        /// <summary>
        /// The member is drawn 2*Depth long and offset by half the setback, the same offset
        /// GetSetbackForDrawing gives the connector drawings. The numeric argument differs between
        /// the top and bottom versions (3 versus 4).
        /// </summary>
        SteelFrameConnectionElements.Drawing.RDrawingSupportData CreateTopDrawingColumnData()
		{
			return new SteelFrameConnectionElements.Drawing.RDrawingSupportData(TopColumnSection, new REccentricity(0, 0, 0),
				2 * TopColumnSection.Depth, Setback / 2, 3, PlateDirection.NotConsidered, TopColumnFlangePosition);
		}

		SteelFrameConnectionElements.Drawing.RDrawingSupportData CreateBottomDrawingColumnData()
		{
			return new SteelFrameConnectionElements.Drawing.RDrawingSupportData(BottomColumnSection, new REccentricity(0, 0, 0),
				2 * BottomColumnSection.Depth, Setback / 2, 4, PlateDirection.NotConsidered, BottomColumnFlangePosition);
		}
		SteelFrameConnectionElements.Design.SectionIInfo CreateTopColumnSectionInfo()
		{
			return new SteelFrameConnectionElements.Design.SectionIInfo(TopColumnSection, TopColumnFlangePosition);
		}

		SteelFrameConnectionElements.Design.SectionIInfo CreateBottomColumnSectionInfo()
		{
			return new SteelFrameConnectionElements.Design.SectionIInfo(BottomColumnSection, BottomColumnFlangePosition);
		}
        #endregion
        #region DrawingData3D
        /// <summary>
        /// The top and bottom weld infos both pass the top and bottom weld sizes and setbacks; they
        /// differ only in the fillet arrangement, which comes from the column being drawn.
        /// </summary>
        FlangePlateWeldDrawingInfo CreateBottomColumnFlangePlateWeldDrawingInfo()
		{
			return new FlangePlateWeldDrawingInfo(BottomPlateWeldsBeamArrangeF,
				WeldTypeDraw.Fillet, WeldTypeDraw.Fillet, 0, 0, TopPlateWeldSize, BottomPlateWeldSize, 0, 0,
				TopPlateWeldSetback, BottomPlateWeldSetback, false, 0);
		}

		/// <summary>
		/// The bottom-front grip goes in the first slot and the bottom-back grip in the second, and
		/// the same edge distances are repeated for both flanges. Bolt data is zeroed unless the
		/// bottom column is bolted, so a welded side draws no bolt pattern.
		/// </summary>
		FlangePlateBoltDrawingInfo CreateBottomColumnFlangePlateBoltDrawingInfo()
		{
			return new FlangePlateBoltDrawingInfo(BoltsColumn.Diameter,
				GetBottomColumnBottomFlangeBoltLength(), GetBottomColumnTopFlangeBoltLength(),
				BottomColumnPlateNCol, BottomColumnPlateNrow,
				BottomColumnPlateSpaH, BottomColumnPlateSpaV,
				BottomPlateLeV, BottomPlateLeH, BottomLongDistToEdge,
				BottomPlateLeV, BottomPlateLeH, BottomLongDistToEdge);
		}

		/// <summary>
		/// The plate length appears twice because one plate serves both flanges. A filler is passed
		/// only when the bottom column is the shallower one, computed with the top column as the
		/// deeper. Example: top 14 in, bottom 12 in gives 0.5*2 - 0.125 = 0.875 in, which already
		/// lies on the 1/8 in step.
		/// </summary>
		FlangePlateDrawingInfo CreateBottomColumnFlangePlateDrawingInfo()
		{
			return new FlangePlateDrawingInfo(PlateThickness, PlateThickness, GetBottomFlangePlateLength(), GetBottomFlangePlateLength(),
				0, PlateWidth, PlateWidth, 0,
				PlateWidthCS, UserPlatesSeparation, HasDoublePlate, TopLongDistToEdge, BottomLongDistToEdge,
				PlateDescription, PlateDescription,
				MathEx.IsLessThan(
					BottomColumnSection.d,
					TopColumnSection.d) ? GetFillerThickness(TopColumnSection.Depth, BottomColumnSection.Depth) : 0);
		}

		/// <summary>
		/// Passes no opposite member (Unconnected and null). The boolean before the filler flag is
		/// true here and false in the top version; apart from that, this version passes the bottom
		/// column's own section, type, filler flag and flange position.
		/// </summary>
		FlangePlateMembersDrawingInfo CreateBottomColumnFlangePlateMembersDrawingInfo()
		{
			return new FlangePlateMembersDrawingInfo(
				BottomColumnConnectionType, ConnectionTypes.Unconnected, null,
				BottomColumnSection, 0, 0, 0, 0, 0, GetSetbackForDrawing(),
				JointType.ColumnSplice, m_transformer, m_copeData, false, true,
				ExistsBottomFiller, ConsiderPackingThickness, DevelopedFillers, UserPlatesWidth, UserPlatesSeparation,
				BottomColumnFlangePosition);
		}

		/// <summary>
		/// Half the setback, the share of the gap on each column's side. The same value is used for
		/// the column drawing offsets.
		/// </summary>
		double GetSetbackForDrawing()
		{
			return Setback / 2;
		}

		FlangePlateWeldDrawingInfo CreateTopColumnFlangePlateWeldDrawingInfo()
		{
			return new FlangePlateWeldDrawingInfo(TopPlateWeldsBeamArrangeF,
				WeldTypeDraw.Fillet, WeldTypeDraw.Fillet, 0, 0, TopPlateWeldSize, BottomPlateWeldSize, 0, 0,
				TopPlateWeldSetback, BottomPlateWeldSetback, false, 0);
		}

		FlangePlateBoltDrawingInfo CreateTopColumnFlangePlateBoltDrawingInfo()
		{
			return new FlangePlateBoltDrawingInfo(BoltsColumn.Diameter,
				GetTopColumnTopFlangeBoltLength(), GetTopColumnBottomFlangeBoltLength(),
				TopColumnPlateNCol, TopColumnPlateNrow,
				TopColumnPlateSpaH, TopColumnPlateSpaV,
				TopPlateLeV, TopPlateLeH, TopLongDistToEdge,
				TopPlateLeV, TopPlateLeH, TopLongDistToEdge); ;
		}

		/// <summary>
		/// Mirrors the bottom version. Here the filler comes from the FillerThickness property,
		/// which computes with the bottom column as the deeper, and is used only when the top
		/// column is the shallower one.
		/// </summary>
		FlangePlateDrawingInfo CreateTopColumnFlangePlateDrawingInfo()
		{
			return new FlangePlateDrawingInfo(PlateThickness, PlateThickness, GetTopFlangePlateLength(), GetTopFlangePlateLength(),
				0, PlateWidth, PlateWidth, 0,
				PlateWidthCS, UserPlatesSeparation, HasDoublePlate, TopLongDistToEdge, BottomLongDistToEdge,
				PlateDescription, PlateDescription,
				MathEx.IsLessThan(
					TopColumnSection.d,
					BottomColumnSection.d) ? FillerThickness : 0);
		}

		FlangePlateMembersDrawingInfo CreateTopColumnFlangePlateMembersDrawingInfo()
		{
			return new FlangePlateMembersDrawingInfo(
				TopColumnConnectionType, ConnectionTypes.Unconnected, null,
				TopColumnSection, 0, 0, 0, 0, 0, GetSetbackForDrawing(),
				JointType.ColumnSplice, m_transformer, m_copeData, false, false,
				ExistsTopFiller, ConsiderPackingThickness, DevelopedFillers, UserPlatesWidth, UserPlatesSeparation,
				TopColumnFlangePosition);
		}
		#endregion
		#endregion Drawing and DXF

		#region Drawings 3D

		/// <summary>
		/// Both support drawings are built before either is drawn. Each column is then drawn inside
		/// its own push/pop pair, so its translation does not carry over to the other column or to
		/// the connectors drawn afterwards.
		/// </summary>
		private void Draw3DMembers(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
		{

			SteelFrameConnectionElements.Drawing._3D.TSupport3DDrawing bottomSD =
				new SteelFrameConnectionElements.Drawing._3D.TSupport3DDrawing(
					d3d, CreateBottomDrawingColumnData(), JointType.ColumnSplice);

			SteelFrameConnectionElements.Drawing._3D.TSupport3DDrawing topSD =
				new SteelFrameConnectionElements.Drawing._3D.TSupport3DDrawing(
					d3d, CreateTopDrawingColumnData(), JointType.ColumnSplice);

            d3d.PushMatrix();
            // Moves the bottom column down by its full depth plus half the setback. The top column
            // is moved up by the same rule, which leaves the setback gap centred on the origin.
            d3d.Translate(0 , -BottomColumnSection.Depth-Setback/2, 0);
            bottomSD.Draw();
            d3d.PopMatrix();
			
			d3d.PushMatrix();
			d3d.Translate(0, TopColumnSection.Depth + Setback / 2, 0);
			topSD.Draw();
			d3d.PopMatrix();
		}

		

		/// <summary>
		/// Draws the bottom connector first, then the top one, both in the untranslated frame. Each
		/// one is given four freshly built info objects, so it reflects the current property
		/// values.
		/// </summary>
		private void Draw3DConnectionElements(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
		{

			SteelFrameConnectionElements.Drawing._3D.FlangePlateConnectorDraw3D bottomFPD =
				new SteelFrameConnectionElements.Drawing._3D.FlangePlateConnectorDraw3D(
					CreateBottomColumnFlangePlateMembersDrawingInfo(),
					CreateBottomColumnFlangePlateDrawingInfo(),
					CreateBottomColumnFlangePlateBoltDrawingInfo(),
					CreateBottomColumnFlangePlateWeldDrawingInfo());
			bottomFPD.DrawSupportPointView(d3d);
			SteelFrameConnectionElements.Drawing._3D.FlangePlateConnectorDraw3D topFPD =
				new SteelFrameConnectionElements.Drawing._3D.FlangePlateConnectorDraw3D(
					CreateTopColumnFlangePlateMembersDrawingInfo(),
					CreateTopColumnFlangePlateDrawingInfo(),
					CreateTopColumnFlangePlateBoltDrawingInfo(),
					CreateTopColumnFlangePlateWeldDrawingInfo());
			topFPD.DrawSupportPointView(d3d);
		}

		/// <summary>
		/// Members are drawn before connectors.
		/// </summary>
		private void Draw3DMembersAndConnectors(Id3d d3d)
		{
			Draw3DMembers(d3d);
			Draw3DConnectionElements(d3d);
		}

		/// <summary>
		/// When DrawMembers is false, only the plates, bolts and welds are drawn; the columns are
		/// skipped.
		/// </summary>
		[Rendering3DMethodAttribute()]
		public void Render3D(SteelFrameConnectionElements.Drawing._3D.Id3d d3d, bool DrawMembers)
		{
			if (DrawMembers)
			{
				Draw3DMembersAndConnectors(d3d);
				return;
			}
			Draw3DConnectionElements(d3d);
		}
		#endregion

		#region DXF Drawings

		/// <summary>
		/// Hands both columns' members, plate, bolt and weld infos to a single connector drawing,
		/// together with the two column location values.
		/// </summary>
		SteelFrameConnectionElements.Connector.TConnectorTemplateDXF ColumnsDxfConnectorData(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf,
			SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF viewPositions)
		{
			return new SteelFrameConnectionElements.Connector.FlangePlateCSConnectorDXF(Dxf,
				viewPositions,
				CreateTopColumnFlangePlateMembersDrawingInfo(),
				CreateBottomColumnFlangePlateMembersDrawingInfo(),
				CreateTopColumnFlangePlateDrawingInfo(),
				CreateTopColumnFlangePlateBoltDrawingInfo(),
				CreateTopColumnFlangePlateWeldDrawingInfo(),
				CreateBottomColumnFlangePlateDrawingInfo(),
				CreateBottomColumnFlangePlateBoltDrawingInfo(),
				CreateBottomColumnFlangePlateWeldDrawingInfo(),
				TopColumnLocation, BottomColumnLocation);
		}

		/// <summary>
		/// The members drawing has to run first, because ViewPositionsDXF is read from it only
		/// after DrawDxf and the connector drawing needs those positions.
		/// </summary>
		private void DrawDxfMembers(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, out SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF ViewPositionsDXF)
		{
			ColumnSpliceJointDXF spliceJ = new ColumnSpliceJointDXF(Dxf,
				TopColumnSection,
				BottomColumnSection,
				TopColumnLocation,
				BottomColumnLocation,
				Setback,
				OnDxfVariable,
				TopColumnFlangePosition,
				BottomColumnFlangePosition);
			// Both views are switched off before DrawDxf; setting them afterwards would have no
			// effect on this drawing.
			spliceJ.ShowBottomView = false;
			spliceJ.ShowDetailView = false;
			spliceJ.DrawDxf(0);
			ViewPositionsDXF = spliceJ.ViewPositionDXF;
		}

		/// <summary>
		/// The connector receives the view positions from DrawDxfMembers and the joint's
		/// OnDxfVariable handler before it draws.
		/// </summary>
		private void DrawDxfConnector(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF viewPositions)
		{
			SteelFrameConnectionElements.Connector.TConnectorTemplateDXF connector = ColumnsDxfConnectorData(Dxf, viewPositions);
			connector.OnDxfVariable = OnDxfVariable;
			connector.DrawDxf();
		}

		#endregion DXF Drawings

		/// <summary>
		/// Lists two splice plates, each spanning the top plus bottom plate lengths. Because the
		/// lengths are computed each time, a bolted side contributes its bolt-layout length and a
		/// welded side its stored length.
		/// </summary>
		void AddPlatesElement(TConnectionElementList ConnectionElementList)
		{
			ConnectionElementList.AddPlate(m_plateMaterial.Name, PlateDescription,
				GetTopFlangePlateLength() + GetBottomFlangePlateLength(), PlateWidth,
				m_plateThickness, LabelData.LocationDescriptors.Description(3),
				LabelData.ElementLocations.BothMembers);

			ConnectionElementList.AddPlate(m_plateMaterial.Name, PlateDescription,
				GetTopFlangePlateLength() + GetBottomFlangePlateLength(), PlateWidth,
				m_plateThickness, LabelData.LocationDescriptors.Description(4),
				LabelData.ElementLocations.BothMembers);

			// The filler entries use the top plate length, the top column's bfTop and
			// FillerThickness. FillerExists is true only when the bottom column is deeper by more
			// than 1/4 in.
			if (FillerExists)
			{
				ConnectionElementList.AddPlate(m_plateMaterial.Name, TopFillerPlateDescription, GetTopFlangePlateLength(), TopColumnSection.bfTop, FillerThickness,
					LabelData.LocationDescriptors.Description(3), LabelData.ElementLocations.BothMembers);
				ConnectionElementList.AddPlate(m_plateMaterial.Name, TopFillerPlateDescription, GetTopFlangePlateLength(), TopColumnSection.bfTop, FillerThickness,
					LabelData.LocationDescriptors.Description(3), LabelData.ElementLocations.BothMembers);

			}
			// Interior plates span both lengths and are as wide as half the top column's width
			// less k1. Example: 10 in width and k1 of 1 in gives 4 in.
			if (HasDoublePlate)
			{
				ConnectionElementList.AddPlate(m_plateMaterial.Name, InteriorPlateDescription,
					GetTopFlangePlateLength() + GetBottomFlangePlateLength(), TopColumnSection.Width / 2 - TopColumnSection.k1, m_plateThickness,
					LabelData.LocationDescriptors.Description(3),
					LabelData.ElementLocations.BothMembers);
				ConnectionElementList.AddPlate(m_plateMaterial.Name, InteriorPlateDescription,
					GetTopFlangePlateLength() + GetBottomFlangePlateLength(), TopColumnSection.Width / 2 - TopColumnSection.k1, m_plateThickness,
					LabelData.LocationDescriptors.Description(4), LabelData.ElementLocations.BothMembers);
			}
		}

		/// <summary>
		/// Grip lengths for the bill of materials, which follow a different rule from the drawing
		/// grips. Plates and flange thickness are always counted, and FillerThickness is added only
		/// on the top column's flanges.
		/// </summary>
		double GetBoltLength(ColumnFlangeLocation location)
		{
			switch (location)
			{
				case ColumnFlangeLocation.TopFront:
					return (HasDoublePlate ? 2 : 1) * PlateThickness + m_topColumnSection.tfTop + FillerThickness;
				case ColumnFlangeLocation.TopBack:
					return (HasDoublePlate ? 2 : 1) * PlateThickness + m_topColumnSection.tfBot + FillerThickness;
				case ColumnFlangeLocation.BottomFront:
					return (HasDoublePlate ? 2 : 1) * PlateThickness + m_bottomColumnSection.tfTop;
				case ColumnFlangeLocation.BottomBack:
					return (HasDoublePlate ? 2 : 1) * PlateThickness + m_bottomColumnSection.tfBot;
				default:
					throw new ArgumentException();

			}
		}

		/// <summary>
		/// Adds four bolt groups: front and back flange on each column. Each group uses that
		/// column's row and column counts, so a column that is not bolted contributes groups with
		/// zero counts.
		/// </summary>
		void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
		{

			ConnectionElementList.AddBoltGroup(m_boltsColumn.Name,
												m_boltsColumn.Grade,
												m_topColumnPlateNrow,
												m_topColumnPlateNCol,
												GetBoltLength(ColumnFlangeLocation.TopFront),
												m_boltsColumn.Diameter,
												LabelData.LocationDescriptors.Description(3),
												LabelData.ElementLocations.SupportSideTop);
	
			   ConnectionElementList.AddBoltGroup(m_boltsColumn.Name,
												m_boltsColumn.Grade,
												m_topColumnPlateNrow,
												m_topColumnPlateNCol,
												GetBoltLength(ColumnFlangeLocation.TopBack),
												m_boltsColumn.Diameter,
												LabelData.LocationDescriptors.Description(3),
												LabelData.ElementLocations.SupportSideBottom);
	
	
				ConnectionElementList.AddBoltGroup(m_boltsColumn.Name,
												m_boltsColumn.Grade,
												m_bottomColumnPlateNrow,
												m_bottomColumnPlateNCol,
												GetBoltLength(ColumnFlangeLocation.BottomFront),
												m_boltsColumn.Diameter,
												LabelData.LocationDescriptors.Description(4),
												LabelData.ElementLocations.SupportSideTop);
	
	
				ConnectionElementList.AddBoltGroup(m_boltsColumn.Name,
												m_boltsColumn.Grade,
												m_bottomColumnPlateNrow,
												m_bottomColumnPlateNCol,
												GetBoltLength(ColumnFlangeLocation.BottomBack),
												m_boltsColumn.Diameter,
												LabelData.LocationDescriptors.Description(4),
												LabelData.ElementLocations.SupportSideBottom);



		}

		/// <summary>
		/// Plates are listed before bolt groups; the element list keeps the order in which entries
		/// are added.
		/// </summary>
		void AssignConnectionElements(TConnectionElementList ConnectionElementList)
		{
			AddPlatesElement(ConnectionElementList);
			AddBasicPlatesElement(ConnectionElementList);
		}
        #endregion Functions

        #region Parameters
        public Section TopColumnSection
		{
			get { return m_topColumnSection; }
			set { m_topColumnSection = value; }
		}
		public Material TopColumnMaterial
		{
			get { return m_topColumnMaterial; }
			set { m_topColumnMaterial = value; }
		}
		public BuiltUpIFlangePosition TopColumnFlangePosition
		{
			get { return m_topColumnFlangePosition; }
			set { m_topColumnFlangePosition = value; }
		}

		public Int32 TopColumnLocation
		{
			get { return m_topColumnLocation; }
			set { m_topColumnLocation = value; }
		}

		public Section BottomColumnSection
		{
			get { return m_bottomColumnSection; }
			set { m_bottomColumnSection = value; }
		}
		public Material BottomColumnMaterial
		{
			get { return m_bottomColumnMaterial; }
			set { m_bottomColumnMaterial = value; }
		}
		public BuiltUpIFlangePosition BottomColumnFlangePosition
		{
			get { return m_bottomColumnFlangePosition; }
			set { m_bottomColumnFlangePosition = value; }
		}
		public Int32 BottomColumnLocation
		{
			get { return m_bottomColumnLocation; }
			set { m_bottomColumnLocation = value; }
		}

		public double Setback
		{
			get { return m_setback; }
			set { m_setback = value; }
		}

		public bool HasDoublePlate
		{
			get { return m_hasDoublePlate; }
			set { m_hasDoublePlate = value; }
		}


		// Plate data
		public double PlateWidth
		{
			get { return m_plateWidth; }
			set
			{
				// Any assignment marks the width as user-set, even though the assigned value is
				// discarded for bolted columns.
				UseUserPlatesWidth = true;
				// The assigned value is kept only when both columns are welded. In that case it is
				// also copied into UserPlatesWidth and the composite-system width.
				if (TopColumnConnectionType == ConnectionTypes.Welded &&
					BottomColumnConnectionType == ConnectionTypes.Welded)
				{
					m_plateWidth = value;
					UserPlatesWidth = value;
					m_plateWidthCS = value;
					return;
				}
				// Otherwise the width is the wider of the two bolt patterns, and the assigned
				// value is ignored. Example: LeH 1.5 in, 2 columns at 3 in gives 2*1.5 + 1*3 = 6
				// in. The edge and spacing values must be set before PlateWidth for this result to
				// reflect them.
				double boltPatternWidth;
				boltPatternWidth = Math.Max(2 * TopPlateLeH + (TopColumnPlateNCol - 1) * TopColumnPlateSpaH,
								2 * BottomPlateLeH + (BottomColumnPlateNCol - 1) * BottomColumnPlateSpaH);
				m_plateWidth = boltPatternWidth;
				UserPlatesWidth = boltPatternWidth;
				m_plateWidthCS = boltPatternWidth;
			}
		}
		public double PlateThickness
		{
			get { return m_plateThickness; }
			set { m_plateThickness = value; }
		}
		public Material PlateMaterial
		{
			get { return m_plateMaterial; }
			set { m_plateMaterial = value; }
		}

		// Bolts data

		//Bolts

		public Bolt BoltsColumn
		{
			get { return m_boltsColumn; }
			set { m_boltsColumn = value; }
		}

		public HoleTypes ColumnHoleType
		{
			get { return m_columnHoleType; }
			set { m_columnHoleType = value; }
		}

		public SlotDirection ColumnVertSlot
		{
			get { return m_columnVertSlot; }
			set { m_columnVertSlot = value; }
		}

		public Weld PlateWeld
		{
			get { return m_plateWeld; }
			set { m_plateWeld = value; }
		}

		public double TopPlateWeldSetback
		{
			get { return m_topPlateWeldSetback; }
			set { m_topPlateWeldSetback = value; }
		}
		public double BottomPlateWeldSetback
		{
			get { return m_bottomPlateWeldSetback; }
			set { m_bottomPlateWeldSetback = value; }
		}

		public double PlateWidthCS
		{
			get { return m_plateWidthCS; }
			set { m_plateWidthCS = value; }
		}

		//For drawing

		public string PlateDescription
		{
			get
			{
				// Built from the computed plate lengths, so the text tracks the bolt layout or the
				// stored welded lengths.
				return T2.PlateTools.BuildPlateDescription(TopPlateLength + BottomPlateLength,
				PlateWidth, PlateThickness);
			}
		}
		public string TopFillerPlateDescription
		{
			get
			{
				return T2.PlateTools.BuildPlateDescription(TopPlateLength,
				PlateWidth, FillerThickness);
			}

		}

		public string InteriorPlateDescription
		{
			get
			{
				return T2.PlateTools.BuildPlateDescription(TopPlateLength + BottomPlateLength,
				TopColumnSection.Width / 2 - TopColumnSection.k1, PlateThickness);
			}
		}
		// CONNECTION DATA
        
		/* Column Data*/

		public ConnectionTypes TopColumnConnectionType
		{
			get { return m_topColumnConnectionType; }
			set { m_topColumnConnectionType = value; }
		}

		//Bolt Data
		public Int32 TopColumnPlateNCol
		{
			get { return m_topColumnPlateNCol; }
			set
			{
				// Stores 0 unless the top column is Bolted. TopColumnConnectionType must therefore
				// be set first, or the count is lost. The same rule applies to every top-column
				// spacing and edge distance below.
				if (TopColumnConnectionType == ConnectionTypes.Bolted)
					m_topColumnPlateNCol = value;
				else
					m_topColumnPlateNCol = 0;
			}
		}
		public Int32 TopColumnPlateNrow
		{
			get { return m_topColumnPlateNrow; }
			set
			{
				if (TopColumnConnectionType == ConnectionTypes.Bolted)
					m_topColumnPlateNrow = value;
				else
					m_topColumnPlateNrow = 0;
			}
		}
		public double TopColumnPlateSpaH
		{
			get { return m_topColumnPlateSpaH; }
			set
			{
				if (TopColumnConnectionType == ConnectionTypes.Bolted)
					m_topColumnPlateSpaH = value;
				else m_topColumnPlateSpaH = 0;
			}
		}
		public double TopColumnPlateSpaV
		{
			get { return m_topColumnPlateSpaV; }
			set
			{
				if (TopColumnConnectionType == ConnectionTypes.Bolted)
					m_topColumnPlateSpaV = value;
				else m_topColumnPlateSpaV = 0;
			}
		}

		// top plate design
		public double TopPlateLeV
		{
			get { return m_topPlateLeV; }
			set
			{
				if (TopColumnConnectionType == ConnectionTypes.Bolted)
					m_topPlateLeV = value;
				else
					m_topPlateLeV = 0;
			}
		}
		public double TopPlateLeH
		{
			get { return m_topPlateLeH; }
			set
			{
				if (TopColumnConnectionType == ConnectionTypes.Bolted)
					m_topPlateLeH = value;
				else
					m_topPlateLeH = 0;
			}
		}
		public double TopLongDistToEdge
		{
			get { return m_topLongDistToEdge; }
			set { m_topLongDistToEdge = value; }
		}

		public HoleTypes TopPlateHoleType
		{
			get { return m_topPlateHoleType; }
			set { m_topPlateHoleType = value; }
		}

		public SlotDirection TopPlateVertSlot
		{
			get { return m_topPlateVertSlot; }
			set { m_topPlateVertSlot = value; }
		}

		public Int32 TopPlateWeldD
		{
			get { return T2.WeldTools.WeldSizeToWeldD(TopPlateWeldSize); }
			// Converts between the stored weld size and the integer form through the plate
			// library's weld tools; only the size is stored.
			set { TopPlateWeldSize = T2.WeldTools.WeldDToWeldSize(value); }
		}
		public double TopPlateWeldSize
		{
			get { return m_topPlateWeldSize; }
			set { m_topPlateWeldSize = value; }
		}
		public FilletArrangeType TopPlateWeldsBeamArrangeF
		{
			get { return m_topPlateWeldsBeamArrangeF; }
			set { m_topPlateWeldsBeamArrangeF = value; }
		}
		/// <summary>
		/// The getter returns the computed length. The setter stores a value that the getter
		/// returns only when the top column is welded.
		/// </summary>
		public double TopPlateLength
		{
			get { return GetTopFlangePlateLength(); }
			set { m_topPlateLength = value; }
		}

		//Bottom Plate

		public ConnectionTypes BottomColumnConnectionType
		{
			get { return m_bottomColumnConnectionType; }
			set { m_bottomColumnConnectionType = value; }
		}

		#region Data
		//Bolt Data
		public Int32 BottomColumnPlateNCol
		{
			get { return m_bottomColumnPlateNCol; }
			set
			{
				// Stores 0 unless the bottom column is Bolted. The same ordering rule as on the
				// top column applies to all bottom bolt data.
				if (BottomColumnConnectionType == ConnectionTypes.Bolted)
					m_bottomColumnPlateNCol = value;
				else m_bottomColumnPlateNCol = 0;
			}
		}
		public Int32 BottomColumnPlateNrow
		{
			get { return m_bottomColumnPlateNrow; }
			set
			{
				if (BottomColumnConnectionType == ConnectionTypes.Bolted)
					m_bottomColumnPlateNrow = value;
				else
					m_bottomColumnPlateNrow = 0;
			}
		}
		public double BottomColumnPlateSpaH
		{
			get { return m_bottomColumnPlateSpaH; }
			set
			{
				if (BottomColumnConnectionType == ConnectionTypes.Bolted)
					m_bottomColumnPlateSpaH = value;
				else m_bottomColumnPlateSpaH = 0;
			}
		}
		public double BottomColumnPlateSpaV
		{
			get { return m_bottomColumnPlateSpaV; }
			set
			{
				if (BottomColumnConnectionType == ConnectionTypes.Bolted)
					m_bottomColumnPlateSpaV = value;
				else m_bottomColumnPlateSpaV = 0;
			}
		}

		// bottom plate design
		public double BottomPlateLeV
		{
			get { return m_bottomPlateLeV; }
			set
			{
				if (BottomColumnConnectionType == ConnectionTypes.Bolted)
					m_bottomPlateLeV = value;
				else
					m_bottomPlateLeV = 0;
			}
		}
		public double BottomPlateLeH
		{
			get { return m_bottomPlateLeH; }
			set
			{
				if (BottomColumnConnectionType == ConnectionTypes.Bolted)
					m_bottomPlateLeH = value;
				else
					m_bottomPlateLeH = 0;
			}
		}
		public double BottomLongDistToEdge
		{
			get { return m_bottomLongDistToEdge; }
			set { m_bottomLongDistToEdge = value; }
		}

		public HoleTypes BottomPlateHoleType
		{
			get { return m_bottomPlateHoleType; }
			set { m_bottomPlateHoleType = value; }
		}

		public SlotDirection BottomPlateVertSlot
		{
			get { return m_bottomPlateVertSlot; }
			set { m_bottomPlateVertSlot = value; }
		}

		public Int32 BottomPlateWeldD
		{
			get { return T2.WeldTools.WeldSizeToWeldD(BottomPlateWeldSize); }
			set { BottomPlateWeldSize = T2.WeldTools.WeldDToWeldSize(value); }
		}
		public double BottomPlateWeldSize
		{
			get { return m_bottomPlateWeldSize; }
			set { m_bottomPlateWeldSize = value; }
		}


		public FilletArrangeType BottomPlateWeldsBeamArrangeF
		{
			get { return m_bottomPlateWeldsBeamArrangeF; }
			set { m_bottomPlateWeldsBeamArrangeF = value; }
		}


		public double BottomPlateLength
		{
			get { return GetBottomFlangePlateLength(); }
			set { m_bottomPlateLength = value; }
		}
		#endregion

		/// <summary>
		/// Bottom column depth plus one plate thickness. Example: 12 in depth and 0.75 in plates
		/// give 12.75 in.
		/// </summary>
		public double DistanceBetweenFlangePlates
		{
			get
			{
				return BottomColumnSection.d + PlateThickness;
			}
		}

		public double SkewAngle
		{
			get { return m_skewAngle; }
			// Each angle setter rebuilds the transformer using the other angle's current value, so
			// the two can be set in either order.
			set
			{
				m_skewAngle = value;
				m_transformer = new MathExtensions.XYZ.SlantAnglesTransformer(SlopeAngle, value);
			}
		}
		public double SlopeAngle
		{
			get { return m_slopeAngle; }
			set
			{
				m_slopeAngle = value;
				m_transformer = new MathExtensions.XYZ.SlantAnglesTransformer(value, SkewAngle);
			}
		}

		public double CompoundPlateWidth
		{
			get { return m_plateWidthCS; }
		}

		public bool UseUserPlatesWidth
		{
			get { return m_useUserPlateWidth; }
			set { m_useUserPlateWidth = value; }
		}

		public double UserPlatesWidth
		{
			get { return m_userPlatesWidth; }
			set { m_userPlatesWidth = value; }
		}

		/// <summary>
		/// The larger of the two column depths; the plates have to clear the deeper column.
		/// </summary>
		public double UserPlatesSeparation
		{
			get
			{

				return
				Math.Max(TopColumnSection.Depth, BottomColumnSection.Depth);
			}
		}

		public bool ConsiderPackingThickness
		{
			get { return m_considerPackingThickness; }
			set { m_considerPackingThickness = value; }
		}

		public bool FillerExists
		{
			get
			{
				// Derived from FillerThickness rather than from the stored flag. The value written
				// through the setter is never read here.
				if (FillerThickness > MathEx.ZERO)
					return true;
				return false;
			}
			set { m_fillerExists = value; }
		}
		public bool DevelopedFillers
		{
			get
			{
				// When packing thickness is being considered, fillers are never reported as
				// developed.
				if (ConsiderPackingThickness)
					return false;
				// Friction factor falls by 0.4 for each inch of filler above 1/4 in; with a 1/2 in
				// filler it is 1 - 0.4 * 0.25 = 0.9.
				double friction = 1 - 0.4 * (FillerThickness - 0.25 * Bentley.Structural.Units.GlobalUnitSystem.Length.In) / Bentley.Structural.Units.GlobalUnitSystem.Length.In;
				// The ratio uses the top column's thicker flange. Example: 0.5 in filler and 0.5
				// in flange give 1 / (1 + 0.5/1.0) ≈ 0.667.
				double rapport = 1 / (1 + (FillerThickness / (FillerThickness + Math.Max(TopColumnSection.tfTop, TopColumnSection.tfBot))));
				// The fillers count as undeveloped only when the thickness lies between 1/4 and
				// 3/4 in (within MathEx.ZERO) and friction beats the ratio. With 0.5 in fillers,
				// 0.9 > 0.667 gives false. Thicknesses outside the band, including zero, give
				// true.
				if ((FillerThickness > 0.25 * Bentley.Structural.Units.GlobalUnitSystem.Length.In - MathEx.ZERO) &&
					(FillerThickness < 0.75 * Bentley.Structural.Units.GlobalUnitSystem.Length.In + MathEx.ZERO) &&
					friction > rapport)
					return false;
				return true;

			}
		}

		public double FillerThickness
		{
			get
			{
				// Equal depths return 0 without calling the helper. When the depths differ, the
				// bottom depth is always passed as the deeper argument. Example: bottom 14 in and
				// top 12 in give 0.875 in.
				if (MathEx.IsLessThan(BottomColumnSection.Depth, TopColumnSection.Depth) || MathEx.IsLessThan(TopColumnSection.Depth, BottomColumnSection.Depth))
				{
					double thickness;
					thickness = GetFillerThickness(BottomColumnSection.Depth, TopColumnSection.Depth);
					return thickness;
				}

				return 0;

			}

			// Stores the value and sets the stored flag when it is positive. The getter ignores
			// both and recomputes from the section depths.
			set
			{
				m_fillerThickness = value;
				if (value > MathEx.ZERO)
					m_fillerExists = true;
			}
		}

		/// <summary>
		/// Filler beside the column of depth shallowerDepth facing a column of depth deeperDepth:
		/// half the depth difference less 1/8 in, rounded up to the next 1/8 in (zero or negative
		/// when shallowerDepth is the deeper one).
		/// </summary>
		private static double GetFillerThickness(double deeperDepth, double shallowerDepth)
		{
			return MathEx.Round(ERoundingType.RoundUp,
				0.5 * (deeperDepth - shallowerDepth) - 0.125 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
				0.125 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
		}

		/// <summary>
		/// True when the bottom column is the shallower one; that is the side that receives a
		/// filler in its plate drawing.
		/// </summary>
		public bool ExistsBottomFiller
		{
			get
			{
				if (MathEx.IsLessThan(BottomColumnSection.Depth, TopColumnSection.Depth))
					return true;
				return false;
			}
		}

		/// <summary>
		/// True when the top column is the shallower one.
		/// </summary>
		public bool ExistsTopFiller
		{
			get
			{
				if (MathEx.IsLessThan(TopColumnSection.Depth, BottomColumnSection.Depth))
					return true;
				return false;
			}
		}
		/// <summary>
		/// Only meaningful when ConsiderPackingThickness is set; otherwise the result is
		/// MathEx.ZERO.
		/// </summary>
		public double PackingThickness
		{
			get
			{
				if (ConsiderPackingThickness)
				{
					double packingThickness;
					// Half the amount by which the bottom column is deeper, rounded up on a 10 mm
					// step. Example: bottom 300 mm and top 260 mm give 20 mm, which already lies
					// on the step.
					packingThickness = MathEx.Round(ERoundingType.RoundUp,
						(BottomColumnSection.Depth - TopColumnSection.Depth) / 2,
						10 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);
					return packingThickness;
				}
				return MathEx.ZERO;

			}
		}



        #endregion Parameters

        /// <summary>
        /// Sets the default column location values and a zero-angle transformer. All other fields
        /// keep their type defaults until their properties are assigned.
        /// </summary>
        public FlangePlateCSJoint()
		{
			m_topColumnLocation = 3;
			m_bottomColumnLocation = 4;
			m_transformer = new MathExtensions.XYZ.SlantAnglesTransformer(0, 0);
		}
		#region Drawing functions
		// Methods for drawing in general

		[RenderingDxfMethodAttribute()]
		public void RenderDxf(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, Int32 Index)
		{
			// The output variable is filled by DrawDxfMembers before it is passed on to the
			// connector drawing.
			RViewPositionsDXF viewPositionsDxf;
			//DXF members and support with no connector
			
			DrawDxfMembers(Dxf, out viewPositionsDxf);

			//Connectors
			DrawDxfConnector(Dxf, viewPositionsDxf);
		}

		#endregion

		#region Design Tag

		/// <summary>
		/// This joint supplies no design tag.
		/// </summary>
		public override string DesignTag
		{
			get
			{
				return string.Empty;
			}
		}
		#endregion

		#region Element Assignment

		public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
		{
			// The base class's elements are added before this joint's plates and bolt groups.
			base.AssignConnectionElementList(connectionElementList);
			AssignConnectionElements(connectionElementList);

		}

		#endregion Element Assignment
	}


}
