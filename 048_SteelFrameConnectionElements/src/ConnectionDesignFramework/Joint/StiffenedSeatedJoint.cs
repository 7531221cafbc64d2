/*
 * Models a stiffened seated beam-to-support joint by wrapping one stiffened seated connector. The
 * constructor builds that connector on the base joint's beam and support plates, and nearly every
 * property reads or writes it directly, so the joint keeps no copy of the connector's data.
 * Picking a stiffener type or an I-shaped support section cascades into the connector's section
 * and connection types. UpdateData runs the base update first and then resizes the support's
 * drawing length from the stiffener geometry. The rendering entry points and the dimension
 * overrides feed the base class's drawing routines.
 */
namespace ConnectionDesignFramework.Joint
{
	using ConnectionDesignFramework.Database;
	using ConnectionDesignFramework.Registry;
	using ConnectionGraphics;
	using SteelFrameConnectionElements;
	using SteelFrameConnectionElements.Connector;
	using SteelFrameConnectionElements.Drawing._3D;
	using SteelFrameConnectionElements.Drawing.Dxf;
	using SteelFrameConnectionElements.Plates;
	using System;
	using System.Drawing;

	public class StiffenedSeatedJoint : SupportBeamJointDXFDeprecated
	{
		/// <summary>
		/// Created once in the constructor and handed to the base drawing code through
		/// GetConnector, so joint properties and drawings always refer to the same instance.
		/// </summary>
		readonly TStiffenedSeatedConnectorDXF FConnector;

		/// <summary>
		/// If user changes the value of FSupportConnectionType directly or because user change the value of a section, then
		/// it keeps the same support plate that user build.
		/// </summary>
		/// <param name="value"></param>
		private void ChangeSupportConnectionType(ConnectionTypes value)
		{
			// The section is restored only when a support plate exists both before and after the
			// change; if there was none before, whatever section the new connection type produces
			// is kept.
			Section supportPlateUserBuilt = null;
			if (GetSupportPlate() != null)
				supportPlateUserBuilt = GetSupportPlate().Section;

			// Setting this may replace the support plate, which is why the section was captured
			// first and GetSupportPlate is called again afterwards.
			SupportConnectionType = value;

			if (supportPlateUserBuilt != null && GetSupportPlate() != null)
				GetSupportPlate().Section = supportPlateUserBuilt;
		}



		/// <summary>
		/// The base class's 3D and DXF drawing routines get the connector through this override.
		/// </summary>
		protected override TConnectorDXF GetConnector()
		{
			return FConnector;
		}

		/// <summary>
		/// After the base stores the section, an I-shaped support forces a plate stiffener and a
		/// welded top angle to the support. Assigning Stiffener = Plate also switches the support
		/// connection to welded through ChangeSupportConnectionType. Other shapes leave the current
		/// choices alone. value.Shape is read, so value must not be null.
		/// </summary>
		protected override void SetSupportSection(Section value)
		{
			base.SetSupportSection(value);
			if (value.Shape == SectionShapes.I)
			{
				Stiffener = StiffenerTypes.Plate;
				TopAngleSupportConnectionType = ConnectionTypes.Welded;
			}

		}

		protected override void DrawDimSetback(IDxf Dxf)
		{
			// PushMatrix and PopMatrix keep the translation limited to the base dimension drawing.
			Dxf.PushMatrix();
			if (TopAngleLocation == AngleLocation.Top)
				Dxf.Translate(0, Beam.SectionDepth * 0.75); //Translating ST for Dim Setback
			base.DrawDimSetback(Dxf);
			Dxf.PopMatrix();
		}

		/// <summary>
		/// Matches DrawDimSetback: a top-located angle is dimensioned in the lateral view, and any
		/// other location in the top view.
		/// </summary>
		protected override ViewType GetDxfDimSetbackPositionView()
		{
			if (TopAngleLocation == AngleLocation.Top)
				return ViewType.Lateral;
			else
				return ViewType.Top;
		}

		public StiffenedSeatedJoint()
			: base()
		{
			// GetBeamPlate and GetSupportPlate must already exist here, so base() has to run
			// before the connector is built.
			FConnector = new TStiffenedSeatedConnectorDXF(GetBeamPlate(), GetSupportPlate());
			FConnector.PosOfConnection = ConnectionPosition.TopLocated;
		}

		[Rendering3DMethod]
		public void Render3D(Id3d d3d, bool DrawMembers)
		{
			// The flag only chooses between drawing the members with the connector and drawing the
			// connector alone.
			if (DrawMembers)
				DrawMembersAndSingleConnector(d3d);
			else
				DrawSingleConnector(d3d);
		}

