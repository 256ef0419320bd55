using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NNmarket
{
    partial class acw_nn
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
            this.components = new System.ComponentModel.Container();
            this.zedBladSieci2 = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // zedBladSieci2
            // 
            this.zedBladSieci2.Location = new System.Drawing.Point(12, 12);
            this.zedBladSieci2.Name = "zedBladSieci2";
            this.zedBladSieci2.ScrollGrace = 0;
            this.zedBladSieci2.ScrollMaxX = 0;
            this.zedBladSieci2.ScrollMaxY = 0;
            this.zedBladSieci2.ScrollMaxY2 = 0;
            this.zedBladSieci2.ScrollMinX = 0;
            this.zedBladSieci2.ScrollMinY = 0;
            this.zedBladSieci2.ScrollMinY2 = 0;
            this.zedBladSieci2.Size = new System.Drawing.Size(499, 335);
            this.zedBladSieci2.TabIndex = 0;
            // 
            // acw_nn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 359);
            this.Controls.Add(this.zedBladSieci2);
            this.Name = "acw_nn";
            this.Text = "acw_nn";
            this.ResumeLayout(false);

        }

        #endregion

        private ZedGraph.ZedGraphControl zedBladSieci2;
    }
}
