namespace ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg
{
	/// <summary>
	/// two-temp-platform or one single-platform
	/// </summary>
	public enum CurvePosition{All, A, B, One, Two, undefined}
	
	/// <summary>
	/// tell the KurvenAlg the datas curve-type
	/// </summary>
	public enum CurveType{Force, Velocity, Power, Distance, Angle}
}
