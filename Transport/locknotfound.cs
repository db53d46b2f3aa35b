/*
 * Shows a lock image and a fixed message with a single exit button. The button, and Escape through
 * CancelButton, only close this form; what happens afterwards is up to the code that showed it.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Transport
{
    /// <summary>
    /// Says that the hardware key was not found; closing it ends the program.
    /// </summary>
    public class locknotfound : Office2007Form
    {
        private IContainer components = null;

        private ReflectionImage img_lock;

        private LabelX lbl_title;


        private ButtonX btn_back;

        public locknotfound()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Close is the button's only action; with DialogResult set to Cancel, a modal caller gets
        /// Cancel back.
        /// </summary>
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
            this.img_lock = new ReflectionImage();
            this.lbl_title = new LabelX();
            this.btn_back = new ButtonX();
            base.SuspendLayout();
            this.img_lock.BackColor = Color.Transparent;
            this.img_lock.BackgroundStyle.CornerType = eCornerType.Square;
            this.img_lock.Image = Transport.Properties.Resources.LockNotFound;
            this.img_lock.Location = new Point(110, 12);
            this.img_lock.Name = "img_lock";
            this.img_lock.Size = new System.Drawing.Size(120, 90);
            this.img_lock.TabIndex = 0;
            this.lbl_title.BackColor = Color.Transparent;
            this.lbl_title.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_title.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lbl_title.Location = new Point(20, 110);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.RightToLeft = RightToLeft.Yes;
            this.lbl_title.Size = new System.Drawing.Size(300, 28);
            this.lbl_title.TabIndex = 1;
            this.lbl_title.Text = "قفل سخت افزاری برنامه یافت نشد";
            this.lbl_title.TextAlignment = StringAlignment.Center;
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
            this.btn_back.Text = "خروج";
            this.btn_back.Click += new EventHandler(this.btn_back_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btn_back;
            this.CaptionFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            base.ClientSize = new System.Drawing.Size(340, 245);
            base.Controls.Add(this.img_lock);
            base.Controls.Add(this.lbl_title);
            base.Controls.Add(this.btn_back);
            base.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "locknotfound";
            base.RightToLeft = RightToLeft.Yes;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "حمل و نقل نمونه";
            base.ResumeLayout(false);
        }
    }
}
