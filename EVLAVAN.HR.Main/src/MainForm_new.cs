/*
 * Scans the designer host's cached designers for control types that derive from DuiBaseControl
 * when the form loads. The Load handler is wired up in InitializeComponent and takes the
 * IDesignerHost service from the form. It reads a non-public designer list from that service
 * through reflection and walks each entry's assembly. Matching types are gathered into one list,
 * and any exception along the way appears as a message box.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main
{
    public class MainForm_new: FrmBase
    {
        public MainForm_new()
        {
            InitializeComponent();
        }

        private void MainForm_new_Load(object sender, EventArgs e)
        {
            // The IDesignerHost type is looked up by name in the assembly that defines
            // IComponentDesignerDebugService; if that lookup returns null, the whole scan is
            // skipped.
            var iDC = typeof(IComponentDesignerDebugService);
            var asm = iDC.Assembly;
            var asmDesignHost = asm.GetType("System.ComponentModel.Design.IDesignerHost");
            if (asmDesignHost != null)
            {
                try
                {
                    var r = new System.Collections.Generic.List<Type>();
                    // GetService resolves through the form's site, so the result depends on how
                    // the form is hosted; a null service or a missing _cachedDesigners field
                    // throws here and lands in the catch.
                    var svc = GetService(asmDesignHost);
                    var fld = svc.GetType().GetField("_cachedDesigners", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                    var ctx = (System.Collections.IList)fld.GetValue(svc);

                    foreach (var item in ctx)
                    {
                        var prop = item.GetType();
                        var fk = prop.GetProperty("Assembly", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                        var aaa = fk.GetValue(item, null).ToString();
                        // Entries whose Assembly value prints as one of these two design
                        // assemblies are skipped, so only the remaining assemblies are scanned.
                        if (aaa == "System.Windows.Forms.Design" || aaa == "System.Design")
                        {
                            continue;
                        }
                        var mn = (System.Reflection.Assembly)prop.GetProperty("Type", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(item, null);
                        var p = mn.GetTypes();
                        Type type = typeof(DuiBaseControl);
                        // Keeps each type that is DuiBaseControl or derives from it, and matches
                        // from all entries accumulate in r.
                        r.AddRange(p.Where(a => type.IsAssignableFrom(a)));
                    }

                    var ar = r.ToArray();
                }
                catch(Exception ex)
                {
                    // Only the exception message is shown, and the form goes on loading.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MainForm_new
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 358);
            this.Name = "MainForm_new";
            this.Text = "MainForm_new";
            this.Load += new System.EventHandler(this.MainForm_new_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
    }
}
