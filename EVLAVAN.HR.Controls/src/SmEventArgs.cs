/*
 * Defines two payloads: one raised before a check change and one wrapping a window message, each
 * carrying an IsCancel flag that starts false.
 */
using DSkin;
using DSkin.DirectUI;
using DSkin.Draw;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace EVLAVAN.HR.Controls
{
    public class CheckedBeforeEventArgs : EventArgs
    {
        private bool _IsCancel;

        public bool IsCancel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _IsCancel;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _IsCancel = value;
            }
        }



    }

    public class WndProcEventArgs : EventArgs
    {
        private Message msg;

        private bool _IsCancel;


        [MethodImpl(MethodImplOptions.NoInlining)]
        public WndProcEventArgs(Message msg)
        {
            this.Msg = msg;
        }

        /// <summary>
        /// Message is a struct, so the getter returns a copy; changing Result or another field on
        /// that copy leaves the stored message untouched until the whole value is assigned back
        /// through the setter.
        /// </summary>
        public Message Msg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return msg;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                msg = value;
            }
        }

        public bool IsCancel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _IsCancel;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _IsCancel = value;
            }
        }
    }
}
