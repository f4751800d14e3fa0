using System.Windows.Forms;

namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
}
