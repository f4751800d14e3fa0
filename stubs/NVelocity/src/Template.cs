// Stand-in for NVelocity's NVelocity.Template: a parsed template that merges with a context.
using System.IO;
using NVelocity.Context;
using NVelocity.Engine;

namespace NVelocity
{
	public class Template
	{
		private Node _root;

		public Template()
		{
		}

		internal Template(string name, string text)
		{
			Name = name;
			_root = Parser.Parse(text);
		}

		public string Name { get; set; }

		public void Merge(IContext context, TextWriter writer)
		{
			_root.Render(new Scope(context), writer);
		}
	}
}
