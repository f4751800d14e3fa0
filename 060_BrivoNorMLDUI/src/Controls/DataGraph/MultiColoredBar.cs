/*
 * Draws a ZedGraph bar chart in which each bar gets its own fill colour from a
 * MultiColoredRollingPointPairList, and carries that list through custom serialization.
 */
using System.Runtime.Serialization;
using System.Security.Permissions;
using System;
using ZedGraph;
using System.Drawing;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
	[Serializable]
	public class MultiColoredBar : Bar
	{
		private MultiColoredRollingPointPairList _multiColoredRollingPointPairList = null;

		public MultiColoredBar(MultiColoredRollingPointPairList multiColoredRollingPointPairList)
		{
			this._multiColoredRollingPointPairList = multiColoredRollingPointPairList;
		}

		protected override void DrawSingleBar(Graphics g, GraphPane pane, CurveItem curve, int index, int pos, Axis baseAxis, Axis valueAxis, float barWidth, float scaleFactor)
		{
			// The bar's single Fill is recoloured from Colors at the point index just before base
			// drawing. Colors must therefore have an entry for every index drawn, and after
			// drawing the Fill keeps the last bar's colour.
			base.Fill.Color = this._multiColoredRollingPointPairList.Colors[index];
			base.DrawSingleBar(g, pane, curve, index, pos, baseAxis, valueAxis, barWidth, scaleFactor);
		}

		#region Serialization handling

		/// <summary>
		/// Constructor for deserializing the object
		/// </summary>
		protected MultiColoredBar(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._multiColoredRollingPointPairList = (MultiColoredRollingPointPairList)info.GetValue("_multiColoredRollingPointPairList", typeof(MultiColoredRollingPointPairList));
		}

		/// <summary>
		/// Populates a <see cref="SerializationInfo"/> instance for serialization
		/// </summary>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// This key must match the one read back in the deserialization constructor, or the
			// list cannot be restored.
			info.AddValue("_multiColoredRollingPointPairList", this._multiColoredRollingPointPairList);
		}

		#endregion
	}
}
