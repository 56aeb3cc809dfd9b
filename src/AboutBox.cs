using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SolbeLio
{
    /// <summary>
    /// The program's title, version and copyright from its assembly information.
    /// </summary>
    public class AboutBox : Form
    {
        private Label labelInfo;
        private Button buttonOk;

        public AboutBox()
        {
            // This must run first, since the next lines write into labelInfo.
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            string title = assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title;
            this.Text = string.Format("{0} 정보", title);
            this.labelInfo.Text = string.Format("{0}\n버전 {1}\n{2}", title, assembly.GetName().Version, assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright);
        }

        private void InitializeComponent()
        {
            this.labelInfo = new Label();
            this.buttonOk = new Button();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Dock = DockStyle.Fill;
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Dock = DockStyle.Bottom;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Text = "확인";
            // 
            // AboutBox
            // 
            this.AcceptButton = this.buttonOk;
            this.ClientSize = new Size(300, 140);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
