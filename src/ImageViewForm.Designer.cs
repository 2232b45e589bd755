using System;
using System.Windows.Forms;

namespace DocumentView
{
    partial class ImageViewForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageViewForm));
            this.pictureBox_images = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_images)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_images
            // 
            this.pictureBox_images.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox_images.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_images.Name = "pictureBox_images";
            this.pictureBox_images.Size = new System.Drawing.Size(616, 421);
            this.pictureBox_images.TabIndex = 0;
            this.pictureBox_images.TabStop = false;
            // 
            // ImageViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 421);
            this.Controls.Add(this.pictureBox_images);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ImageViewForm";
            this.Text = "ImageViewForm";
            this.Load += new System.EventHandler(this.ImageViewForm_Load);
            this.ResizeBegin += ImageViewForm_ResizeBegin;
            this.ResizeEnd += ImageViewForm_ResizeEnd;
            this.Resize += ImageViewForm_Resize;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_images)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_images;
    }
}
