/*
 * Draws a stiffened seated connection into a DXF in two passes per view. First each public view
 * method draws the seat angle through the base class with FStiffenerDrawing false. Then it sets
 * the flag and calls the base view again. While the flag is true, each overridden plate, side and
 * dimension hook forwards to FConnector, and location and eccentricity change to suit the
 * stiffener. FConnector is built in InitialiceDxf from StiffenerType, so that call has to come
 * before any stiffener pass.
 */
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.StiffenedSeatedConnector;

namespace SteelFrameConnectionElements.Connector
{
	public class TStiffenedSeatedConnectorDXF : TStiffenedSeatedConnector
	{
		/// <summary>
		/// Holds the stiffener drawer for the current StiffenerType. It stays null until
		/// InitialiceDxf runs, and keeps its earlier value if StiffenerType matches none of the
		/// three cases.
		/// </summary>
		private TStiffenedSeatedConnectorBaseDxf FConnector;

		/// <summary>
		/// State shared by every hook override: false routes to the base angle drawing, true routes
		/// to FConnector. It stays true after a view until the next helper resets it.
		/// </summary>
		private bool FStiffenerDrawing = false;

		#region private methods
		private void CreateConnector(IDxf Dxf)
		{
			switch (StiffenerType)
			{
				case StiffenerTypes.Angle:
					FConnector = new TStiffenedSeatedAngleConnectorDxf(Dxf, this);
					break;
				case StiffenerTypes.Tee:
					FConnector = new TStiffenedSeatedTeeConnectorDxf(Dxf, this);
					break;
				case StiffenerTypes.Plate:
					FConnector = new TStiffenedSeatedPlateConnectorDxf(Dxf, this);
					break;
			}
		}

		private bool IsStiffenerTee()
		{
			return StiffenerType == StiffenerTypes.Tee;
		}

		private void DrawHelperAngleTopView(IDxf Dxf)
		{
			FStiffenerDrawing = false;
			DrawAngleTopView(Dxf);
		}
		
		private void DrawHelperAngleLateralView(IDxf Dxf)
		{
			FStiffenerDrawing = false;
			DrawAngleLateralView(Dxf);
		}
		
		private void DrawHelperAngleFrontView(IDxf Dxf)
		{
			FStiffenerDrawing = false;
			DrawAngleFrontView(Dxf);
		}
		
		private void DrawStiffenerTopView(IDxf Dxf)
		{
			FStiffenerDrawing = true;
			// The stiffener pass always draws both the support side and the beam side, whatever
			// flags the caller passed to DrawDxfTopView.
			base.DrawDxfTopView(Dxf, true, true);
		}
		
		private void DrawStiffenerLateralView(IDxf Dxf)
		{
			FStiffenerDrawing = true;
			
			Dxf.PushMatrix();
			// Moves the stiffener down by half of BeamSectionD + StiffenerConnectorTotalLength. It
			// moves by half the seat plate thickness more when the support is bolted or the
			// stiffener is not a tee. With 12, 8 and a seat plate of 1, that gives -10, then
			// -10.5.
			Dxf.Translate(0, -(BeamSectionD + StiffenerConnectorTotalLength) / 2);
			if (IsSupportPlateBolted() || !IsStiffenerTee())
			{
				Dxf.Translate(0, -SeatPlateThickness / 2);
			}
			base.DrawDxfLateralView(Dxf);
			Dxf.PopMatrix();
		}

		private void DrawStiffenerFrontView(IDxf Dxf)
		{
			FStiffenerDrawing = true;
			
			Dxf.PushMatrix();
			Dxf.Translate(0, -(BeamSectionD + StiffenerConnectorTotalLength) / 2);
			if (IsSupportPlateBolted() || !IsStiffenerTee())
			{
				Dxf.Translate(0, -SeatPlateThickness / 2);
			}
			base.DrawDxfFrontView(Dxf);
			Dxf.PopMatrix();
		}
		#endregion
		
