/*
 * Groups the action containers of one test suite action: an optional default container, a list of
 * containers defined by load, and a separately settable selected container.
 * AllActionContainersOrderedByLoad builds a list with the default first and the load containers
 * after it, in their stored order. It does no sorting, so the result is ordered by load only if
 * ActionContainersWithLoad already is.
 */
using System.Collections.Generic;

using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom
{
    /// <summary>
    /// enthält ein TestSuiteAction wobei die Testaktion bzw. der Standard nur mit Load definiert wird
    /// </summary>
    public class TestSuiteActionContainer
    {
        private ActionContainer _defaultActionContainer = null;
        private ActionContainer _selectedActionContainerWithLoad = null;
        /// <summary>
        /// This starts as an empty list, but the setter accepts null, which is why the combined
        /// getter checks for null.
        /// </summary>
        private List<ActionContainer> _actionContainersWithLoad = new List<ActionContainer>();
                
        public ActionContainer DefaultActionContainer
        {
            get
            {
                return _defaultActionContainer;
            }
            set
            {
                _defaultActionContainer = value;
            }
        }

        public ActionContainer SelectedActionContainerWithLoad
        {
            get
            {
                return _selectedActionContainerWithLoad;
            }
            set
            {
                _selectedActionContainerWithLoad = value;
            }
        }

        public List<ActionContainer> ActionContainersWithLoad
        {
            get
            {
                return _actionContainersWithLoad;
            }
            set
            {
                _actionContainersWithLoad = value;
            }
        }

        public List<ActionContainer> AllActionContainersOrderedByLoad
        {
            get
            {
                // A new list is built on each call, so adding to it leaves this object's
                // containers unchanged, and null parts are skipped.
                List<ActionContainer> actionContainerLst = new List<ActionContainer>();

                if (DefaultActionContainer != null)
                {
                    actionContainerLst.Add(DefaultActionContainer);
                }
                if (ActionContainersWithLoad != null)
                {
                    actionContainerLst.AddRange(ActionContainersWithLoad);
                }

                return actionContainerLst;
            }
        }
    }
}
