using BrivoNor.BelmeVioCore.BaseUI.Forms;

namespace BrivoNor.ThemiSys.UI
{
    /// <summary>
    /// Basis der ThemiSys-Bearbeitungsformulare: das Bearbeitungsformular des BelmeVioCore-Rahmens
    /// (Raster, Bearbeitungsbereich, Werkzeugleiste, Sperren, Bindungen).
    /// </summary>
    public class ThemiSysBaseForm : CoreBelmeVioEditBaseForm
    {
        /// <summary>
        /// Die Standard-Sperrbedingung der ThemiSys-Formulare; die Formulare setzen ihr Recht
        /// (Privilege) im Designer.
        /// </summary>
        protected BrivoNor.UIFramework.LockTypeCustomExpression defaultLockTypeCustomExpression;

        public ThemiSysBaseForm()
        {
            defaultLockTypeCustomExpression = new BrivoNor.UIFramework.LockTypeCustomExpression();
        }
    }
}
