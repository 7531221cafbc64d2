/*
 * Collects the values for one DXF dimension and emits it. These are a start point, a command id,
 * offsets at both ends, the text pieces and a style. Callers set the texts and style first, then
 * call one of the DrawInX, DrawInY or DrawIn overloads, all of which go through Draw. Overloads
 * without a callback pass null, location 0 and the variable code -1. Because this is a mutable
 * struct, setting Style or the texts on a copy leaves the original unchanged.
 */
using System;
using DxfDrawing;
using ConnectionDesignFramework.Framework;
using General.Core;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
	/// <summary>
	/// Used to simplify dimension calls.
	/// </summary>
	public struct RDimensionValues
	{
		private readonly IDxf mDxf;
		private readonly Int32 FId;
		private readonly Double FStartX;
		private readonly Double FStartY;
		private Double FStartOffset;
		private Double FEndOffset;
		private String FPreText;
		private String FPosText;
		private String FText;
		private DxfDrawing.EDimStyles FStyle;

		/// <summary>
		/// The dimension runs from the start point to (DistanceX, DistanceY) relative to it. The
		/// start offset is set before the first vertex and the end offset before the second.
		/// </summary>
		private void Draw(Double DistanceX, Double DistanceY, Double Size, TOnDxfVariable OnDxfVariable, Int32 Location, Int32 VarName)
		{
			// PushAll/PopAll restores the translation and the dimension size, style and command id
			// after this dimension.
			mDxf.PushAll();

			mDxf.Translate(FStartX, FStartY);
			mDxf.DimSize(Size);
			mDxf.DimStyle(FStyle);
			mDxf.CommandId(FId);

			mDxf.Begin(EElement.Dim);
			mDxf.cdxfLaunchVariables(OnDxfVariable, Location, VarName, FText, FPreText, FPosText);
			mDxf.DimOffset(FStartOffset);
			mDxf.Vertex(0, 0);
			mDxf.DimOffset(FEndOffset);
			mDxf.Vertex(DistanceX, DistanceY);
			mDxf.End();

			mDxf.PopAll();
		}

		public RDimensionValues(IDxf Dxf, Int32 Id, Double StartX, Double StartY)
		{
			mDxf = Dxf;
			FId = Id;
			FStartX = StartX;
			FStartY = StartY;
			FStartOffset = 0;
			FEndOffset = 0;
			FText = string.Empty;
			FPreText = string.Empty;
			FPosText = string.Empty;
			// TextNormal is the default style unless the other constructor or Style overrides it.
			FStyle = EDimStyles.TextNormal;
		}
		/// <summary>
		/// The dimension starts at the origin with the default TextNormal style.
		/// </summary>
		public RDimensionValues(IDxf Dxf, Int32 Id) : this(Dxf, Id, 0, 0)
		{
		}
		public RDimensionValues(IDxf Dxf, Int32 Id, Double StartX, Double StartY, EDimStyles Style) : this(Dxf, Id, StartX, StartY)
		{
			FStyle = Style;
		}
		public Double StartOffset
		{
			get { return FStartOffset; }
			set { FStartOffset = value; }
		}
		public Double EndOffset
		{
			get { return FEndOffset; }
			set { FEndOffset = value; }
		}
		public String Text
		{
			get { return FText; }
			set { FText = value; }
		}
		public String PreText
		{
			get { return FPreText; }
			set { FPreText = value; }
		}
		public String PosText
		{
			get { return FPosText; }
			set { FPosText = value; }
		}
		public EDimStyles Style
		{
			get { return FStyle;}
			set { FStyle = value; }
		}

		public void DrawInX(Double Distance, Double Size)
		{
			// No variable callback is attached, and the variable code -1 is passed.
			TOnDxfVariable LOnDxfVariable = null;
			DrawInX(Distance, Size, LOnDxfVariable, 0, -1);
		}
		public void DrawInX(Double Distance, Double Size, TOnDxfVariable OnDxfVariable, Int32 Location, Int32 VarName)
		{
			Draw(Distance, 0, Size, OnDxfVariable, Location, VarName);
		}
		public void DrawInY(Double Distance, Double Size)
		{
			TOnDxfVariable LOnDxfVariable = null;
			DrawInY(Distance, Size, LOnDxfVariable, 0, -1);
		}
		public void DrawInY(Double Distance, Double Size, TOnDxfVariable OnDxfVariable, Int32 Location, Int32 VarName)
		{
			Draw(0, Distance, Size, OnDxfVariable, Location, VarName);
		}
		public void DrawInY(Double Distance, Double Size, TOnDxfVariable OnDxfVariable)
		{
			DrawInY(Distance, Size, OnDxfVariable, 0, -1);
		}
		public void DrawIn(Double DistanceX, Double DistanceY, Double Size)
		{
			Draw(DistanceX, DistanceY, Size, null, 0, -1);
		}
		public void DrawIn(Double DistanceX, Double DistanceY, Double Size, TOnDxfVariable OnDxfVariable, Int32 Location, Int32 VarName)
		{
			Draw(DistanceX, DistanceY, Size, OnDxfVariable, Location, VarName);
		}

		#region SECTION DIMENSION
		/// <summary>
		/// PosText becomes "=" followed by the value formatted as a length by ToSmartStringDXF.
		/// </summary>
		public void AssignTextForSectionDimension(String PreText, Double ResultValue)
		{
			FPreText = PreText;
			FPosText = string.Format("={0}", ResultValue.ToSmartStringDXF(DataType.Length));
		}

		/// <summary>
		/// The count is formatted as a prefix with a trailing "x", so 3 gives "3x".
		/// </summary>
		public void AssignTextForSectionDimension(Int32 PreTextValue, Double ResultValue)
		{
			AssignTextForSectionDimension(string.Format("{0}x",PreTextValue), ResultValue);
		}
		#endregion
	}
}
