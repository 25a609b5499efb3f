namespace RemoteProxy
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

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
            this.tabControlStep = new System.Windows.Forms.TabControl();
            this.tabPagePaso1 = new System.Windows.Forms.TabPage();
            this.labelInputFile = new System.Windows.Forms.Label();
            this.labelInputPath = new System.Windows.Forms.Label();
            this.linkLabelLoadAssembly = new System.Windows.Forms.LinkLabel();
            this.tabPagePaso2 = new System.Windows.Forms.TabPage();
            this.labelOutputFile = new System.Windows.Forms.Label();
            this.labelOutputPath = new System.Windows.Forms.Label();
            this.linkLabelSelectOutputPath = new System.Windows.Forms.LinkLabel();
            this.tabPagePaso3 = new System.Windows.Forms.TabPage();
            this.linkLabelSaveResume = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelResumeOutputFileName = new System.Windows.Forms.Label();
            this.labelResumeInputFileName = new System.Windows.Forms.Label();
            this.tabPagePaso4 = new System.Windows.Forms.TabPage();
            this.linkLabelGenerateProxy = new System.Windows.Forms.LinkLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelGenerationFinishedMessage = new System.Windows.Forms.Label();
            this.tabControlStep.SuspendLayout();
            this.tabPagePaso1.SuspendLayout();
            this.tabPagePaso2.SuspendLayout();
            this.tabPagePaso3.SuspendLayout();
            this.tabPagePaso4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlStep
            // 
            this.tabControlStep.Controls.Add(this.tabPagePaso1);
            this.tabControlStep.Controls.Add(this.tabPagePaso2);
            this.tabControlStep.Controls.Add(this.tabPagePaso3);
            this.tabControlStep.Controls.Add(this.tabPagePaso4);
            this.tabControlStep.Location = new System.Drawing.Point(7, 12);
            this.tabControlStep.Name = "tabControlStep";
            this.tabControlStep.SelectedIndex = 0;
            this.tabControlStep.Size = new System.Drawing.Size(366, 248);
            this.tabControlStep.TabIndex = 1;
            this.tabControlStep.SelectedIndexChanged += new System.EventHandler(this.tabControlStep_SelectedIndexChanged);
            // 
            // tabPagePaso1
            // 
            this.tabPagePaso1.Controls.Add(this.label4);
            this.tabPagePaso1.Controls.Add(this.label3);
            this.tabPagePaso1.Controls.Add(this.labelInputFile);
            this.tabPagePaso1.Controls.Add(this.labelInputPath);
            this.tabPagePaso1.Controls.Add(this.linkLabelLoadAssembly);
            this.tabPagePaso1.Location = new System.Drawing.Point(4, 22);
            this.tabPagePaso1.Name = "tabPagePaso1";
            this.tabPagePaso1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePaso1.Size = new System.Drawing.Size(358, 222);
            this.tabPagePaso1.TabIndex = 0;
            this.tabPagePaso1.Text = "Step 1 (Input)";
            this.tabPagePaso1.UseVisualStyleBackColor = true;
            // 
            // labelInputFile
            // 
            this.labelInputFile.AutoSize = true;
            this.labelInputFile.Location = new System.Drawing.Point(78, 42);
            this.labelInputFile.Name = "labelInputFile";
            this.labelInputFile.Size = new System.Drawing.Size(69, 13);
            this.labelInputFile.TabIndex = 2;
            this.labelInputFile.Text = "labelInputFile";
            // 
            // labelInputPath
            // 
            this.labelInputPath.AutoSize = true;
            this.labelInputPath.Location = new System.Drawing.Point(78, 15);
            this.labelInputPath.Name = "labelInputPath";
            this.labelInputPath.Size = new System.Drawing.Size(75, 13);
            this.labelInputPath.TabIndex = 1;
            this.labelInputPath.Text = "labelInputPath";
            // 
            // linkLabelLoadAssembly
            // 
            this.linkLabelLoadAssembly.AutoSize = true;
            this.linkLabelLoadAssembly.Location = new System.Drawing.Point(266, 196);
            this.linkLabelLoadAssembly.Name = "linkLabelLoadAssembly";
            this.linkLabelLoadAssembly.Size = new System.Drawing.Size(75, 13);
            this.linkLabelLoadAssembly.TabIndex = 0;
            this.linkLabelLoadAssembly.TabStop = true;
            this.linkLabelLoadAssembly.Text = "LoadAssembly";
            this.linkLabelLoadAssembly.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLoadAssembly_LinkClicked);
            // 
            // tabPagePaso2
            // 
            this.tabPagePaso2.Controls.Add(this.label6);
            this.tabPagePaso2.Controls.Add(this.label5);
            this.tabPagePaso2.Controls.Add(this.labelOutputFile);
            this.tabPagePaso2.Controls.Add(this.labelOutputPath);
            this.tabPagePaso2.Controls.Add(this.linkLabelSelectOutputPath);
            this.tabPagePaso2.Location = new System.Drawing.Point(4, 22);
            this.tabPagePaso2.Name = "tabPagePaso2";
            this.tabPagePaso2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePaso2.Size = new System.Drawing.Size(358, 222);
            this.tabPagePaso2.TabIndex = 1;
            this.tabPagePaso2.Text = "Step 2 (Output)";
            this.tabPagePaso2.UseVisualStyleBackColor = true;
            // 
            // labelOutputFile
            // 
            this.labelOutputFile.AutoSize = true;
            this.labelOutputFile.Location = new System.Drawing.Point(84, 38);
            this.labelOutputFile.Name = "labelOutputFile";
            this.labelOutputFile.Size = new System.Drawing.Size(77, 13);
            this.labelOutputFile.TabIndex = 2;
            this.labelOutputFile.Text = "labelOutputFile";
            // 
            // labelOutputPath
            // 
            this.labelOutputPath.AutoSize = true;
            this.labelOutputPath.Location = new System.Drawing.Point(84, 13);
            this.labelOutputPath.Name = "labelOutputPath";
            this.labelOutputPath.Size = new System.Drawing.Size(83, 13);
            this.labelOutputPath.TabIndex = 1;
            this.labelOutputPath.Text = "labelOutputPath";
            // 
            // linkLabelSelectOutputPath
            // 
            this.linkLabelSelectOutputPath.AutoSize = true;
            this.linkLabelSelectOutputPath.Location = new System.Drawing.Point(250, 196);
            this.linkLabelSelectOutputPath.Name = "linkLabelSelectOutputPath";
            this.linkLabelSelectOutputPath.Size = new System.Drawing.Size(91, 13);
            this.linkLabelSelectOutputPath.TabIndex = 0;
            this.linkLabelSelectOutputPath.TabStop = true;
            this.linkLabelSelectOutputPath.Text = "SelectOutputPath";
            this.linkLabelSelectOutputPath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSelectOutputPath_LinkClicked);
            // 
            // tabPagePaso3
            // 
            this.tabPagePaso3.Controls.Add(this.linkLabelSaveResume);
            this.tabPagePaso3.Controls.Add(this.label2);
            this.tabPagePaso3.Controls.Add(this.label1);
            this.tabPagePaso3.Controls.Add(this.labelResumeOutputFileName);
            this.tabPagePaso3.Controls.Add(this.labelResumeInputFileName);
            this.tabPagePaso3.Location = new System.Drawing.Point(4, 22);
            this.tabPagePaso3.Name = "tabPagePaso3";
            this.tabPagePaso3.Size = new System.Drawing.Size(358, 222);
            this.tabPagePaso3.TabIndex = 2;
            this.tabPagePaso3.Text = "Step 3 (Resume)";
            this.tabPagePaso3.UseVisualStyleBackColor = true;
            // 
            // linkLabelSaveResume
            // 
            this.linkLabelSaveResume.AutoSize = true;
            this.linkLabelSaveResume.Location = new System.Drawing.Point(316, 199);
            this.linkLabelSaveResume.Name = "linkLabelSaveResume";
            this.linkLabelSaveResume.Size = new System.Drawing.Size(32, 13);
            this.linkLabelSaveResume.TabIndex = 4;
            this.linkLabelSaveResume.TabStop = true;
            this.linkLabelSaveResume.Text = "Save";
            this.linkLabelSaveResume.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSaveResume_LinkClicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Output file:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Input file:";
            // 
            // labelResumeOutputFileName
            // 
            this.labelResumeOutputFileName.AutoSize = true;
            this.labelResumeOutputFileName.Location = new System.Drawing.Point(96, 58);
            this.labelResumeOutputFileName.Name = "labelResumeOutputFileName";
            this.labelResumeOutputFileName.Size = new System.Drawing.Size(144, 13);
            this.labelResumeOutputFileName.TabIndex = 1;
            this.labelResumeOutputFileName.Text = "labelResumeOutputFileName";
            // 
            // labelResumeInputFileName
            // 
            this.labelResumeInputFileName.AutoSize = true;
            this.labelResumeInputFileName.Location = new System.Drawing.Point(96, 31);
            this.labelResumeInputFileName.Name = "labelResumeInputFileName";
            this.labelResumeInputFileName.Size = new System.Drawing.Size(136, 13);
            this.labelResumeInputFileName.TabIndex = 0;
            this.labelResumeInputFileName.Text = "labelResumeInputFileName";
            // 
            // tabPagePaso4
            // 
            this.tabPagePaso4.Controls.Add(this.labelGenerationFinishedMessage);
            this.tabPagePaso4.Controls.Add(this.linkLabelGenerateProxy);
            this.tabPagePaso4.Location = new System.Drawing.Point(4, 22);
            this.tabPagePaso4.Name = "tabPagePaso4";
            this.tabPagePaso4.Size = new System.Drawing.Size(358, 222);
            this.tabPagePaso4.TabIndex = 3;
            this.tabPagePaso4.Text = "Step 4 (Generation)";
            this.tabPagePaso4.UseVisualStyleBackColor = true;
            // 
            // linkLabelGenerateProxy
            // 
            this.linkLabelGenerateProxy.AutoSize = true;
            this.linkLabelGenerateProxy.Location = new System.Drawing.Point(231, 198);
            this.linkLabelGenerateProxy.Name = "linkLabelGenerateProxy";
            this.linkLabelGenerateProxy.Size = new System.Drawing.Size(114, 13);
            this.linkLabelGenerateProxy.TabIndex = 0;
            this.linkLabelGenerateProxy.TabStop = true;
            this.linkLabelGenerateProxy.Text = "GenerateRemoteProxy";
            this.linkLabelGenerateProxy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelGenerateProxy_LinkClicked);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Input path:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(15, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Input file:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(7, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Output path:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(10, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Output file:";
            // 
            // labelGenerationFinishedMessage
            // 
            this.labelGenerationFinishedMessage.AutoSize = true;
            this.labelGenerationFinishedMessage.Location = new System.Drawing.Point(25, 19);
            this.labelGenerationFinishedMessage.Name = "labelGenerationFinishedMessage";
            this.labelGenerationFinishedMessage.Size = new System.Drawing.Size(163, 13);
            this.labelGenerationFinishedMessage.TabIndex = 1;
            this.labelGenerationFinishedMessage.Text = "labelGenerationFinishedMessage";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 272);
            this.Controls.Add(this.tabControlStep);
            this.Name = "Form1";
            this.Text = "Json proxy generator.";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControlStep.ResumeLayout(false);
            this.tabPagePaso1.ResumeLayout(false);
            this.tabPagePaso1.PerformLayout();
            this.tabPagePaso2.ResumeLayout(false);
            this.tabPagePaso2.PerformLayout();
            this.tabPagePaso3.ResumeLayout(false);
            this.tabPagePaso3.PerformLayout();
            this.tabPagePaso4.ResumeLayout(false);
            this.tabPagePaso4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlStep;
        private System.Windows.Forms.TabPage tabPagePaso1;
        private System.Windows.Forms.TabPage tabPagePaso2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.LinkLabel linkLabelLoadAssembly;
        private System.Windows.Forms.Label labelInputPath;
        private System.Windows.Forms.Label labelInputFile;
        private System.Windows.Forms.Label labelOutputPath;
        private System.Windows.Forms.LinkLabel linkLabelSelectOutputPath;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label labelOutputFile;
        private System.Windows.Forms.TabPage tabPagePaso3;
        private System.Windows.Forms.Label labelResumeOutputFileName;
        private System.Windows.Forms.Label labelResumeInputFileName;
        private System.Windows.Forms.TabPage tabPagePaso4;
        private System.Windows.Forms.LinkLabel linkLabelGenerateProxy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabelSaveResume;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelGenerationFinishedMessage;
    }
}
