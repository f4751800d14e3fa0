/*
 * Renders NVelocity templates through one engine and one variable context held per instance. The
 * constructor initializes the engine with logging sent to the null log system, SetContextVariable
 * fills the context, and each Generate method merges either a named template loaded by the engine
 * or inline template text. Variables must be set before generating, because every render reads the
 * context as it stands then.
 */
#region Using

using System;
using System.IO;
using NVelocity;
using NVelocity.Context;
using NVelocity.App;
using NVelocity.Runtime.Log;

#endregion

namespace NVelocity.Generator
{
	public class SourceGenerator
	{
		private VelocityContext _velocityContext;
		private VelocityEngine _velocityEngine;
		private string _template = "";

		#region Properties

		
		public string OutputPath
		{
			get { return _outputPath;  }
			set { _outputPath = value; }
		}
		private string _outputPath = "";

		#endregion
		
		#region Constructors and Destructors
		
		public SourceGenerator()
		{
			_velocityEngine = new VelocityEngine();
			_velocityEngine.SetProperty(
				"runtime.log.logsystem.class",
				"NVelocity.Runtime.Log.NullLogSystem");
			_velocityEngine.Init();
			
			_velocityContext = new VelocityContext();
		}
		
		public SourceGenerator(string template) : this()
		{
			_template = template;
		}
		
		#endregion
		
		#region Public Methods

		public void SetContextVariable(string name, Object value)
		{
			_velocityContext.Put(name, value);
		}

		#endregion
		
		#region Properties


		public string Template 
		{ 
			get { return _template;  }
			set { _template = value; }
		}

		#endregion

		#region Protected Methods

		protected virtual void generate(TextWriter textWriter)
		{
			Template  template = new Template();
			// GetTemplate resolves _template as a template name through the engine's resource
			// loading, so Template holds a name rather than template text.
			template = _velocityEngine.GetTemplate(_template);
			template.Merge(_velocityContext, textWriter);
		}
		
		#endregion
		
		#region Public Methods
	
		public virtual string GenerateAsString(string templateData)
		{
			StringWriter outputWriter = new StringWriter();
			StringReader templateReader = new StringReader(templateData);
			
			// Here templateData is parsed as the template itself, so no name lookup happens.
			_velocityEngine.Evaluate(
				_velocityContext, outputWriter, "", templateReader);
			return outputWriter.ToString();
		}

		public virtual string GenerateAsString()
		{
			StringWriter outputWriter = new StringWriter();
			generate(outputWriter);
			return outputWriter.ToString();
		}

		public virtual void GenerateAsFile(string fileName)
		{
			// File.CreateText overwrites an existing file; the writer is closed whether or not
			// rendering succeeds.
			using (StreamWriter outputWriter = File.CreateText(fileName))
			{
				// The whole output is rendered into memory first, then written in one call.
				outputWriter.Write(GenerateAsString());
			}
		}

		#endregion
	}
}
