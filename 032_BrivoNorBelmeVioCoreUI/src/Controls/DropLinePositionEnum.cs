using System;

namespace BrivoNor.BelmeVioCore.UI.Controls
{
	/// <summary>
	/// Flag values are powers of two so positions can be combined; All is 7.
	/// </summary>
	[Flags]
	public enum DropLinePositionEnum
	{
		/// <summary>
		/// Keine Markierung
		/// </summary>
		None = 0,

		/// <summary>
		/// Markierung auf dem Node
		/// </summary>
		OnNode = 1,

		/// <summary>
		/// Markierung über dem Node
		/// </summary>
		AboveNode = 2,

		/// <summary>
		/// Markierung unter dem Node
		/// </summary>
		BelowNode = 4,

		/// <summary>
		/// Alle Markierungen
		/// </summary>
		All = OnNode | AboveNode | BelowNode,
	}
}
