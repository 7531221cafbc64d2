using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public struct RSectionDXFData 
	{
		#region ... Members ...
			private readonly double FBfTop;
			private readonly double FBfBot;
			private readonly double FDepth;
			private readonly double FTw;
			private readonly double FTfTop;
			private readonly double FTfBot;
			private readonly SectionShapes FShape;
		#endregion
		
		#region ... Properties ...
			public double Depth { get { return FDepth; } }
			public double Tw { get { return FTw; } }
			/// <summary>
			/// Tf and Bf return the top flange values, so for an unequal section from the
			/// six-argument constructor they ignore the bottom flange.
			/// </summary>
			public double Tf { get { return FTfTop; } }
			public double Bf { get { return FBfTop; } }
			
			public double TfTop { get { return FTfTop; } }
			public double BfTop { get { return FBfTop; } }
			public double TfBot { get { return FTfBot; } }
			public double BfBot { get { return FBfBot; } }
			
			public SectionShapes Shape { get { return FShape; } }
		#endregion
		
		#region ... Constructors ...
			public RSectionDXFData(double Bf, double Depth, double Tw, double Tf, SectionShapes Shape)
			{
				FBfTop = Bf;
				FBfBot = Bf;
				FDepth = Depth;
				FTw = Tw;
				FTfBot = Tf;
				FTfTop = Tf;
				FShape = Shape;
			}
			
			/// <summary>
			/// The argument order differs from the five-argument form: flange widths first, then
			/// flange thicknesses, web thickness, and depth last. The shape is fixed to
			/// SectionShapes.I.
			/// </summary>
			public RSectionDXFData(double BfTop, double BfBot, double TfTop, double TfBot, double Tw, double Depth)
			{
				FBfTop = BfTop;
				FBfBot = BfBot;
				FDepth = Depth;
				FTw = Tw;
				FTfBot = TfBot;
				FTfTop = TfTop;
				FShape = SectionShapes.I;
			}
			
			public RSectionDXFData(double Depth, SectionShapes Shape)
			{
				FBfTop = 0.0;
				FBfBot = 0.0;
				FDepth = Depth;
				FTw = 0.0;
				FTfBot = 0.0;
				FTfTop = 0.0;
				FShape = Shape;
			}
		#endregion
		
	}
}
