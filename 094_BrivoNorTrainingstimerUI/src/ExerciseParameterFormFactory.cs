/*
 * Loads an exercise-choice loader for every category from that category's plug-in assembly, then
 * hands dialog, show and form requests for a subcategory to the loader of its category. Initialize
 * must run before any request method, because getLoader throws while a category still has no
 * loader. The single instance is created on the first read of Instance. Requests find their loader
 * through the subcategory's CategoryObj, so they only succeed when that object carries the loader
 * that Initialize set. GetForm for a whole category wraps the category in a temporary subcategory,
 * so the same lookup path applies.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.UI
{
	/// <summary>
	/// Factory der Übungsauswahl: lädt je Kategorie den ExerciseParameterFormLoader aus dem Plug-in
	/// (wie TrainingModuleFormFactory den TrainingModuleFormLoader).
	/// </summary>
	public class ExerciseParameterFormFactory
	{
		private static ExerciseParameterFormFactory _instance = null;

		private ExerciseParameterFormFactory()
		{
		}

		public static ExerciseParameterFormFactory Instance
		{
			get
			{
				if (_instance == null) _instance = new ExerciseParameterFormFactory();
				return _instance;
			}
		}

		/// <summary>
		/// Sets each category's ExerciseParameterFormLoader from its plug-in assembly. Plug-ins
		/// without an exercise choice have no such type; their categories keep null.
		/// </summary>
		public void Initialize()
		{
			foreach (CategoryEntity categoryEntity in BusinessObjects.DAC.CategoryDAC.Instance.FindAll())
			{
				// The plug-in is looked for next to the executing assembly: an AssemblyName "Foo"
				// becomes "<dir>\Foo.dll", and a name that already ends in ".dll" (any case) gets
				// no second suffix. A missing file throws and ends the loop, so the categories
				// after it get no loader.
				string dllName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + categoryEntity.AssemblyName;
				if (!dllName.ToLower().EndsWith(".dll")) dllName += ".dll";
				if (!File.Exists(dllName)) throw new Exception("Can't find assembly '" + dllName + "'");
				Assembly assembly = Assembly.LoadFile(dllName);

				string typeNamespace = categoryEntity.AssemblyName;
				// The namespace is the assembly name without ".dll": "Foo.dll" becomes "Foo", so
				// the type looked up is "Foo.ExerciseParameterFormLoader". The Length > 4 check
				// keeps a bare ".dll" from being cut to an empty string.
				if (typeNamespace.ToLower().EndsWith(".dll") && (typeNamespace.Length > 4))
					typeNamespace = typeNamespace.Remove(typeNamespace.Length - 4);
				Type type = assembly.GetType(typeNamespace + ".ExerciseParameterFormLoader");
				if (type != null)
					categoryEntity.ExerciseParameterFormLoader = Activator.CreateInstance(type, true) as IExerciseParameterFormLoader;
			}
		}

		/// <summary>
		/// This is the guard shared by ShowDialog, Show and GetForm. A null subcategory throws
		/// ArgumentNullException, and a missing category or a category without a loader throws an
		/// exception with a German message.
		/// </summary>
		private IExerciseParameterFormLoader getLoader(SubCategoryEntity subCategoryEntity)
		{
			if (subCategoryEntity == null) throw new ArgumentNullException("subCategoryEntity");
			if (subCategoryEntity.CategoryObj == null) throw new Exception("Keine Kategorie ausgewählt!");
			IExerciseParameterFormLoader loader = subCategoryEntity.CategoryObj.ExerciseParameterFormLoader as IExerciseParameterFormLoader;
			if (loader == null) throw new Exception("Für die Kategorie '" + subCategoryEntity.CategoryObj.Name + "' gibt es keine Übungsauswahl.");
			return loader;
		}

		public DialogResult ShowDialog(SubCategoryEntity subCategoryEntity)
		{
			return getLoader(subCategoryEntity).ShowDialog(subCategoryEntity);
		}

		public void Show(SubCategoryEntity subCategoryEntity)
		{
			getLoader(subCategoryEntity).Show(subCategoryEntity);
		}

		/// <summary>Die Übungsauswahl der ganzen Kategorie (die Loader lesen von der Unterkategorie nur ihre Kategorie).</summary>
		public ChooseExerciseParameterBaseForm GetForm(CategoryEntity categoryEntity)
		{
			SubCategoryEntity subCategoryEntity = new SubCategoryEntity();
			subCategoryEntity.CategoryObj = categoryEntity;
			return GetForm(subCategoryEntity);
		}

		public ChooseExerciseParameterBaseForm GetForm(SubCategoryEntity subCategoryEntity)
		{
			return getLoader(subCategoryEntity).GetForm(subCategoryEntity);
		}
	}
}
