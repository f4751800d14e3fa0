using System;

namespace BrivoNor.Trainingstimer.WpfViewModel.Custom
{
    /// <summary>
    /// Actions that the host program injects into the view models, for screens that live outside
    /// the WPF part (the jumps form of the MLD side). Without an injected action nothing opens.
    /// </summary>
    public class InjectionFacade
    {
        private static readonly InjectionFacade _instance = new InjectionFacade();

        public static InjectionFacade Instance
        {
            get { return _instance; }
        }

        private InjectionFacade()
        {
        }

        public Action OpenJumpsFormAction { get; set; }

        public void OpenJumpsForm()
        {
            if (OpenJumpsFormAction != null)
                OpenJumpsFormAction();
        }
    }
}