		[RenderingDxfMethod]
		public void RenderDxf(IDxf Dxf, int Index)
		{
			DrawDxf(Dxf, Index);
		}

		public override void UpdateData()
		{
			// The base update runs first, so the stiffener-based lengths below overwrite whatever
			// DrawingLength it set.
			base.UpdateData();

			//Redefine Image Length Support: Length defined by stiffener
			if ((new System.Collections.ArrayList(new StiffenerTypes[] { StiffenerTypes.Angle, StiffenerTypes.Tee })).Contains(Stiffener) && SupportConnectionType == ConnectionTypes.Bolted)
			{
				// For a bolted angle or tee: beam depth 300, 3 rows at 75 spacing, seat thickness
				// 10, angle leg b 100 and support depth 200 give 300 + 2*(150 + 10) + 100 + 100 =
				// 820.
				Support.DrawingLength = Beam.SectionDepth + 2 * ((StiffenerSupportNrow - 1) * StiffenerSupportSpaV + SeatPlateThickness) + FConnector.AngleSupport.b + Support.SectionDepth / 2; //184+2*80+2*12+74
			}
			// A plate stiffener is handled whatever the support connection type; the plate length
			// takes the place of the bolt-row span.
			if (Stiffener == StiffenerTypes.Plate)
			{
				Support.DrawingLength = Beam.SectionDepth + 2 * (StiffenerPlateLength + SeatPlateThickness) + FConnector.AngleSupport.b + Support.SectionDepth / 2;
			}
			// A welded tee uses the tee depth d. A welded angle matches none of these three cases,
			// so the base length stays.
			if (Stiffener == StiffenerTypes.Tee && SupportConnectionType == ConnectionTypes.Welded)
			{
				Support.DrawingLength = Beam.SectionDepth + 2 * FConnector.SectionT.d + FConnector.AngleSupport.b + Support.SectionDepth / 2;
			}

		}


		#region Properties

		public Material Material
		{
			get { return FConnector.Material; }
			set { FConnector.Material = value; }
		}

		public ConnectionTypes TopAngleSupportConnectionType
		{
			get { return FConnector.AngleSupportConnectionType; }
			set { FConnector.AngleSupportConnectionType = value; }
		}

		/// <summary>
		/// The setter writes both the angle's beam connection type and the connector's beam
		/// connection type so the two stay in step, while the getter reads only the angle's one.
		/// </summary>
		public ConnectionTypes TopAngleBeamConnectionType
		{
			get { return FConnector.AngleBeamConnectionType; }
			set
			{
				FConnector.AngleBeamConnectionType = value; ;
				FConnector.BeamConnectionType = value;
			}
		}

		public Section SectionL
		{
			get { return FConnector.SectionL; }
			set
			{
				FConnector.SectionL = value;
			}
		}

		public bool ShortSideonBeam
		{
			get { return FConnector.ShortSideOnBeam; }
			set { FConnector.ShortSideOnBeam = value; }
		}

		public Section SectionT
		{
			get { return FConnector.SectionT; }
			set { FConnector.SectionT = value; }
		}

		public double TeeLength
		{
			get { return FConnector.TeeLength; }
			set { FConnector.TeeLength = value; }
		}

		/// <summary>
		/// The getter reads the connector's StiffenerType, which is assigned last so it is never
		/// updated before the dependent settings.
		/// </summary>
		public StiffenerTypes Stiffener
		{
			get { return FConnector.StiffenerType; }
			set
			{
				switch (value)
				{
					case StiffenerTypes.Tee:
						// This copies the current SectionT, so SectionT must be set before
						// switching to a tee. A tee leaves the support connection type unchanged.
						FConnector.Section = SectionT;
						break;
					case StiffenerTypes.Angle:
						FConnector.Section = SectionL;
						// Angle stiffeners force a bolted support connection, and plates force a
						// welded one. Both go through ChangeSupportConnectionType so a user-built
						// support plate section survives.
						ChangeSupportConnectionType(ConnectionTypes.Bolted);
						break;
					case StiffenerTypes.Plate:
						ChangeSupportConnectionType(ConnectionTypes.Welded);
						break;
				}
				FConnector.StiffenerType = value;
			}
		}
		public double StiffenerLeH { get { return FConnector.StiffenerSupport.LeH; } }

		/// <summary>
		/// Always built from the stiffener plate dimensions, whatever the current stiffener type
		/// is.
		/// </summary>
		public string Description
		{
			get { return PlateTools.BuildPlateDescription(StiffenerPlateLength, StiffenerPlateWidth, StiffenerPlateThickness); }
		}

