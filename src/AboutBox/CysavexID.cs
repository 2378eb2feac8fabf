/*
 * Builds a fixed-size dialog in InitializeComponent, then fills its title and labels from the
 * executing assembly's product attribute and version; OK, Enter and Escape all close it through
 * OkBtn_Click.
 */
using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Lid57xHistoryExtractor.AboutBox
{
    /// <summary>
    /// Modeless about box: the logo, and the product name and version read from the assembly.
    /// </summary>
    public class CysavexID : Office2007Form
    {
        private PictureBox picLogo;
        private Label lblProduct;
        private Label lblVersion;
        private ButtonX btnOk;

        public CysavexID()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            // GetCustomAttribute gives null when the assembly has no AssemblyProductAttribute, so
            // this line needs that attribute to be present.
            string product = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            Text = "About " + product;
            lblProduct.Text = product;
            lblVersion.Text = "Version " + assembly.GetName().Version;
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.picLogo = new PictureBox();
            this.lblProduct = new Label();
            this.lblVersion = new Label();
            this.btnOk = new ButtonX();
            this.SuspendLayout();
            //
            // picLogo
            //
            this.picLogo.Image = Properties.Resources.Cysavex_ID_693x152_transparant;
            this.picLogo.Location = new Point(12, 12);
            this.picLogo.Size = new Size(336, 74);
            this.picLogo.SizeMode = PictureBoxSizeMode.Zoom;
            //
            // lblProduct
            //
            this.lblProduct.Font = new Font(this.Font, FontStyle.Bold);
            this.lblProduct.Location = new Point(12, 96);
            this.lblProduct.Size = new Size(336, 20);
            //
            // lblVersion
            //
            this.lblVersion.Location = new Point(12, 120);
            this.lblVersion.Size = new Size(336, 20);
            //
            // btnOk
            //
            this.btnOk.AccessibleRole = AccessibleRole.PushButton;
            this.btnOk.ColorTable = eButtonColor.Office2007WithBackground;
            this.btnOk.Location = new Point(263, 150);
            this.btnOk.Size = new Size(85, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.OkBtn_Click);
            //
            // CysavexID
            //
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnOk;
            this.ClientSize = new Size(360, 190);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnOk);
            this.EnableGlass = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
