namespace TextureTool
{
    partial class Main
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
            this.pickFolder = new System.Windows.Forms.Button();
            this.subtitle = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.filename = new System.Windows.Forms.TextBox();
            this.finish = new System.Windows.Forms.Button();
            this.side3 = new PictureBoxWithInterpolationMode();
            this.side1 = new PictureBoxWithInterpolationMode();
            this.side2 = new PictureBoxWithInterpolationMode();
            this.bottom = new PictureBoxWithInterpolationMode();
            this.top = new PictureBoxWithInterpolationMode();
            this.selectType = new System.Windows.Forms.ComboBox();
            this.side4 = new PictureBoxWithInterpolationMode();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.texturePick = new System.Windows.Forms.OpenFileDialog();
            this.tip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.side3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.side1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.side2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.side4)).BeginInit();
            this.SuspendLayout();
            this.pickFolder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pickFolder.Location = new System.Drawing.Point(503, 62);
            this.pickFolder.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pickFolder.Name = "pickFolder";
            this.pickFolder.Size = new System.Drawing.Size(69, 21);
            this.pickFolder.TabIndex = 0;
            this.pickFolder.Text = "Wybierz";
            this.pickFolder.UseVisualStyleBackColor = true;
            this.pickFolder.Click += new System.EventHandler(this.pickFolder_Click);
            this.subtitle.AutoSize = true;
            this.subtitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.subtitle.Location = new System.Drawing.Point(13, 62);
            this.subtitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subtitle.Name = "subtitle";
            this.subtitle.Size = new System.Drawing.Size(487, 21);
            this.subtitle.TabIndex = 1;
            this.subtitle.Text = "Wybierz folder zasobów paczki. [\"minecraft\" lub nazwa moda]";
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title.Location = new System.Drawing.Point(6, -3);
            this.title.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(307, 65);
            this.title.TabIndex = 2;
            this.title.Text = "Texture Tool";
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.filename);
            this.panel1.Controls.Add(this.finish);
            this.panel1.Controls.Add(this.side3);
            this.panel1.Controls.Add(this.side1);
            this.panel1.Controls.Add(this.side2);
            this.panel1.Controls.Add(this.bottom);
            this.panel1.Controls.Add(this.top);
            this.panel1.Controls.Add(this.selectType);
            this.panel1.Controls.Add(this.side4);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(19, 94);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(553, 389);
            this.panel1.TabIndex = 3;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(285, 317);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Nazwa";
            this.filename.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filename.Location = new System.Drawing.Point(285, 333);
            this.filename.Name = "filename";
            this.filename.Size = new System.Drawing.Size(263, 22);
            this.filename.TabIndex = 9;
            this.finish.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.finish.Location = new System.Drawing.Point(285, 361);
            this.finish.Name = "finish";
            this.finish.Size = new System.Drawing.Size(263, 23);
            this.finish.TabIndex = 7;
            this.finish.Text = "Generuj";
            this.finish.UseVisualStyleBackColor = true;
            this.finish.Click += new System.EventHandler(this.finish_Click);
            this.side3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.side3.Enabled = false;
            this.side3.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
            this.side3.Location = new System.Drawing.Point(133, 256);
            this.side3.Margin = new System.Windows.Forms.Padding(0);
            this.side3.Name = "side3";
            this.side3.Size = new System.Drawing.Size(128, 128);
            this.side3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.side3.TabIndex = 6;
            this.side3.TabStop = false;
            this.side3.Click += new System.EventHandler(this.side3_Click);
            this.side1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.side1.Enabled = false;
            this.side1.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
            this.side1.Location = new System.Drawing.Point(133, 0);
            this.side1.Margin = new System.Windows.Forms.Padding(0);
            this.side1.Name = "side1";
            this.side1.Size = new System.Drawing.Size(128, 128);
            this.side1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.side1.TabIndex = 5;
            this.side1.TabStop = false;
            this.side1.Click += new System.EventHandler(this.side1_Click);
            this.side2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.side2.Enabled = false;
            this.side2.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
            this.side2.Location = new System.Drawing.Point(5, 128);
            this.side2.Margin = new System.Windows.Forms.Padding(0);
            this.side2.Name = "side2";
            this.side2.Size = new System.Drawing.Size(128, 128);
            this.side2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.side2.TabIndex = 4;
            this.side2.TabStop = false;
            this.side2.Click += new System.EventHandler(this.side2_Click);
            this.bottom.BackColor = System.Drawing.Color.LightCoral;
            this.bottom.Enabled = false;
            this.bottom.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
            this.bottom.Location = new System.Drawing.Point(133, 128);
            this.bottom.Margin = new System.Windows.Forms.Padding(0);
            this.bottom.Name = "bottom";
            this.bottom.Size = new System.Drawing.Size(128, 128);
            this.bottom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bottom.TabIndex = 3;
            this.bottom.TabStop = false;
            this.bottom.Click += new System.EventHandler(this.bottom_Click);
            this.top.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.top.Enabled = false;
            this.top.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
            this.top.Location = new System.Drawing.Point(389, 128);
            this.top.Margin = new System.Windows.Forms.Padding(0);
            this.top.Name = "top";
            this.top.Size = new System.Drawing.Size(128, 128);
            this.top.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.top.TabIndex = 2;
            this.top.TabStop = false;
            this.top.Click += new System.EventHandler(this.top_Click);
            this.selectType.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectType.FormattingEnabled = true;
            this.selectType.Items.AddRange(new object[] { "Blok", "Blok [różne ścianki]", "Przedmiot", "Narzedzie" });
            this.selectType.Location = new System.Drawing.Point(283, 3);
            this.selectType.Name = "selectType";
            this.selectType.Size = new System.Drawing.Size(267, 28);
            this.selectType.TabIndex = 1;
            this.selectType.Text = "Tryb";
            this.selectType.SelectedIndexChanged += new System.EventHandler(this.selectType_SelectedIndexChanged);
            this.side4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.side4.Enabled = false;
            this.side4.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
            this.side4.Location = new System.Drawing.Point(261, 128);
            this.side4.Margin = new System.Windows.Forms.Padding(0);
            this.side4.Name = "side4";
            this.side4.Size = new System.Drawing.Size(128, 128);
            this.side4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.side4.TabIndex = 0;
            this.side4.TabStop = false;
            this.side4.Click += new System.EventHandler(this.side4_Click);
            this.texturePick.FileName = "Select image";
            this.texturePick.Filter = "PNG|*.png";
            this.texturePick.Title = "Select image";
            this.tip.IsBalloon = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TextureTool.Properties.Resources.jungle_planks;
            this.ClientSize = new System.Drawing.Size(580, 489);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.title);
            this.Controls.Add(this.pickFolder);
            this.Controls.Add(this.subtitle);
            this.Font = new System.Drawing.Font("Minecraft", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Main";
            this.Text = "TextureTool";
            this.Load += new System.EventHandler(this.Main_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.side3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.side1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.side2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.side4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button pickFolder;
        private System.Windows.Forms.Label subtitle;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private System.Windows.Forms.Button finish;
        private PictureBoxWithInterpolationMode side3;
        private PictureBoxWithInterpolationMode side1;
        private PictureBoxWithInterpolationMode side2;
        private PictureBoxWithInterpolationMode bottom;
        private PictureBoxWithInterpolationMode top;
        private System.Windows.Forms.ComboBox selectType;
        private PictureBoxWithInterpolationMode side4;
        private System.Windows.Forms.OpenFileDialog texturePick;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox filename;
        private System.Windows.Forms.ToolTip tip;
    }
}