		public double StiffenerPlateLength
		{
			get { return FConnector.StiffenerPlateLength; }
			set { FConnector.StiffenerPlateLength = value; }
		}

		public double StiffenerPlateWidth
		{
			get { return FConnector.StiffenerPlateWidth; }
			set { FConnector.StiffenerPlateWidth = value; }
		}

		public double StiffenerPlateThickness
		{
			get { return FConnector.StiffenerPlateThickness; }
			set { FConnector.StiffenerPlateThickness = value; }
		}

		public double SeatPlateLength
		{
			get { return FConnector.SeatPlateLength; }
			set { FConnector.SeatPlateLength = value; }
		}

		public double SeatPlateWidth
		{
			get { return FConnector.SeatPlateWidth; }
			set { FConnector.SeatPlateWidth = value; }
		}

		public double SeatPlateThickness
		{
			get { return FConnector.SeatPlateThickness; }
			set { FConnector.SeatPlateThickness = value; }
		}

		/// <summary>
		/// For angles and tees the leg or web thickness is doubled; an angle with T = 10 gives 20.
		/// Unlisted types fall back to the plate thickness.
		/// </summary>
		public double StiffenerElementThickness
		{
			get
			{
				switch (Stiffener)
				{
					case StiffenerTypes.Angle:
						return SectionL.T * 2;
					case StiffenerTypes.Tee:
						return SectionT.tw * 2;
					case StiffenerTypes.Plate:
						return StiffenerPlateThickness;
					default:
						return StiffenerPlateThickness;
				}
			}
		}

		public double StiffenerElementDepth
		{
			get
			{
				switch (Stiffener)
				{
					case StiffenerTypes.Angle:
						return FConnector.StiffenerConnectorTotalLength;
					case StiffenerTypes.Tee:
						// A bolted tee takes the connector's total stiffener length. A welded tee
						// takes d minus the flange thickness, so d 200 and tf 15 give 185.
						if (SupportConnectionType == ConnectionTypes.Bolted)
							return FConnector.StiffenerConnectorTotalLength;
						else
							return SectionT.d - SectionT.tf;
					case StiffenerTypes.Plate:
						return StiffenerPlateLength;
					default:
						return StiffenerPlateLength;
				}
			}
		}

		public double StiffenerElementWidth
		{
			get
			{
				switch (Stiffener)
				{
					case StiffenerTypes.Angle:
						return FConnector.SeatPlateWidth;
					case StiffenerTypes.Tee:
						// A bolted tee matches the seat plate width, and a welded one uses
						// TeeLength.
						if (SupportConnectionType == ConnectionTypes.Bolted)
							return FConnector.SeatPlateWidth;
						else
							return TeeLength;
					case StiffenerTypes.Plate:
						return StiffenerPlateWidth;
					default:
						return StiffenerPlateWidth;
				}
			}
		}

		public int StiffenerSupportNcol
		{
			get { return FConnector.StiffenerSupportNcol; }
			set { FConnector.StiffenerSupportNcol = value; }
		}

		public int StiffenerSupportNrow
		{
			get { return FConnector.StiffenerSupportNrow; }
			set { FConnector.StiffenerSupportNrow = value; }
		}

		public double StiffenerSupportSpaH
		{
			get { return FConnector.StiffenerSupportSpaH; }
			set { FConnector.StiffenerSupportSpaH = value; }
		}

		public double StiffenerSupportSpaV
		{
			get { return FConnector.StiffenerSupportSpaV; }
			set { FConnector.StiffenerSupportSpaV = value; }
		}

		public Bolt BoltsStiffenerSupport
		{
			get { return FConnector.BoltsStiffenerSupport; }
			set { FConnector.BoltsStiffenerSupport = value; }
		}

		public double StiffenerLeV
		{
			get { return FConnector.StiffenerLeV; }
			set { FConnector.StiffenerLeV = value; }
		}

		public HoleTypes StiffenerHoleType
		{
			get { return FConnector.StiffenerHoleType; }
			set { FConnector.StiffenerHoleType = value; }
		}

		public SlotDirection StiffenerVertSlot
		{
			get { return FConnector.StiffenerVertSlot; }
			set { FConnector.StiffenerVertSlot = value; }
		}

		public HoleTypes SupportStiffenerHoleType
		{
			get { return FConnector.SupportStiffenerHoleType; }
			set { FConnector.SupportStiffenerHoleType = value; }
		}

		public SlotDirection SupportStiffenerVertSlot
		{
			get { return FConnector.SupportStiffenerVertSlot; }
			set { FConnector.SupportStiffenerVertSlot = value; }
		}

