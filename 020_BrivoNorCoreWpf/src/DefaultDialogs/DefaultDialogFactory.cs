/*
 * Maps dialog view models to the standard Win32 open and save file dialogs. The static
 * DefaultDialogFactory holds a replaceable IDefaultDialogFactory, which defaults to
 * DefaultDialogFactoryWpf. DefaultDialogFactoryWpf copies the view model's settings onto a dialog,
 * shows it modally, returns its result and writes the chosen file names back into the view model.
 */
using BrivoNor.Core.Wpf.ViewModels;

namespace BrivoNor.Core.Wpf.DefaultDialogs
{
    public static class DefaultDialogFactory
    {
        private static IDefaultDialogFactory _implementation = new DefaultDialogFactoryWpf();

        public static IDefaultDialogFactory Implementation
        {
            get { return _implementation; }
            set { _implementation = value; }
        }
    }

    public class DefaultDialogFactoryWpf : IDefaultDialogFactory
    {
        /// <summary>
        /// Dispatches on the view model's runtime type, testing OpenFileDialogViewModel first. Any
        /// other type returns null without showing a dialog.
        /// </summary>
        public bool? CreateAndShowDialog(DefaultDialogViewModel dialogViewModel)
        {
            if (dialogViewModel is OpenFileDialogViewModel)
            {
                return createOpenFileDialog(dialogViewModel);
            }
            else if (dialogViewModel is SaveFileDialogViewModel)
            {
                return createSaveFileDialog(dialogViewModel);
            }

            return null;
        }

        private bool? createOpenFileDialog(DefaultDialogViewModel dialogViewModel)
        {
            OpenFileDialogViewModel dvm = dialogViewModel as OpenFileDialogViewModel;

            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();

            // The finally block copies FileName and FileNames back into the view model whether the
            // dialog was confirmed, cancelled or threw. Callers should check the returned value
            // before relying on them.
            try
            {
                dlg.CheckFileExists = dvm.CheckFileExists;
                dlg.CheckPathExists = dvm.CheckPathExists;
                dlg.FileName = dvm.FileName;
                dlg.Multiselect = dvm.Multiselect;
                dlg.Title = dvm.Title;
                return dlg.ShowDialog();
            }
            finally
            {
                dvm.FileName = dlg.FileName;
                dvm.FileNames = dlg.FileNames;
            }
        }

        private bool? createSaveFileDialog(DefaultDialogViewModel dialogViewModel)
        {
            SaveFileDialogViewModel dvm = dialogViewModel as SaveFileDialogViewModel;

            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();

            // Unlike the open dialog, this passes a Filter and no Multiselect, and only FileName
            // is copied back.
            try
            {
                dlg.CheckFileExists = dvm.CheckFileExists;
                dlg.CheckPathExists = dvm.CheckPathExists;
                dlg.Filter = dvm.Filter;
                dlg.FileName = dvm.FileName;
                dlg.Title = dvm.Title;

                return dlg.ShowDialog();
            }
            finally
            {
                dvm.FileName = dlg.FileName;
            }
        }
    }
}
