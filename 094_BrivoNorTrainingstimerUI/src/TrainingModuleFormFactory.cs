/*
 * Loads a per-category plug-in assembly and hands each kind of work on a training module to that
 * category's form loader. Initialize must run first: it attaches an ITrainingModuleFormLoader to
 * each CategoryEntity returned by CategoryDAC. The create, dialog and form methods later read the
 * loader back from a category or entity. A single instance is created on first access to Instance.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using System.Reflection;
using System.Windows.Forms;
using System.IO;

namespace BrivoNor.Trainingstimer.UI
{
	/// <summary>
	/// Factory class to get new TrainingModuleEntity objects
	/// </summary>
	public class TrainingModuleFormFactory
	{
		private static TrainingModuleFormFactory _instance = null;

		#region singleton stuff

		private TrainingModuleFormFactory()
		{
		}
		public void Initialize()
		{
			// For each category the assembly file must be next to the executing assembly. The
			// loader type must be named after the assembly without ".dll", plus
			// ".TrainingModuleFormLoader". For example, "Foo.Bar" loads "<dir>\Foo.Bar.dll" and
			// the type "Foo.Bar.TrainingModuleFormLoader".
			foreach (CategoryEntity categoryEntity in BusinessObjects.DAC.CategoryDAC.Instance.FindAll())
			{ 
				string dllName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + categoryEntity.AssemblyName;
				// The test ignores case, so a name already ending in ".DLL" gets no second
				// extension.
				if (!dllName.ToLower().EndsWith(".dll")) dllName += ".dll";
				if (!File.Exists(dllName)) throw new Exception("Can't find assembly '" + dllName + "'");
				// LoadFile needs an absolute path, which the executing assembly's directory
				// supplies.
				Assembly assembly = Assembly.LoadFile(dllName);

				string typeNamespace = categoryEntity.AssemblyName;
				// The length check keeps a name that is just ".dll" from being cut down to an
				// empty namespace.
				if (typeNamespace.ToLower().EndsWith(".dll") && (typeNamespace.Length > 4))
					typeNamespace = typeNamespace.Remove(typeNamespace.Length - 4);
				Type type = assembly.GetType(typeNamespace + ".TrainingModuleFormLoader");
				

				if (type == null) throw new Exception("Can't find type '" + typeNamespace + ".TrainingModuleFormLoader' in dll '" +
					categoryEntity.AssemblyName + "'");
				// The second argument allows a non-public parameterless constructor. "as" yields
				// null when the type does not implement the interface, and that null is stored on
				// the category.
				ITrainingModuleFormLoader trainingModuleFormLoader = Activator.CreateInstance(type, true) as ITrainingModuleFormLoader;

				categoryEntity.TrainingModuleFormLoader = trainingModuleFormLoader;
			}
		}

		public static TrainingModuleFormFactory Instance
		{
			get
			{
				// The instance is created on the first access to Instance, and the same one is
				// returned afterwards.
				if (_instance == null) _instance = new TrainingModuleFormFactory();
				return _instance;
			}
		}

		#endregion

		#region methods

		/// <summary>
		/// Create and initialise a new TrainingModuleEntity object
		/// </summary>
		/// <returns>TrainingModuleEntity</returns>
		public TrainingModuleEntity CreateNewTrainingModuleEntity(CategoryEntity category)
		{
			// This depends on Initialize having set the loader on this category. A null loader
			// makes the following call throw.
			ITrainingModuleFormLoader itrainingModuleFormLoader = category.TrainingModuleFormLoader as ITrainingModuleFormLoader;

			TrainingModuleEntity trainingModuleEntity = itrainingModuleFormLoader.CreateNewTrainingModule(category);
			return trainingModuleEntity;
		}

		/// <summary>
		/// Create a new parameter entry for the given category
		/// </summary>
		/// <param name="category">category whose loader creates the entry</param>
		/// <returns>the new ExerciseParameterEntity</returns>
		public ExerciseParameterEntity CreateNewExerciseParameterEntity(CategoryEntity category)
		{
			ITrainingModuleFormLoader itrainingModuleFormLoader = category.TrainingModuleFormLoader as ITrainingModuleFormLoader;
			return itrainingModuleFormLoader.CreateNewExerciseParameter(category);
		}

		/// <summary>
		/// Show the a form 
		/// </summary>
		/// <param name="trainingModuleAppointmentEntity">entity to show</param>
		public DialogResult ShowDialog(TrainingModuleCommonEntity trainingModuleAppointmentEntity)
		{
			ITrainingModuleFormLoader itrainingModuleFormLoader = GetITrainingModuleFormLoader(trainingModuleAppointmentEntity);
			return itrainingModuleFormLoader.ShowDialog(trainingModuleAppointmentEntity);
		}

		/// <summary>
		/// Returns a new dadicated TrainingModuleForm
		/// </summary>
		/// <param name="trainingModuleAppointmentEntity">entity to edit</param>
		/// <returns>the form for the entity</returns>
		public TrainingModuleBaseForm GetForm(TrainingModuleCommonEntity trainingModuleAppointmentEntity)
		{
			ITrainingModuleFormLoader itrainingModuleFormLoader = GetITrainingModuleFormLoader(trainingModuleAppointmentEntity);
			return itrainingModuleFormLoader.GetForm(trainingModuleAppointmentEntity);
		}

		/// <summary>
		/// Returns the ITrainingModuleFormLoader by TrainingModuleCommonEntity
		/// </summary>
		/// <param name="trainingModuleAppointmentEntity">entity whose category loader is wanted</param>
		/// <returns>the loader of the entity's category</returns>
		private ITrainingModuleFormLoader GetITrainingModuleFormLoader(TrainingModuleCommonEntity trainingModuleAppointmentEntity)
		{
			// Both references are checked, but only the module's own category, CategoryObj,
			// supplies the loader below.
			if (trainingModuleAppointmentEntity.TrainingModuleFromCommonObj == null) throw new Exception("Kein Trainingsmodul ausgewählt");
			if (trainingModuleAppointmentEntity.CategoryFromCommonObj == null) throw new Exception("Keine Kategorie ausgewählt!");


			ITrainingModuleFormLoader itrainingModuleFormLoader = trainingModuleAppointmentEntity.TrainingModuleFromCommonObj.CategoryObj.TrainingModuleFormLoader as ITrainingModuleFormLoader;
			if (itrainingModuleFormLoader == null) throw new Exception("TrainingModuleFormLoader Implementert das Interface ITrainingModuleFormLoader nicht!");
			return itrainingModuleFormLoader;
		}
		#endregion
	}
}
