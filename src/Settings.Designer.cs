using System.Windows.Forms;

namespace DataLogger1
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Settings : Form
    {
        private System.ComponentModel.IContainer components;
        private Button _Button1;

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TextBox1 = new System.Windows.Forms.TextBox();
            Button1 = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // TextBox1
            // 
            TextBox1.Location = new System.Drawing.Point(12, 12);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            TextBox1.Size = new System.Drawing.Size(260, 200);
            TextBox1.TabIndex = 0;
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(197, 222);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(75, 28);
            Button1.TabIndex = 1;
            Button1.Text = "Save";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Settings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 261);
            Controls.Add(TextBox1);
            Controls.Add(Button1);
            Name = "Settings";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Channel Settings";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual TextBox TextBox1 { get; set; }

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            set
            {
                if (_Button1 != null)
                    _Button1.Click -= Button1_Click;
                _Button1 = value;
                if (_Button1 != null)
                    _Button1.Click += Button1_Click;
            }
        }
    }
}
