/*
 * Four form type values fixed at 0 to 3, numbered as in EFormType.
 */
using System;

namespace BrivoNor.BelmeVioCore.BaseUI.Enums
{
    public enum FormTypeEnum
    {
        Full = 0,
        Single = 1,
        Clear = 2,
        SingleDialogManualBindingSource = 3,
    }
}
