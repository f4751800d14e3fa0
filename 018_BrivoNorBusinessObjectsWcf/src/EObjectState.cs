using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsWcf {
	/// <summary>
	/// EObjectState definiert, ob das Objekt gespeichert, neu oder geändert ist
	/// </summary>
	/// <remarks>
	/// <para>
	/// Dieser State wird lediglich intern genutzt.
	/// In der Applikation sollte auf die Bool'schen Methoden
	/// zurückgegriffen werden.
	/// </para>
	/// </remarks>
	[DataContract(Name="E2", Namespace="F")]
	public enum EObjectState {
		/// <summary>
		/// The short wire values N, C and S are part of the data contract. Changing them breaks
		/// data exchanged with the other side.
		/// </summary>
		[EnumMember(Value="N")]
		New,
		[EnumMember(Value="C")]
		Changed,
		[EnumMember(Value="S")]
		Saved
	}
}
