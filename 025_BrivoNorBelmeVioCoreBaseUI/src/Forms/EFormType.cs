/*
 * Four form type values fixed at 0 to 3, numbered as in FormTypeEnum.
 */
using System;

namespace BrivoNor.BelmeVioCore.BaseUI.Forms
{
    public enum EFormType
    {
        Full = 0,
        Single = 1,
        Clear = 2,
        SingleDialogManualBindingSource = 3,

    }
}
