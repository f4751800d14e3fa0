/*
 * Keeps a ZedGraph rolling point list of fixed capacity alongside a parallel list of colors, one
 * for each point, matched by position. The single-point Add trims the oldest colors whenever there
 * are more colors than points. Clear empties both lists. Serialization writes and reads the colors
 * under the "colors" key, next to the base data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Drawing;
using ZedGraph;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
    [Serializable]
    public class MultiColoredRollingPointPairList: RollingPointPairList
    {

        #region Private fields
        private List<Color> _colors = new List<Color>();

        #endregion

        #region Constructors / Deconstructors

        public MultiColoredRollingPointPairList(int capacity)
            : base(capacity)
        {
        }

        public MultiColoredRollingPointPairList(int capacity, bool preLoad)
            :base(capacity,preLoad)
        {
        }

        public MultiColoredRollingPointPairList(IPointList rhs)
            :base(rhs)
        {
        }
        #endregion

        public List<Color> Colors
        {
            get { return _colors; }
            set { _colors = value; }
        }

        public void Add(Color color, double x, double y)
        {
            _colors.Add(color);
            Add(new PointPair(x, y));
            // Once the rolling buffer is full, adding a point drops its oldest point and Count
            // stops growing. For example, with capacity 3 and three points, a fourth color gives
            // four colors against three points, so the first color is removed.
            while (_colors.Count > Count)
            {
                _colors.RemoveAt(0);
            }
        }

        public void Add(Color[] colors, double[] x, double[] y)
        {
            // This check runs before anything is added, so a length mismatch leaves both lists
            // unchanged.
            if (colors.Length != x.Length || x.Length != y.Length)
            {
                throw new Exception("Colors lenght and Points-lengt are not equal!");
            }

            _colors.AddRange(colors);
            Add(x, y);
        }

        public void Clear()
        {
            base.Clear();
            Colors.Clear();
        }

          

		protected MultiColoredRollingPointPairList( SerializationInfo info , StreamingContext context )
            : base(info,context)
		{
			_colors = (List<Color>)info.GetValue("colors", typeof(List<Color>));
		}

		/// <summary>
		/// Populates a <see cref="SerializationInfo"/> with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination (see <see cref="StreamingContext"/>) for this serialization.</param>
		[SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("colors", _colors);
        }


    }
}