		public Weld WeldStifennerSupport
		{
			get { return FConnector.WeldStifennerSupport; }
			set { FConnector.WeldStifennerSupport = value; }
		}

		/// <summary>
		/// Exposed as an integer D and converted to and from the connector's weld size through
		/// WeldTools. The top angle weld properties below do the same.
		/// </summary>
		public int StiffenerSupportWeldD
		{
			get { return WeldTools.WeldSizeToWeldD(FConnector.StiffenerSupportWeldSize); }
			set { FConnector.StiffenerSupportWeldSize = WeldTools.WeldDToWeldSize(value); }
		}

		public Bolt BoltsTopAngleSupport
		{
			get { return FConnector.TopAngleBoltsSupport; }
			set { FConnector.TopAngleBoltsSupport = value; }
		}

		public Bolt BoltsTopAngleBeam
		{
			get { return FConnector.TopAngleBoltsBeam; }
			set { FConnector.TopAngleBoltsBeam = value; }
		}

		public Weld WeldTopAngleBeam
		{
			get { return FConnector.TopAngleWeldBeam; }
			set { FConnector.TopAngleWeldBeam = value; }
		}

		public Weld WeldTopAngleSupport
		{
			get { return FConnector.TopAngleWeldSupport; }
			set
			{
				FConnector.TopAngleWeldSupport = value;
			}
		}

		public int TopAngleSupportNcol
		{
			get { return FConnector.TopAngleSupportNcol; }
			set { FConnector.TopAngleSupportNcol = value; }
		}

		public int TopAngleSupportNrow
		{
			get { return FConnector.TopAngleSupportNrow; }
			set { FConnector.TopAngleSupportNrow = value; }
		}

		public double TopAngleSupportSpaH
		{
			get { return FConnector.TopAngleSupportSpaH; }
			set { FConnector.TopAngleSupportSpaH = value; }
		}

		public double TopAngleSupportLeH
		{
			get { return FConnector.TopAngleSupportLeH; }
			set { FConnector.TopAngleSupportLeH = value; }
		}

		public double TopAngleBeamLeH
		{
			get { return FConnector.TopAngleBeamLeH; }
			set { FConnector.TopAngleBeamLeH = value; }
		}

		public double TopAngleSupportLeV
		{
			get { return FConnector.TopAngleSupportLeV; }
			set { FConnector.TopAngleSupportLeV = value; }
		}

		public int WeldTopAngleSupportD
		{
			get
			{
				return WeldTools.WeldSizeToWeldD(FConnector.TopAngleSupportWeldSize);
			}
			set
			{
				FConnector.TopAngleSupportWeldSize = WeldTools.WeldDToWeldSize(value);
			}
		}

		public int TopAngleBeamNcol
		{ get { return FConnector.TopAngleBeamNcol; } set { FConnector.TopAngleBeamNcol = value; } }

		public int TopAngleBeamNrow
		{ get { return FConnector.TopAngleBeamNrow; } set { FConnector.TopAngleBeamNrow = value; } }
		public double TopAngleBeamSpaH { get { return FConnector.TopAngleBeamSpaH; } set { FConnector.TopAngleBeamSpaH = value; } }


		public double TopAngleBeamLeV { get { return FConnector.TopAngleBeamLeV; } set { FConnector.TopAngleBeamLeV = value; } }

		public int WeldTopAngleBeamD
		{
			get
			{
				return WeldTools.WeldSizeToWeldD(FConnector.TopAngleBeamWeldSize);
			}
			set
			{
				FConnector.TopAngleBeamWeldSize = WeldTools.WeldDToWeldSize(value);
			}
		}

		public AngleLocation TopAngleLocation { get { return FConnector.TopAngleLocation; } set { FConnector.TopAngleLocation = value; } }

		public Section TopAngleSection
		{
			get { return FConnector.TopAngleSection; }
			set
			{
				FConnector.TopAngleSection = value;
			}
		}

		public Material TopAngleMaterial
		{
			get { return FConnector.TopAngleMaterial; }
			set { FConnector.TopAngleMaterial = value; }
		}

		public double TopAngleLength
		{
			get { return FConnector.TopAngleLength; }
			set { FConnector.TopAngleLength = value; }
		}

		public bool TopAngleShortSideOnBeam
		{
			get { return FConnector.TopAngleShortSideOnBeam; }
			set { FConnector.TopAngleShortSideOnBeam = value; }
		}

		/// <summary>
		/// Returns the live connector instance, so changes made through it show up in every
		/// property of this joint.
		/// </summary>
		public TStiffenedSeatedConnectorDXF Connector
		{
			get { return FConnector; }
		}
		#endregion
	}

}
