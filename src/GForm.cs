using System;
using System.Windows.Forms;

namespace Launcher
{
    /// <summary>
    /// Main window: the status label, the button that starts the client and the button that opens
    /// the settings dialog. The configuration is loaded when the window loads.
    /// </summary>
    public class GForm : Form
    {
        public System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

        public GForm()
        {
            InitializeComponent();
        }

        // Load the configuration
        private void doLoad(object sender, EventArgs e)
        {
            Startup.StartWorker();
        }

        // Start Btn Clicked
        private void doStart(object sender, EventArgs e)
        {
            ProcessLauncher.LaunchApplication();
        }

        // Settings Btn Clicked
        private void doSettings(object sender, EventArgs e)
        {
            new SettingsForm().Show(this);
        }

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(376, 40);
            this.label2.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 60);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(180, 40);
            this.button1.TabIndex = 1;
            this.button1.Text = "Start";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.doStart);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(208, 60);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(180, 40);
            this.button2.TabIndex = 2;
            this.button2.Text = "Settings";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.doSettings);
            // 
            // GForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 112);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "GForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Launcher";
            this.Load += new System.EventHandler(this.doLoad);
            this.ResumeLayout(false);
        }
    }
}
