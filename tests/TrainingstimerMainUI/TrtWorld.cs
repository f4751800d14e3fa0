using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    /// <summary>
    /// The test's hand in the program's domain: each call drives the program there and returns what
    /// it shows (exceptions of the program cross the domain border as their text).
    /// </summary>
    public partial class TrtWorld : MarshalByRefObject
    {
        public void Start()
        {
            remote(() => { TrtStart.EnsureStarted(); return true; });
        }

        public void Stop()
        {
            remote(() => { TrtStart.Stop(); return true; });
        }

        public string LicenceMessage
        {
            get { return TrtStart.LicenceMessage; }
        }

        public string[] MdiChildren()
        {
            return remote(() => TrtStart.OnUi(() => TrtStart.MainForm.MdiChildren.Select(f => f.GetType().Name).ToArray()));
        }

        private static T remote<T>(Func<T> body)
        {
            try
            {
                return body();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
