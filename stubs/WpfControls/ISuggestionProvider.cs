// Stand-in for WpfControls.ISuggestionProvider (WpfControls auto-complete text box library; not served).
using System.Collections;

namespace WpfControls
{
    /// <summary>
    /// Source of the suggestions that the auto-complete text box shows for the typed text.
    /// </summary>
    public interface ISuggestionProvider
    {
        IEnumerable GetSuggestions(string filter);
    }
}
