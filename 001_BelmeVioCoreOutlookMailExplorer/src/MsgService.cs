using System.Windows.Forms;

namespace BelmeVio.Core.OutlookMailExplorer
{
}
