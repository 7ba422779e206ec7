/*
 * Event data holding one TimeStatus, fixed at construction and exposed read-only through P0.
 */
using System;
using Com.Lansavan.Cheat.Consts;

namespace Com.Lansavan.Cheat.Listener
{
    public class TimeVerifyEventArgs : EventArgs
    {
        private TimeStatus p0;

        public  TimeVerifyEventArgs (TimeStatus p0)
        {
            this.p0 = p0;
        }

        public TimeStatus P0 {
            get { return p0; }
        }
    }
}
