/*
 * Carries the dates removed from and added to a date selection as the arguments of a routed event.
 * When no event is given, it uses GsMonthCalendar.DateSelectionChangedEvent. Both lists are copied
 * when the arguments are created.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Evtaren.UserControls
{

    public class DateSelectionChangedEventArgs : RoutedEventArgs
    {
        private List<DateTime> _addedDates;
        private List<DateTime> _removedDates;

          public DateSelectionChangedEventArgs(RoutedEvent id, IList<DateTime> removedDates, IList<DateTime> addedDates)
        {
            // Both lists are required, but an empty list is accepted.
            if (removedDates == null) throw new ArgumentNullException("removedDates");
            if (addedDates == null) throw new ArgumentNullException("addedDates");

            this.RoutedEvent = id;

            // Copying the caller's lists keeps later changes to them from reaching handlers.
            _removedDates = new List<DateTime>(removedDates);
            _addedDates = new List<DateTime>(addedDates);
        }

        internal DateSelectionChangedEventArgs(IList<DateTime> removedDates,
            IList<DateTime> addedDates) : this(GsMonthCalendar.DateSelectionChangedEvent, removedDates, addedDates)
        {
        }


        /// <summary>
        /// Starts with empty lists, each with room for one date.
        /// </summary>
        internal DateSelectionChangedEventArgs()
        {
            this.RoutedEvent = GsMonthCalendar.DateSelectionChangedEvent;
            _removedDates = new List<DateTime>(1);
            _addedDates = new List<DateTime>(1);
        }

        public IList<DateTime> RemovedDates
        {
            get { return _removedDates; }
        }

        public IList<DateTime> AddedDates
        {
            get { return _addedDates; }
        }

        /// <summary>
        /// Calls the handler through its typed delegate instead of a dynamic invoke; a handler of
        /// any other delegate type fails this cast.
        /// </summary>
        protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
        {
            var handler = (DateSelectionChangedEventHandler) genericHandler;
            handler(genericTarget, this);
        }
    }
}
