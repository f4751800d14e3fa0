using System;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.WpfViewModel.Custom
{
    /// <summary>
    /// Creates exercise parameters of the module type that a category or an existing parameter
    /// belongs to (each training module has its own derived ExerciseParameterEntity).
    /// </summary>
    public static class GenericExerciseHelper
    {
        /// <summary>
        /// A new, empty parameter of the given derived type.
        /// </summary>
        public static ExerciseParameterEntity GetExerciseParameterByType(Type exerciseParameterType)
        {
            return Activator.CreateInstance(exerciseParameterType) as ExerciseParameterEntity;
        }

        /// <summary>
        /// A new parameter for the category, made by the category's module loader
        /// (CategoryEntity.TrainingModuleFormLoader, set when the module assemblies are loaded)
        /// through its CreateNewExerciseParameter(CategoryEntity).
        /// </summary>
        public static ExerciseParameterEntity GetExerciseByCategory(CategoryEntity category)
        {
            object loader = category.TrainingModuleFormLoader;
            if (loader == null)
                throw new InvalidOperationException("No training module loaded for category " + category.Name);
            return loader.GetType().GetMethod("CreateNewExerciseParameter").Invoke(loader, new object[] { category }) as ExerciseParameterEntity;
        }
    }
}
