/*
 * A dialog that checks for a newer version when it loads. The Load handler starts a background
 * worker, and DoWork asks a SoftUpdate built from the executable path and UpdateFile whether an
 * update exists. The completed handler, back on the UI thread, either says the version is current
 * or offers to open the download page. The Update button reuses the SoftUpdate kept from that
 * check.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace TorvaNix
{
    public class UpdateVer : RadForm
    {
        /// <summary>
        /// Written by DoWork on the worker thread and read by the completed handler afterwards. It
        /// stays false when IsUpdate throws, so a failed check is reported as up to date.
        /// </summary>
        private bool m_NewVer = false;
        /// <summary>
        /// Null until DoWork runs; the Update button does nothing while it is null.
        /// </summary>
        private SoftUpdate su;

        /// <summary>
        /// The file the Update button downloads: appSettings "UpdateFile" of the exe's config, else the name in the code.
        /// </summary>
        public static string UpdateFile = System.Configuration.ConfigurationManager.AppSettings["UpdateFile"] ?? "http://update.example/FileMC/uploadFile/update/setup-pgetpptv9.1.0.454.txt";

        public UpdateVer()
        {
            InitializeComponent();

            this.StartPosition = FormStartPosition.CenterParent;
        }

        private void UpdateVer_Load(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on a worker thread and touches no controls. Only the IsUpdate read is inside the
        /// try, so an exception it throws is swallowed and leaves m_NewVer false.
        /// </summary>
        private void DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            su = new SoftUpdate(Application.ExecutablePath, UpdateFile);
            try
            {
                m_NewVer =su.IsUpdate;                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork finishes. Only a Yes answer opens the download page;
        /// No leaves the text box empty.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            if (!m_NewVer)
            {
                richTextBox1.Text = "Your version is up to date now!";
            }
            else
            {
                if (MessageBox.Show(BLL.msgUpdate, BLL.msgCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    BLL.OpenDownloadWebPage();
                }
            }
        }

       
        /// <summary>
        /// Clicking before the background check has created su does nothing.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (su != null)
                su.Update();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(12, 12);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(488, 287);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(392, 320);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(238, 320);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Update";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // UpdateVer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 364);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.richTextBox1);
            this.Name = "UpdateVer";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.Text = "Update";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.UpdateVer_Load);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The designer code adds nothing to this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button button1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button button2;
    }
}
