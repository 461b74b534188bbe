namespace EBStudio2
{
    partial class BookDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookDialog));
            this.label1 = new System.Windows.Forms.Label();
            this.bookTitleTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dirNameTextBox = new System.Windows.Forms.TextBox();
            this.g8x16TextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.g12x24TextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.g16x30TextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.g24x48TextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.g48x48TextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.g32x30TextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.g24x24TextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.g16x16TextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.zenStart = new System.Windows.Forms.TextBox();
            this.hanStart = new System.Windows.Forms.TextBox();
            this.gaijiMapTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.gaijiMapButton = new System.Windows.Forms.Button();
            this.gaijiFontButton = new System.Windows.Forms.Button();
            this.gaijiFontTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.copyrightButton = new System.Windows.Forms.Button();
            this.copyrightTextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.complexButton = new System.Windows.Forms.Button();
            this.complexTextBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.CancelButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.indexTextBox = new System.Windows.Forms.TextBox();
            this.indexButton = new System.Windows.Forms.Button();
            this.separateMMData = new System.Windows.Forms.CheckBox();
            this.bookTypeID = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // bookTitleTextBox
            // 
            resources.ApplyResources(this.bookTitleTextBox, "bookTitleTextBox");
            this.bookTitleTextBox.Name = "bookTitleTextBox";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // dirNameTextBox
            // 
            resources.ApplyResources(this.dirNameTextBox, "dirNameTextBox");
            this.dirNameTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.dirNameTextBox.Name = "dirNameTextBox";
            // 
            // g8x16TextBox
            // 
            resources.ApplyResources(this.g8x16TextBox, "g8x16TextBox");
            this.g8x16TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.g8x16TextBox.Name = "g8x16TextBox";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // g12x24TextBox
            // 
            resources.ApplyResources(this.g12x24TextBox, "g12x24TextBox");
            this.g12x24TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.g12x24TextBox.Name = "g12x24TextBox";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // g16x30TextBox
            // 
            resources.ApplyResources(this.g16x30TextBox, "g16x30TextBox");
            this.g16x30TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.g16x30TextBox.Name = "g16x30TextBox";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // g24x48TextBox
            // 
            resources.ApplyResources(this.g24x48TextBox, "g24x48TextBox");
            this.g24x48TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.g24x48TextBox.Name = "g24x48TextBox";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // g48x48TextBox
            // 
            resources.ApplyResources(this.g48x48TextBox, "g48x48TextBox");
            this.g48x48TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.g48x48TextBox.Name = "g48x48TextBox";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // g32x30TextBox
            // 
            resources.ApplyResources(this.g32x30TextBox, "g32x30TextBox");
            this.g32x30TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.g32x30TextBox.Name = "g32x30TextBox";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // g24x24TextBox
            // 
            resources.ApplyResources(this.g24x24TextBox, "g24x24TextBox");
            this.g24x24TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.g24x24TextBox.Name = "g24x24TextBox";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // g16x16TextBox
            // 
            resources.ApplyResources(this.g16x16TextBox, "g16x16TextBox");
            this.g16x16TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.g16x16TextBox.Name = "g16x16TextBox";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.zenStart);
            this.groupBox1.Controls.Add(this.hanStart);
            this.groupBox1.Controls.Add(this.g32x30TextBox);
            this.groupBox1.Controls.Add(this.g48x48TextBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.g8x16TextBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.g12x24TextBox);
            this.groupBox1.Controls.Add(this.g24x24TextBox);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.g16x30TextBox);
            this.groupBox1.Controls.Add(this.g16x16TextBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.g24x48TextBox);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // zenStart
            // 
            resources.ApplyResources(this.zenStart, "zenStart");
            this.zenStart.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.zenStart.Name = "zenStart";
            // 
            // hanStart
            // 
            resources.ApplyResources(this.hanStart, "hanStart");
            this.hanStart.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.hanStart.Name = "hanStart";
            // 
            // gaijiMapTextBox
            // 
            resources.ApplyResources(this.gaijiMapTextBox, "gaijiMapTextBox");
            this.gaijiMapTextBox.Name = "gaijiMapTextBox";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // gaijiMapButton
            // 
            resources.ApplyResources(this.gaijiMapButton, "gaijiMapButton");
            this.gaijiMapButton.Name = "gaijiMapButton";
            this.gaijiMapButton.UseVisualStyleBackColor = true;
            this.gaijiMapButton.Click += new System.EventHandler(this.gaijiMapButton_Click);
            // 
            // gaijiFontButton
            // 
            resources.ApplyResources(this.gaijiFontButton, "gaijiFontButton");
            this.gaijiFontButton.Name = "gaijiFontButton";
            this.gaijiFontButton.UseVisualStyleBackColor = true;
            this.gaijiFontButton.Click += new System.EventHandler(this.gaijiFontButton_Click);
            // 
            // gaijiFontTextBox
            // 
            resources.ApplyResources(this.gaijiFontTextBox, "gaijiFontTextBox");
            this.gaijiFontTextBox.Name = "gaijiFontTextBox";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // copyrightButton
            // 
            resources.ApplyResources(this.copyrightButton, "copyrightButton");
            this.copyrightButton.Name = "copyrightButton";
            this.copyrightButton.UseVisualStyleBackColor = true;
            this.copyrightButton.Click += new System.EventHandler(this.copyrightButton_Click);
            // 
            // copyrightTextBox
            // 
            resources.ApplyResources(this.copyrightTextBox, "copyrightTextBox");
            this.copyrightTextBox.Name = "copyrightTextBox";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // complexButton
            // 
            resources.ApplyResources(this.complexButton, "complexButton");
            this.complexButton.Name = "complexButton";
            this.complexButton.UseVisualStyleBackColor = true;
            this.complexButton.Click += new System.EventHandler(this.complexButton_Click);
            // 
            // complexTextBox
            // 
            resources.ApplyResources(this.complexTextBox, "complexTextBox");
            this.complexTextBox.Name = "complexTextBox";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // CancelButton
            // 
            resources.ApplyResources(this.CancelButton, "CancelButton");
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OKButton
            // 
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.Name = "OKButton";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // indexTextBox
            // 
            resources.ApplyResources(this.indexTextBox, "indexTextBox");
            this.indexTextBox.Name = "indexTextBox";
            // 
            // indexButton
            // 
            resources.ApplyResources(this.indexButton, "indexButton");
            this.indexButton.Name = "indexButton";
            this.indexButton.UseVisualStyleBackColor = true;
            this.indexButton.Click += new System.EventHandler(this.indexButton_Click);
            // 
            // separateMMData
            // 
            resources.ApplyResources(this.separateMMData, "separateMMData");
            this.separateMMData.Name = "separateMMData";
            this.separateMMData.UseVisualStyleBackColor = true;
            // 
            // bookTypeID
            // 
            resources.ApplyResources(this.bookTypeID, "bookTypeID");
            this.bookTypeID.FormattingEnabled = true;
            this.bookTypeID.Name = "bookTypeID";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // BookDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label16);
            this.Controls.Add(this.bookTypeID);
            this.Controls.Add(this.separateMMData);
            this.Controls.Add(this.indexButton);
            this.Controls.Add(this.indexTextBox);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.complexButton);
            this.Controls.Add(this.complexTextBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.copyrightButton);
            this.Controls.Add(this.copyrightTextBox);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.gaijiFontButton);
            this.Controls.Add(this.gaijiFontTextBox);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.gaijiMapButton);
            this.Controls.Add(this.gaijiMapTextBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dirNameTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bookTitleTextBox);
            this.Controls.Add(this.label1);
            this.Name = "BookDialog";
            this.Load += new System.EventHandler(this.BookDialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox bookTitleTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox dirNameTextBox;
        private System.Windows.Forms.TextBox g8x16TextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox g12x24TextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox g16x30TextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox g24x48TextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox g48x48TextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox g32x30TextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox g24x24TextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox g16x16TextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox gaijiMapTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button gaijiMapButton;
        private System.Windows.Forms.Button gaijiFontButton;
        private System.Windows.Forms.TextBox gaijiFontTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button copyrightButton;
        private System.Windows.Forms.TextBox copyrightTextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button complexButton;
        private System.Windows.Forms.TextBox complexTextBox;
        private System.Windows.Forms.Label label14;
        private new System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox indexTextBox;
        private System.Windows.Forms.Button indexButton;
        private System.Windows.Forms.CheckBox separateMMData;
        private System.Windows.Forms.ComboBox bookTypeID;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox zenStart;
        private System.Windows.Forms.TextBox hanStart;
        private System.Windows.Forms.Label label19;
    }
}
