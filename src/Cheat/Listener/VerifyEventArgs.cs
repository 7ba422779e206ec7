/*
 * Event data holding one VerifyStatus, fixed at construction and exposed read-only through P0.
 */
using System;
using Com.Lansavan.Cheat.Consts;

namespace Com.Lansavan.Cheat.Listener
{
    public class VerifyEventArgs : EventArgs
    {
        private VerifyStatus p0;

        public  VerifyEventArgs (VerifyStatus p0)
        {
            this.p0 = p0;
        }

        public VerifyStatus P0 {
            get { return p0; }
        }
    }
}
