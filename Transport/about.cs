/*
 * Shows a fixed-size dialog with a logo, a title and a version line, and closes it from the back
 * button. The back button is also the CancelButton, so Escape closes the dialog too.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Transport
{
    /// <summary>
    /// The program's title and version with its logo.
    /// </summary>
    public class about : Office2007Form
    {
        private IContainer components = null;

        private ReflectionImage img_logo;

        private LabelX lbl_title;

        private LabelX lbl_version;

        private ButtonX btn_back;

        public about()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, which creates lbl_version; the text is the product
            // version behind a fixed prefix.
            this.lbl_version.Text = "نسخه " + Application.ProductVersion;
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.img_logo = new ReflectionImage();
            this.lbl_title = new LabelX();
            this.lbl_version = new LabelX();
            this.btn_back = new ButtonX();
            base.SuspendLayout();
            this.img_logo.BackColor = Color.Transparent;
            this.img_logo.BackgroundStyle.CornerType = eCornerType.Square;
            this.img_logo.Image = Transport.Properties.Resources.logo;
            this.img_logo.Location = new Point(110, 12);
            this.img_logo.Name = "img_logo";
            this.img_logo.Size = new System.Drawing.Size(120, 90);
            this.img_logo.TabIndex = 0;
            this.lbl_title.BackColor = Color.Transparent;
            this.lbl_title.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_title.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lbl_title.Location = new Point(20, 110);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.RightToLeft = RightToLeft.Yes;
            this.lbl_title.Size = new System.Drawing.Size(300, 28);
            this.lbl_title.TabIndex = 1;
            this.lbl_title.Text = "حمل و نقل نمونه";
            this.lbl_title.TextAlignment = StringAlignment.Center;
            this.lbl_version.BackColor = Color.Transparent;
            this.lbl_version.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_version.Location = new Point(20, 142);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.RightToLeft = RightToLeft.Yes;
            this.lbl_version.Size = new System.Drawing.Size(300, 21);
            this.lbl_version.TabIndex = 2;
            this.lbl_version.TextAlignment = StringAlignment.Center;
            this.btn_back.AccessibleRole = AccessibleRole.PushButton;
            this.btn_back.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_back.DialogResult = DialogResult.Cancel;
            this.btn_back.Image = Transport.Properties.Resources.arrow_left_icon;
            this.btn_back.Location = new Point(108, 175);
            this.btn_back.Name = "btn_back";
            this.btn_back.RightToLeft = RightToLeft.No;
            this.btn_back.Size = new System.Drawing.Size(125, 55);
            this.btn_back.Style = eDotNetBarStyle.Metro;
            this.btn_back.TabIndex = 3;
            this.btn_back.Text = "برگشت";
            this.btn_back.Click += new EventHandler(this.btn_back_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btn_back;
            this.CaptionFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            base.ClientSize = new System.Drawing.Size(340, 245);
            base.Controls.Add(this.img_logo);
            base.Controls.Add(this.lbl_title);
            base.Controls.Add(this.lbl_version);
            base.Controls.Add(this.btn_back);
            base.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "about";
            base.RightToLeft = RightToLeft.Yes;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "درباره سازنده";
            base.ResumeLayout(false);
        }
    }
}
