/*
 * Registers a fixed-value calculator under the name "CurrentUserCalculator", then runs the import
 * form; any exception that escapes is shown, along with each of its inner exceptions.
 */
using System;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Attributes.Calculators;
using BrivoNor.MLD_old.BusinessObjects.Custom;

namespace BrivoNor.MLD.OldDataTransfer
{
	public static class DACExtensions
	{
		/// <summary>
		/// Deletes each object the DAC returns, saving it right after so that every deletion is
		/// persisted individually.
		/// </summary>
		public static void DeleteAll(this IBusinessObjectDAC businessObjectDAC)
		{
			foreach (AbstractBusinessObject businessObject in businessObjectDAC.FindAllUntyped())
			{
				businessObject.Delete();
				businessObject.Save();
			}
		}
	}

	internal class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			try
			{
				// 1. Schritt: vorbereitende Bildung alter, nicht etablierter Mechanismen:

				// 1.1: CurrentUserCalculator
				CalculatorFactory.Instance.RegisterCalculator(new ConcreteValueCalculator(default( Guid )), "CurrentUserCalculator");

				// Blocks in the form's message loop; the registration above happens first so the
				// calculator exists while the form runs.
				Application.Run(new ImportForm());
			}
			catch (Exception e)
			{
				Exception exception = e;
				// Shows one message box per exception, outermost first, until the inner-exception
				// chain ends.
				while (exception != null)
				{
					MessageBox.Show(exception.Message + "\n" + exception.StackTrace);
					exception = exception.InnerException;
				}
			}
		}
	}
}
