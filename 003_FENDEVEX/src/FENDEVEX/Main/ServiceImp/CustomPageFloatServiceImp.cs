/*
 * Tracks which floating page container is current, along with a list of host float pages. It
 * raises CurrentFloatingPageChanged with the old and new containers plus a flag that is true when
 * any host pages are registered. Changing the current page raises the event, and so does adding a
 * page that is not yet in the list. Removing the current page raises it by clearing the current
 * page through the setter. Adding passes the current page as both old and new, so listeners get a
 * fresh flag without a page switch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FENDEVEX.Hosting;

namespace FENDEVEX.Main.ServiceImp
{

    public class CustomPageFloatServiceImp : ICustomPageFloatService
    {
        ICustomPageFloatContainer _currentFloatingPage;
        /// <summary>
        /// Created lazily through AllHostFloatPages; while it is null, the event's flag is false.
        /// </summary>
        List<ICustomPageFloatContainer> _allHostFloatPages;

        public ICustomPageFloatContainer CurrentFloatingPage
        {
            get { return _currentFloatingPage; }
            set
            {
                // Reassigning the same reference is ignored, so the event fires only on a real
                // change.
                if (ReferenceEquals(_currentFloatingPage, value))
                    return;

                var oldFloatingPage = _currentFloatingPage;
                _currentFloatingPage = value;
                OnCurrentFloatingPageChanged(oldFloatingPage, value);
            }
        }
        public event EventHandler<FloatingPageChangedEventArgs> CurrentFloatingPageChanged;

        protected  void OnCurrentFloatingPageChanged(ICustomPageFloatContainer old, ICustomPageFloatContainer current)
        {
            CurrentFloatingPageChanged?.Invoke(this,
                new FloatingPageChangedEventArgs(old, current, _allHostFloatPages != null&&_allHostFloatPages.Count!=0));
        }

        private List<ICustomPageFloatContainer> AllHostFloatPages
        {
            get
            {
                if (_allHostFloatPages == null)
                    _allHostFloatPages = new List<ICustomPageFloatContainer>();
                return _allHostFloatPages;
            }
        }
       
        public void AddFloatingPge(ICustomPageFloatContainer page)
        {
            if (page == null)
                return;

            if (AllHostFloatPages.Contains(page))
                return;

            AllHostFloatPages.Add(page);

            OnCurrentFloatingPageChanged(CurrentFloatingPage, CurrentFloatingPage);
        }

        public void RemoveFloatingPage(ICustomPageFloatContainer page)
        {
            if (page == null)
                return;
            // Removing a page that is not current raises no event. Removing the current one resets
            // it to null through the setter, which does raise the event.
            AllHostFloatPages.Remove(page);
            if (ReferenceEquals(CurrentFloatingPage, page))
                CurrentFloatingPage = null;
        }
    }
}
