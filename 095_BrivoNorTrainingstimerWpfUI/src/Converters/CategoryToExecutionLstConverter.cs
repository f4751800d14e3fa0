/*
 * Multi-binding converter that filters executions down to those assigned to a given category ID
 * and returns the matches as an ObservableCollection. It expects exactly two values, the execution
 * list first and the category Guid second, and works one way only.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using System.Collections.ObjectModel;

namespace BrivoNor.Trainingstimer.WpfUI.Converters
{
    ///<summary>
    /// Returns an ObservableCollection of ExecutionEntity if the 
    ///  ExecutionEntity contains the categoryExecution defined through the parameter
    ///</summary>
    public class CategoryToExecutionLstConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other count, order or type of values throws instead of returning an empty
            // result, so binding mistakes show up at once.
            if (values.Length != 2 || !(values[0] is IEnumerable<ExecutionEntity>) || !(values[1] is Guid))
            {
                throw new ArgumentException("CategoryToExecutionLstConverter needs two values(IEnumerable<ExecutionEntity>, Guid)");
            }

            // An execution matches when any of its category links carries the ID; for example,
            // links with IDs A and B match a parameter of either A or B.
            return (values[0] as IEnumerable<ExecutionEntity>)
                            .Where(p => p.CategoryExecutionLstObj.Any(c => c.CategoryID == (Guid)values[1]))
                            .ToObservableCollection(); ;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
