// Stand-in for NVelocity's NVelocity.App.VelocityEngine: SetProperty, Init, GetTemplate (a file
// under "file.resource.loader.path", default the current folder) and Evaluate.
using System.Collections;
using System.IO;
using NVelocity.Context;
using NVelocity.Engine;

namespace NVelocity.App
{
	public class VelocityEngine
	{
		private readonly Hashtable _properties = new Hashtable();

		/// <summary>
		/// Init is empty here, while the real engine's Init sets up its runtime from the properties
		/// set before it.
		/// </summary>
		public void SetProperty(string key, object value)
		{
			_properties[key] = value;
		}

		public void Init()
		{
		}

		public Template GetTemplate(string name)
		{
			string folder = _properties["file.resource.loader.path"] as string;
			string path = string.IsNullOrEmpty(folder) ? name : Path.Combine(folder, name);
			return new Template(name, File.ReadAllText(path));
		}

		public bool Evaluate(IContext context, TextWriter writer, string logTag, string template)
		{
			Parser.Parse(template).Render(new Scope(context), writer);
			return true;
		}

		public bool Evaluate(IContext context, TextWriter writer, string logTag, TextReader reader)
		{
			return Evaluate(context, writer, logTag, reader.ReadToEnd());
		}
	}
}
