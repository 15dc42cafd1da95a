namespace Veldetec.GALNEREL.Common.Splash
{
    partial class SpashForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.buttonClose = new System.Windows.Forms.Button();
            this.pictureBoxCydeto = new System.Windows.Forms.PictureBox();
            this.panelBorder = new System.Windows.Forms.Panel();
            this.labelStatus = new System.Windows.Forms.Label();
            this.progressBarOperations = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCydeto)).BeginInit();
            this.panelBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.BackgroundImage = global::Veldetec.GALNEREL.Common.Properties.Resources.cancel;
            this.buttonClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.buttonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Location = new System.Drawing.Point(229, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(18, 18);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Visible = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // pictureBoxCydeto
            // 
            this.pictureBoxCydeto.BackgroundImage = global::Veldetec.GALNEREL.Common.Properties.Resources.cydeto_logo;
            this.pictureBoxCydeto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxCydeto.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxCydeto.Name = "pictureBoxCydeto";
            this.pictureBoxCydeto.Size = new System.Drawing.Size(183, 79);
            this.pictureBoxCydeto.TabIndex = 1;
            this.pictureBoxCydeto.TabStop = false;
            // 
            // panelBorder
            // 
            this.panelBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBorder.Controls.Add(this.labelStatus);
            this.panelBorder.Controls.Add(this.progressBarOperations);
            this.panelBorder.Controls.Add(this.pictureBoxCydeto);
            this.panelBorder.Controls.Add(this.buttonClose);
            this.panelBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBorder.Location = new System.Drawing.Point(0, 0);
            this.panelBorder.Name = "panelBorder";
            this.panelBorder.Size = new System.Drawing.Size(252, 146);
            this.panelBorder.TabIndex = 2;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(8, 113);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(57, 13);
            this.labelStatus.TabIndex = 3;
            this.labelStatus.Text = "Loading ...";
            // 
            // progressBarOperations
            // 
            this.progressBarOperations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarOperations.Location = new System.Drawing.Point(11, 94);
            this.progressBarOperations.Maximum = 0;
            this.progressBarOperations.Name = "progressBarOperations";
            this.progressBarOperations.Size = new System.Drawing.Size(228, 11);
            this.progressBarOperations.TabIndex = 2;
            // 
            // SpashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(252, 146);
            this.Controls.Add(this.panelBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SpashForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GALNEREL - Loading...";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCydeto)).EndInit();
            this.panelBorder.ResumeLayout(false);
            this.panelBorder.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.PictureBox pictureBoxCydeto;
        private System.Windows.Forms.Panel panelBorder;
        private System.Windows.Forms.ProgressBar progressBarOperations;
        private System.Windows.Forms.Label labelStatus;
    }
}
