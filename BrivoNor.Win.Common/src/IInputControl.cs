using System.Windows.Forms.Design;

namespace BrivoNor.Win.Common
{
    /// <summary>
    /// Marks a control that takes user input (IBOFCombo).
    /// </summary>
    public interface IInputControl
    {
    }

    /// <summary>
    /// Designer of the input controls (only used by the Visual Studio designer).
    /// </summary>
    public class IInputControlDesigner : ControlDesigner
    {
    }
}
