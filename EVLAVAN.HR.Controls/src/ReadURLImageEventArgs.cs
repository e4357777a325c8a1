/*
 * Carries an image address to a handler and lets that handler hand back the loaded image in the
 * same object.
 */
using DSkin;
using DSkin.DirectUI;
using DSkin.Draw;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Common;

namespace EVLAVAN.HR.Controls
{
    public class ReadURLImageEventArgs : EventArgs
    {
        private string _Url;
        private Image _img;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReadURLImageEventArgs(string url)
        {
            this.Url = url;
        }

        public string Url
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Url; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Url = value; }
        }

        /// <summary>
        /// Null until a handler assigns it, so it stays null when no handler supplies an image.
        /// </summary>
        public Image img
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _img; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _img = value; }
        }



    }
}
