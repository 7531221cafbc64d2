/*
 * Stores a plate's depth, width, thickness and shape as a read-only value.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
	public struct RPlateDimensions 
	{
		#region ... Members ...
			private readonly double FDepth;
			private readonly double FWidth;
			private readonly double FThickness;
			private readonly BasePlateShape FPlateShape;
		#endregion
		
		#region ... Constructors ...
			public RPlateDimensions(double Depth, double Width, double Thickness, BasePlateShape PlateShape)
			{
				FDepth = Depth;
				FWidth = Width;
				FThickness = Thickness;
				FPlateShape = PlateShape;
			}
			
			/// <summary>
			/// Three-argument form for callers without a shape: it sets the same three sizes and
			/// fixes the shape to BasePlateShape.Rectangular.
			/// </summary>
			public RPlateDimensions(double Depth, double Width, double Thickness)
			{
				FDepth = Depth;
				FWidth = Width;
				FThickness = Thickness;
				FPlateShape = BasePlateShape.Rectangular;
			}
		#endregion
		
		#region ... Properties ...
			public double Depth { get { return FDepth; } }
			public double Width { get { return FWidth; } }
			public double Thickness { get { return FThickness; } }
			public BasePlateShape PlateShape { get { return FPlateShape; } }
		#endregion
	}
}
