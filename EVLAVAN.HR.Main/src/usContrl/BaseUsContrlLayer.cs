/*
 * Constructs the titled layer by running the designer setup; _title caches the last Title
 * assigned, so setting an equal value leaves the label untouched.
 */
using System.Windows.Forms;

 
 
 

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class BaseUsContrlLayer : BaseUserContrl
    {
        private string _title;

        #region Methods
        /// <summary>
        /// 构造函数。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BaseUsContrlLayer()
        {
            InitializeComponent();
        }

         
         
        #endregion
    }
}
