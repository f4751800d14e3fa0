using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsWcf {
	/// <summary>
	/// EDeleteState definiert, ob ein Objekt als geloescht zu betrachten ist
	/// </summary>
	[DataContract(Name="E1", Namespace="F")]
	public enum EDeleteState {
		/// <summary>
		/// The short value is the one sent over the wire. Renaming it changes the contract.
		/// </summary>
		[EnumMember(Value="A")]
		Active,
		[EnumMember(Value="D")]
		Deleted
	}
}
