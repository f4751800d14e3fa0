/*
 * Picks the DataTemplate for an exercise parameter by the concrete type of its
 * RealExerciseParameter, looking up a resource named after the sport area. The key is built as
 * prefix plus optional "Large" plus "ExerciseParameterTemplate", so UseExtendedTemplate switches
 * every area between normal and large layouts. Muscular-endurance parameters are further split by
 * their subcategory's category ID into swiftness, tennis or the default muscular template. Null
 * items and unmatched types fall back to the base selector.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

using BOE = BrivoNor.Trainingstimer.BusinessObjects.Entities;
using CooMobBal = BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities;
using Endurance = BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities;
using Game = BrivoNor.Trainingstimer.GameBusinessObjects.Entities;
using Muscular = BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities;
using Power = BrivoNor.Trainingstimer.PowerBusinessObjects.Entities;
using Skiing = BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;
using Skijumping = BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities;
using Swimming = BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.WpfUI.Custom
{
    /// <summary>
    /// Selects the DataTemplate that should be used for showing Exercise-Parameter-Entities.
    /// </summary>
    public class ExerciseParameterDataTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// When true, the large variant of each key is requested, e.g.
        /// "PowerLargeExerciseParameterTemplate" instead of "PowerExerciseParameterTemplate".
        /// </summary>
        public bool UseExtendedTemplate { get; set; }

        /// <summary>
        /// When overridden in a derived class, returns a custom <see cref="T:System.Windows.DataTemplate"/>  based on custom logic.
        /// </summary>
        /// <param name="item">The data content.</param>
        /// <param name="container">The container within which that items will be use.</param>
        /// <returns>A <see cref="T:System.Windows.DataTemplate"/> or null.</returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item == null)
            {
                return base.SelectTemplate(item, container);
            }

            // A non-null item of any other type is treated as a usage error and throws.
            if (!(item is BOE.ExerciseParameterEntity))
            {
                throw new Exception("DataItem must be of type ExerciseParameterEntity");
            }

            // The choice depends on the runtime type of the wrapped RealExerciseParameter, not on
            // the wrapper item itself.
            ExerciseParameterEntity realExerciseParameter = (item as BOE.ExerciseParameterEntity).RealExerciseParameter;
            // FindResource searches upward from the container and throws if the key is missing, so
            // every key built below must exist as a resource.
            FrameworkElement element = container as FrameworkElement;
            string extended = UseExtendedTemplate ? "Large" : "";

            // Exact type comparison: a subclass of one of these entity types does not match and
            // falls through to the base selector.
            if (realExerciseParameter.GetType() == typeof(Power.ExerciseParameterEntity))
            {
                return element.FindResource("Power" + extended + "ExerciseParameterTemplate") as DataTemplate;
            }

            if (realExerciseParameter.GetType() == typeof(CooMobBal.ExerciseParameterEntity))
            {
                return element.FindResource("CooMobBal" + extended + "ExerciseParameterTemplate") as DataTemplate;
            }
            if (realExerciseParameter.GetType() == typeof(Endurance.ExerciseParameterEntity))
            {
                return element.FindResource("Endurance" + extended + "ExerciseParameterTemplate") as DataTemplate;
            }
            if (realExerciseParameter.GetType() == typeof(Game.ExerciseParameterEntity))
            {
                return element.FindResource("Game" + extended + "ExerciseParameterTemplate") as DataTemplate;
            }
            if (realExerciseParameter.GetType() == typeof(Muscular.ExerciseParameterEntity))
            {
                // SubCategoryObj must be set for muscular-endurance parameters; its CategoryID
                // chooses between the swiftness, tennis and default templates.
                if (realExerciseParameter.SubCategoryObj.CategoryID == TrtConstants.Categories.SPEEDINESS_CATEGORIES)
                {
                    return element.FindResource("Swiftness" + extended + "ExerciseParameterTemplate") as DataTemplate;
                }
                else if (realExerciseParameter.SubCategoryObj.CategoryID == TrtConstants.Categories.TENNIS_CATEGORIES)
                {
                    return element.FindResource("Tennis" + extended + "ExerciseParameterTemplate") as DataTemplate;
                }
                return element.FindResource("MuscularEnd" + extended + "ExerciseParameterTemplate") as DataTemplate;
            }
            if (realExerciseParameter.GetType() == typeof(Skiing.ExerciseParameterEntity))
            {
                return element.FindResource("Skiing" + extended + "ExerciseParameterTemplate") as DataTemplate;
            }
            if (realExerciseParameter.GetType() == typeof(Skijumping.ExerciseParameterEntity))
            {
                return element.FindResource("Skijumping" + extended + "ExerciseParameterTemplate") as DataTemplate;
            }
            if (realExerciseParameter.GetType() == typeof(Swimming.ExerciseParameterEntity))
            {
                return element.FindResource("Swimming" + extended + "ExerciseParameterTemplate") as DataTemplate;
            }

            // Reached only when no listed entity type matched.
            return base.SelectTemplate(item, container);
        }
    }
}
