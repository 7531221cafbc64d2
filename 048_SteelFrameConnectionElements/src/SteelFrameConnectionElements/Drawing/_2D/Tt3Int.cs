/*
 * Fills one triangle with colour bands from the values at its corners. Calculate walks the three
 * edges in order, adding for each band the points where its lower and upper values cross the edge,
 * so every band list ends up as the outline of that band's slice of the triangle. Draw then fills
 * each list with its colour. Corners and values are set through the properties before each Draw.
 */
using System;
using System.Collections.Generic;
using General.Core;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using DxfDrawing;


using Vertex = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Drawing._2D
{
	public class Tt3Int : TInt
	{
		readonly double[] FValues = new double[3];
		readonly Vertex[] FVertexes = new Vertex[3];
		/// <summary>
		/// One point list per colour band, cleared and refilled by each Calculate.
		/// </summary>
		readonly List<Vertex>[] FPoints;

		readonly IDxfGraphicsDrawer mDrawer;

		public Tt3Int(IDxfGraphicsDrawer Drawer, RGBColor[] Colors, double GlobalMin, double GlobalMax) : base(Colors, GlobalMin, GlobalMax)
		{
			FPoints = new List<Vertex>[ColorCount];
			for (int i = 0; i < ColorCount; i++)
			{
				FPoints[i] = new List<Vertex>();
			}
			mDrawer = Drawer;
		}

		/// <summary>
		/// Lists with fewer than three points are skipped; a list with more than five points ends
		/// the drawing at once, leaving later bands and the border undrawn.
		/// </summary>
		public void Draw(bool Border)
		{
			Calculate();
			for (int i = 0; i < ColorCount; i++)
			{
				mDrawer.Color(RGBAColor.FromRGBa(Color(i).R ,Color(i).G, Color(i).B, Color(i).A));
				int Count = FPoints[i].Count;
				if (Count > 2)
				{
					if (Count == 3 || Count == 4 || Count == 5)
					{
						mDrawer.Polygon(FPoints[i].ToArray());
					}
					else
					{
						return;
					}
				}
			}
			if (Border)
			{
				mDrawer.Color(RGBAColor.White);
				mDrawer.Polygon(FVertexes);
			}
		}

		public Vertex Vertexe1
		{
			get
			{
				return FVertexes[0];
			}
			set
			{
				FVertexes[0] = value;
			}
		}

		public Vertex Vertexe2
		{
			get
			{
				return FVertexes[1];
			}
			set
			{
				FVertexes[1] = value;
			}
		}

		public Vertex Vertexe3
		{
			get
			{
				return FVertexes[2];
			}
			set
			{
				FVertexes[2] = value;
			}
		}

		public double Value1
		{
			get
			{
				return FValues[0];
			}
			set
			{
				FValues[0] = value;
			}
		}

		public double Value2
		{
			get
			{
				return FValues[1];
			}
			set
			{
				FValues[1] = value;
			}
		}

		public double Value3
		{
			get
			{
				return FValues[2];
			}
			set
			{
				FValues[2] = value;
			}
		}

		private void GetConnectivity(int edge, out int NI, out int NJ)
		{
			switch (edge)
			{
				case 0:
					NI = 0;
					NJ = 1;
					break;
				case 1:
					NI = 1;
					NJ = 2;
					break;
				case 2:
					NI = 2;
					NJ = 0;
					break;
				default:
					NI = 0;
					NJ = 0;
					break;
			}
		}

		private Vertex GetInterpolateVertex(int NI, int NJ, double Value)
		{
			// Equal end values give the far corner, avoiding a division by zero.
			if (FValues[NJ] == FValues[NI])
			{
				return FVertexes[NJ];
			}
			// Fraction along the edge; values outside it clamp to the nearer corner, so crossings
			// never leave the triangle.
			double DDD = (Value - FValues[NI]) / (FValues[NJ] - FValues[NI]);
			if (DDD <= MathEx.ZERO)
			{
				return FVertexes[NI];
			}
			else if (DDD >= 1 - MathEx.ZERO)
			{
				return FVertexes[NJ];
			}
			Vertex Delta = FVertexes[NJ] - FVertexes[NI];
			return FVertexes[NI] + DDD * Delta;
		}

		private void Calculate()
		{
			double Delta;

			for (int Index = 0; Index < ColorCount; Index++)
			{
				FPoints[Index].Clear();
			}
			// Bands are equal slices: range 0 to 10 with 5 colors gives a band width of 2.
			Delta = (GlobalMax - GlobalMin) / ColorCount;
			for (int edge = 0; edge <= 2; edge++)
			{
				int NI, NJ;
				GetConnectivity(edge, out NI, out NJ);
				if (FValues[NI] <= FValues[NJ])
				{
					// Example with values 1 to 5 on this edge: From 0, To 3. Index 0 clamps to the
					// start corner for band 0, indices 1 and 2 give points at 2 and 4 shared by
					// the bands on both sides, and index 3 clamps to the end corner for band 2.
					int From = Math.Max(0, MathEx.Trunc((FValues[NI] - GlobalMin) / Delta));
					int To = Math.Min(ColorCount, MathEx.Trunc((FValues[NJ] - GlobalMin) / Delta) + 1);
					for (int Index = From; Index <= To; Index++)
					{
						double Fixed_Value = Index * Delta + GlobalMin;
						Vertex This_P = GetInterpolateVertex(NI, NJ, Fixed_Value);
						if (Index > From)
						{
							// Skips a point equal to the band's last one, or equal to its first
							// once three points exist, so shared corners are not repeated.
							if (!((FPoints[Index - 1].Count > 0) && !(FPoints[Index - 1][FPoints[Index - 1].Count - 1] != This_P)))
							{
								if (!((FPoints[Index - 1].Count > 2) && !(FPoints[Index - 1][0] != This_P)))
								{
									FPoints[Index - 1].Add(This_P);
								}
							}
						}
						if (Index < To)
						{
							if (!((FPoints[Index].Count > 0) && !(FPoints[Index][FPoints[Index].Count - 1] != This_P)))
							{
								if (!((FPoints[Index].Count > 2) && !(FPoints[Index][0] != This_P)))
								{
									FPoints[Index].Add(This_P);
								}
							}
						}
					}
				}
				else
				{
					// Falling edge: walks the bands from high to low so points are still added in
					// edge order.
					int From = Math.Min(ColorCount, MathEx.Trunc((FValues[NI] - GlobalMin) / Delta) + 1);
					int To = Math.Max(0, MathEx.Trunc((FValues[NJ] - GlobalMin) / Delta));
					for (int Index = From; Index >= To; Index-- )
					{
						double Fixed_Value = Index * Delta + GlobalMin;
						Vertex This_P = GetInterpolateVertex(NI, NJ, Fixed_Value);
						if (Index < From)
						{
							if (!((FPoints[Index].Count > 0) && !(FPoints[Index][FPoints[Index].Count - 1] != This_P)))
							{
								if (!((FPoints[Index].Count > 2) && !(FPoints[Index][0] != This_P)))
								{
									FPoints[Index].Add(This_P);
								}
							}
						}
						if (Index > To)
						{
							if (!((FPoints[Index - 1].Count > 0) && !(FPoints[Index - 1][FPoints[Index - 1].Count - 1] != This_P)))
							{
								if (!((FPoints[Index - 1].Count > 2) && !(FPoints[Index - 1][0] != This_P)))
								{
									FPoints[Index - 1].Add(This_P);
								}
							}
						}
					}
				}
			}
		}
	}
}
