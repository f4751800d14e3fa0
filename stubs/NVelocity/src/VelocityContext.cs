// Stand-in for NVelocity's NVelocity.VelocityContext: a name/value table for a merge.
using System.Collections;
using NVelocity.Context;

namespace NVelocity
{
	public class VelocityContext : IContext
	{
		private readonly Hashtable _values;

		public VelocityContext()
		{
			_values = new Hashtable();
		}

		public VelocityContext(Hashtable values)
		{
			_values = values ?? new Hashtable();
		}

		public object Put(string key, object value)
		{
			object old = _values[key];
			_values[key] = value;
			return old;
		}

		public object Get(string key)
		{
			return _values[key];
		}

		public bool ContainsKey(object key)
		{
			return _values.ContainsKey(key);
		}
	}
}
