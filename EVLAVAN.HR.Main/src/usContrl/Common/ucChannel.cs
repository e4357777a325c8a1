/*
 * Builds a skinned user control holding one tree view, laid out by InitializeComponent.
 */
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    public partial class ucChannel : DSkin.Controls.DSkinUserControl
    {
        public ucChannel()
        {
            components = null;
            this.InitializeComponent();
        }
    }
}
