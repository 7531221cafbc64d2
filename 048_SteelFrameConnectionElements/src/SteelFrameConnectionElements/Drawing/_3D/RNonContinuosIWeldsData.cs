/*
 * Carries seven values as a read-only struct: D, Bf, Tf, K1, T, Tw and an integer Shape. Each
 * property returns exactly what the constructor received.
 */
using MathExtensions.XYZ;
namespace SteelFrameConnectionElements.Drawing._3D
{
	public struct RNonContinuosIWeldsData 
	{
		#region ... Members ...
			private readonly double FD;
			private readonly double FBf;
			private readonly double FTf;
			private readonly double FK1;
			private readonly int FShape;
			
			private readonly double FT;
			private readonly double FTw;
		#endregion
		
		#region ... Constructor ...
			/// <summary>
			/// Shape is passed last as a plain int rather than an enum, so no range is enforced.
			/// Note that T comes before Tw in the argument list.
			/// </summary>
			public RNonContinuosIWeldsData(double D, double Bf, double Tf, double K1, double T, double Tw, int Shape)
			{
				this.FD = D;
				this.FBf = Bf;
				this.FTf = Tf;
				this.FK1 = K1;
				this.FT = T;
				this.FTw = Tw;
				this.FShape = Shape;
			}
		#endregion
		
		#region ... Properties ...
			public double D {
				get { return this.FD; }
			}
			
			public double Bf {
				get { return this.FBf; }
			}
			
			public double Tf {
				get { return this.FTf; }
			}
			
			public double K1 {
				get { return this.FK1; }
			}
			
			public int Shape {
				get { return this.FShape; }
			}
		
			public double T { 
				get { return this.FT; }
			}

			public double Tw {
				get { return this.FTw; }
			}

		#endregion
		
	}
}
