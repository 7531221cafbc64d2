/*
 * Stores I-section sizes with separate top and bottom flange values. The shorter constructors
 * chain into the full one and derive the missing values from the ones given.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
	public struct RSectionIDimensions 
	{
		#region ... Members ...
			private readonly double Fd;
			private readonly double Ftw;
			private readonly double Fk1;
			private readonly double Fbftop;
			private readonly double Ftftop;
			private readonly double Fktop;
			private readonly double Fbfbot;
			private readonly double Ftfbot;
			private readonly double Fkbot;
			
		#endregion
		
		#region ... Properties ...
			public double d { get { return Fd; } }
			public double tw { get { return Ftw; } }
			public double bftop { get { return Fbftop; }}
			public double tftop { get { return Ftftop; }}	
			public double bfbot { get { return Fbfbot; }}
			public double tfbot { get { return Ftfbot; }}	
			public double ktop { get { return Fktop; }}
			public double kbot { get { return Fkbot; }}	
			public double k1 { get { return this.Fk1; }}  
		#endregion
		
		#region ... Constructor ...
			public RSectionIDimensions(double d, double tw, double k1, double bftop, double tftop, double ktop, double bfbot, double tfbot, double kbot)
			{
				Fd = d;
				Ftw = tw;
				Fk1 = k1;
				Fbftop = bftop;
				Ftftop = tftop;
				Fktop = ktop;
				
				Fbfbot = bfbot;
				Ftfbot = tfbot;
				Fkbot = kbot;
			}
			
			/// <summary>
			/// Symmetric form: the single bf, tf and k are used for both the top and the bottom
			/// flange.
			/// </summary>
			public RSectionIDimensions(double d, double tw, double k1, double bf, double tf, double k)
				: this(d, tw, k1, bf, tf, k, bf, tf, k)
			{}
		
			/// <summary>
			/// Minimal form: k1 becomes tw / 2 and k becomes tf. For example, d 300, tw 8, bf 150
			/// and tf 12 give k1 4 and ktop = kbot = 12.
			/// </summary>
			public RSectionIDimensions(double d, double tw, double bf, double tf)
				: this(d, tw, tw / 2.0, bf, tf, tf)
			{}
		#endregion
	}
}