		public TStiffenedSeatedConnectorDXF(Plates.TGenericPlate BeamPlate, Plates.TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
		{
		}

		#region Overrides of TGenericSteelFrameConnectorDXF

		public override void InitialiceDxf(IDxf Dxf)
		{
			base.InitialiceDxf(Dxf);
			// FConnector is created only here, so each stiffener pass depends on this call.
			CreateConnector(Dxf);
		}

		public override void FinaliceDxf()
		{
			base.FinaliceDxf();
		}
		#endregion

		#region Overrides of TStiffenedSeatedConnector

		public override int GetConnectorLocation()
		{
			// The stiffener pass reports location 4 instead of the base location.
			if (FStiffenerDrawing)
			{
				return 4;
			}
			else
			{
				return base.GetConnectorLocation();
			}
		}

		protected override void DrawDxfFrontBeamSide(IDxf Dxf)
		{
			if (FStiffenerDrawing)
			{
				FConnector.DrawDxfFrontBeamSide();
			}
			else
			{
				base.DrawDxfFrontBeamSide(Dxf);
			}
		}

		protected override void DrawDxfFrontDimension(IDxf Dxf)
		{
			if (FStiffenerDrawing)
			{
				FConnector.DrawDxfFrontDimension();
			}
			else
			{
				base.DrawDxfFrontDimension(Dxf);
			}
		}

		protected override void DrawDxfFrontPlate(IDxf Dxf)
		{
			if (FStiffenerDrawing)
			{
				FConnector.DrawDxfFrontPlate();
			}
			else
			{
				base.DrawDxfFrontPlate(Dxf);
			}
		}

		protected override void DrawDxfFrontSupportSide(IDxf Dxf)
		{
			if (FStiffenerDrawing)
			{
				FConnector.DrawDxfFrontSupportSide();
			}
			else
			{
				base.DrawDxfFrontSupportSide(Dxf);
			}
		}

		protected override void DrawDxfLateralBeamSide(IDxf Dxf)
		{
			if (FStiffenerDrawing)
			{
				FConnector.DrawDxfLateralBeamSide();
			}
			else
			{
				base.DrawDxfLateralBeamSide(Dxf);
			}
		}

		protected override void DrawDxfLateralDimension(IDxf Dxf)
		{
			if (FStiffenerDrawing)
			{
				FConnector.DrawDxfLateralDimension();
			}
			else
			{
				base.DrawDxfLateralDimension(Dxf);
			}
		}

		protected override void DrawDxfLateralPlate(IDxf Dxf)
		{
			if (FStiffenerDrawing)
			{
				FConnector.DrawDxfLateralPlate();
			}
			else
			{
				base.DrawDxfLateralPlate(Dxf);
			}
		}

		protected override void DrawDxfLateralSupportSide(IDxf Dxf)
		{
			if (FStiffenerDrawing)
			{
				FConnector.DrawDxfLateralSupportSide();
			}
			else
			{
				base.DrawDxfLateralSupportSide(Dxf);
			}
		}

		protected override void DrawDxfTopBeamSide(IDxf Dxf)
		{
			if (FStiffenerDrawing)
			{
				FConnector.DrawDxfTopBeamSide();
			}
			else
			{
				base.DrawDxfTopBeamSide(Dxf);
			}
		}

		protected override void DrawDxfTopDimension(IDxf Dxf)
		{
			if (FStiffenerDrawing)
			{
				FConnector.DrawDxfTopDimension();
			}
			else
			{
				base.DrawDxfTopDimension(Dxf);
			}
		}

		protected override void DrawDxfTopPlate(IDxf Dxf)
		{
			if (FStiffenerDrawing)
			{
				FConnector.DrawDxfTopPlate();
			}
			else
			{
				base.DrawDxfTopPlate(Dxf);
			}
		}

		protected override void DrawDxfTopSupportSide(IDxf Dxf)
		{
			if (FStiffenerDrawing)
			{
				FConnector.DrawDxfTopSupportSide();
			}
			else
			{
				base.DrawDxfTopSupportSide(Dxf);
			}
		}

		protected override double GeConnectorVerticalEccentricity()
		{
			// The stiffener pass gets no vertical eccentricity; the translations in the stiffener
			// view helpers place it instead.
			if (FStiffenerDrawing)
			{
				return 0;
			}
			else
			{
				return base.GeConnectorVerticalEccentricity();
			}
		}

		public override void DrawDxfTopView(IDxf Dxf, bool IncludeSupportSide, bool IncludeBeamSide)
		{
			// Order matters: the angle helper clears any flag left from an earlier stiffener pass
			// before the base draws the angle.
			DrawHelperAngleTopView(Dxf);
			DrawStiffenerTopView(Dxf);
		}

		public override void DrawDxfLateralView(IDxf Dxf)
		{
			DrawHelperAngleLateralView(Dxf);
			DrawStiffenerLateralView(Dxf);
		}

		public override void DrawDxfFrontView(IDxf Dxf)
		{
			DrawHelperAngleFrontView(Dxf);
			DrawStiffenerFrontView(Dxf);
		}

		protected override void GetDxfEccentricityTopView(out double X, out double Y)
		{
			// An angle pass with a top-located angle is placed at X 0, Y 0 here, and at Y
			// -HorizontalEccentricity in the lateral and front views. Every other case uses the
			// base offsets.
			if (FStiffenerDrawing || !AngleIsTopLocated)
			{
				base.GetDxfEccentricityTopView(out X, out Y);
			}
			else
			{
				X = 0;
				Y = 0;
			}
		}

		protected override void GetDxfEccentricityLateralView(out double X, out double Y)
		{
			if (FStiffenerDrawing || !AngleIsTopLocated)
			{
				base.GetDxfEccentricityLateralView(out X, out Y);
			}
			else
			{
				X = 0;
				Y = -HorizontalEccentricity;
			}
		}

		protected override void GetDxfEccentricityFrontView(out double X, out double Y)
		{
			if (FStiffenerDrawing || !AngleIsTopLocated)
			{
				base.GetDxfEccentricityFrontView(out X, out Y);
			}
			else
			{
				X = 0;
				Y = -HorizontalEccentricity;
			}
		}
		#endregion
	}
}
