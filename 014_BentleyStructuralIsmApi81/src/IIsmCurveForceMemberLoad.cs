namespace Bentley.Structural.Ism.Api_8_1
{
	/// <summary>
	/// Force and moment given as values 0 and 1 along Location.
	/// </summary>
	public interface IIsmCurveForceMemberLoad : IIsmForceMemberLoad, IIsmMemberLoad, IIsmLoad, IIsmSubObject, IIsmObject, IIsmPropertyHolder
	{
		IIsmPoint3D Force0 { get; set; }

		IIsmPoint3D Force1 { get; set; }

		IIsmPoint3D Moment0 { get; set; }

		IIsmPoint3D Moment1 { get; set; }

		IIsmCurve3D Location { get; set; }

		/// <summary>
		/// Takes one force and one moment, in contrast to the separate 0 and 1 values.
		/// </summary>
		void SetUniformForceAndMoment(IIsmPoint3D force, IIsmPoint3D moment);

		bool IsUniformForceAndMoment();
	}
}
