/*
 * Two event-argument types each carry one Java object and two integers, one type for a finished
 * task and one for a failed task. Read-only properties expose the values, which are fixed once the
 * constructor has run.
 */
using System;
using Android.Runtime;

namespace Com.Valsato.App.Interfaces
{
    //Container for events
    public class TaskCompleteEventArgs : EventArgs
    {
        Java.Lang.Object p0;
        int p1;
        int p2;

        /// <summary>
        /// Stores the three arguments exactly as given with no checks, so P0 may be null and P1 and
        /// P2 may hold any int.
        /// </summary>
        public TaskCompleteEventArgs(Java.Lang.Object p0, int p1, int p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }
        //
        // Summary:
        //     Access the values in the event.
        public Java.Lang.Object P0
        {
            get { return p0; }
        }

        public int P1
        {
            get { return p1; }
        }

        public int P2
        {
            get { return p2; }
        }
    }

    /// <summary>
    /// Has the same fields, constructor and properties as TaskCompleteEventArgs; only the type
    /// differs, so handlers can tell an error from a completion by type.
    /// </summary>
    public class TaskErrorEventArgs : EventArgs
    {
        Java.Lang.Object p0;
        int p1;
        int p2;

        public TaskErrorEventArgs(Java.Lang.Object p0, int p1, int p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }
        //
        // Summary:
        //     Access the values in the event.
        public Java.Lang.Object P0
        {
            get { return p0; }
        }

        public int P1
        {
            get { return p1; }
        }

        public int P2
        {
            get { return p2; }
        }
    }
}
