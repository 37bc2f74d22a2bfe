namespace Project_ID_Card_Part1
{
    partial class Start_page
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
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Back_button = new System.Windows.Forms.Button();
            this.Next_button = new System.Windows.Forms.Button();
            this.Finish_button = new System.Windows.Forms.Button();
            this.Cancel_button = new System.Windows.Forms.Button();
            this.Template_Option_button = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Wizard_Option_button = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Open_Option_button = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.CardName_textBox = new System.Windows.Forms.TextBox();
            this.Sides_comboBox = new System.Windows.Forms.ComboBox();
            this.Preset_comboBox = new System.Windows.Forms.ComboBox();
            this.Category_comboBox = new System.Windows.Forms.ComboBox();
            this.CardType_listBox = new System.Windows.Forms.ListBox();
            this.Width_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Height_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Printer_button = new System.Windows.Forms.Button();
            this.BackColor_button = new System.Windows.Forms.Button();
            this.Border_checkBox = new System.Windows.Forms.CheckBox();
            this.BorderColor_button = new System.Windows.Forms.Button();
            this.BorderWidth_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Rectangle_radioButton = new System.Windows.Forms.RadioButton();
            this.Rounded_radioButton = new System.Windows.Forms.RadioButton();
            this.Ellipse_radioButton = new System.Windows.Forms.RadioButton();
            this.FillProfile_checkBox = new System.Windows.Forms.CheckBox();
            this.Templates_button = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Name_comboBox = new System.Windows.Forms.ComboBox();
            this.Name_DataSet_checkBox = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Company_comboBox = new System.Windows.Forms.ComboBox();
            this.Company_DataSet_checkBox = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Title_comboBox = new System.Windows.Forms.ComboBox();
            this.Title_DataSet_checkBox = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Address_comboBox = new System.Windows.Forms.ComboBox();
            this.Address_DataSet_checkBox = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Unique_comboBox = new System.Windows.Forms.ComboBox();
            this.Unique_DataSet_checkBox = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Phone_comboBox = new System.Windows.Forms.ComboBox();
            this.Phone_DataSet_checkBox = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.Fax_comboBox = new System.Windows.Forms.ComboBox();
            this.Fax_DataSet_checkBox = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.Email_comboBox = new System.Windows.Forms.ComboBox();
            this.Email_DataSet_checkBox = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.Website_comboBox = new System.Windows.Forms.ComboBox();
            this.Website_DataSet_checkBox = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Photo_textBox = new System.Windows.Forms.TextBox();
            this.Photo_button = new System.Windows.Forms.Button();
            this.Photo_DataSet_checkBox = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Width_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Height_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BorderWidth_numericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "What would you like to do?";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Open_Option_button);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Wizard_Option_button);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Template_Option_button);
            this.panel1.Location = new System.Drawing.Point(12, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 370);
            this.panel1.TabIndex = 1;
            // 
            // Template_Option_button
            // 
            this.Template_Option_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Template_Option_button.Location = new System.Drawing.Point(118, 30);
            this.Template_Option_button.Name = "Template_Option_button";
            this.Template_Option_button.Size = new System.Drawing.Size(300, 45);
            this.Template_Option_button.TabIndex = 2;
            this.Template_Option_button.Text = "Start from a template";
            this.Template_Option_button.UseVisualStyleBackColor = true;
            this.Template_Option_button.Click += new System.EventHandler(this.Template_Option_button_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(118, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "A ready-made design from My templates.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Wizard_Option_button
            // 
            this.Wizard_Option_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Wizard_Option_button.Location = new System.Drawing.Point(118, 130);
            this.Wizard_Option_button.Name = "Wizard_Option_button";
            this.Wizard_Option_button.Size = new System.Drawing.Size(300, 45);
            this.Wizard_Option_button.TabIndex = 4;
            this.Wizard_Option_button.Text = "New card wizard";
            this.Wizard_Option_button.UseVisualStyleBackColor = true;
            this.Wizard_Option_button.Click += new System.EventHandler(this.Wizard_Option_button_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(118, 180);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(300, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "A blank card of the size and shape you choose.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Open_Option_button
            // 
            this.Open_Option_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Open_Option_button.Location = new System.Drawing.Point(118, 230);
            this.Open_Option_button.Name = "Open_Option_button";
            this.Open_Option_button.Size = new System.Drawing.Size(300, 45);
            this.Open_Option_button.TabIndex = 6;
            this.Open_Option_button.Text = "Open a saved design";
            this.Open_Option_button.UseVisualStyleBackColor = true;
            this.Open_Option_button.Click += new System.EventHandler(this.Open_Option_button_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(118, 280);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(300, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "A design file (*.idd) saved before.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.BorderWidth_numericUpDown);
            this.panel2.Controls.Add(this.BorderColor_button);
            this.panel2.Controls.Add(this.Border_checkBox);
            this.panel2.Controls.Add(this.BackColor_button);
            this.panel2.Controls.Add(this.Printer_button);
            this.panel2.Controls.Add(this.Height_numericUpDown);
            this.panel2.Controls.Add(this.Width_numericUpDown);
            this.panel2.Controls.Add(this.CardType_listBox);
            this.panel2.Controls.Add(this.Category_comboBox);
            this.panel2.Controls.Add(this.Preset_comboBox);
            this.panel2.Controls.Add(this.Sides_comboBox);
            this.panel2.Controls.Add(this.CardName_textBox);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Visible = false;
            this.panel2.Location = new System.Drawing.Point(12, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(536, 370);
            this.panel2.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0, 8);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Card name:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0, 38);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "Number of sides:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 68);
            this.label7.Name = "label7";
            this.label7.TabIndex = 11;
            this.label7.Text = "Preset:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0, 98);
            this.label8.Name = "label8";
            this.label8.TabIndex = 12;
            this.label8.Text = "Category:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0, 128);
            this.label9.Name = "label9";
            this.label9.TabIndex = 13;
            this.label9.Text = "Card type:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(0, 218);
            this.label10.Name = "label10";
            this.label10.TabIndex = 14;
            this.label10.Text = "Width (mm):";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(190, 218);
            this.label11.Name = "label11";
            this.label11.TabIndex = 15;
            this.label11.Text = "Height (mm):";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0, 303);
            this.label12.Name = "label12";
            this.label12.TabIndex = 16;
            this.label12.Text = "Background:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(80, 334);
            this.label13.Name = "label13";
            this.label13.TabIndex = 17;
            this.label13.Text = "Colour:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(200, 334);
            this.label14.Name = "label14";
            this.label14.TabIndex = 18;
            this.label14.Text = "Width:";
            // 
            // CardName_textBox
            // 
            this.CardName_textBox.Location = new System.Drawing.Point(110, 5);
            this.CardName_textBox.MaxLength = 100;
            this.CardName_textBox.Name = "CardName_textBox";
            this.CardName_textBox.Size = new System.Drawing.Size(250, 20);
            this.CardName_textBox.TabIndex = 19;
            // 
            // Sides_comboBox
            // 
            this.Sides_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sides_comboBox.FormattingEnabled = true;
            this.Sides_comboBox.Items.AddRange(new object[] {
            "1",
            "2"});
            this.Sides_comboBox.Location = new System.Drawing.Point(110, 35);
            this.Sides_comboBox.Name = "Sides_comboBox";
            this.Sides_comboBox.Size = new System.Drawing.Size(80, 21);
            this.Sides_comboBox.TabIndex = 20;
            // 
            // Preset_comboBox
            // 
            this.Preset_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Preset_comboBox.FormattingEnabled = true;
            this.Preset_comboBox.Location = new System.Drawing.Point(110, 65);
            this.Preset_comboBox.Name = "Preset_comboBox";
            this.Preset_comboBox.Size = new System.Drawing.Size(150, 21);
            this.Preset_comboBox.TabIndex = 21;
            this.Preset_comboBox.SelectedIndexChanged += new System.EventHandler(this.Preset_comboBox_SelectedIndexChanged);
            // 
            // Category_comboBox
            // 
            this.Category_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Category_comboBox.FormattingEnabled = true;
            this.Category_comboBox.Location = new System.Drawing.Point(110, 95);
            this.Category_comboBox.Name = "Category_comboBox";
            this.Category_comboBox.Size = new System.Drawing.Size(150, 21);
            this.Category_comboBox.TabIndex = 22;
            this.Category_comboBox.SelectedIndexChanged += new System.EventHandler(this.Category_comboBox_SelectedIndexChanged);
            // 
            // CardType_listBox
            // 
            this.CardType_listBox.FormattingEnabled = true;
            this.CardType_listBox.Location = new System.Drawing.Point(110, 125);
            this.CardType_listBox.Name = "CardType_listBox";
            this.CardType_listBox.Size = new System.Drawing.Size(250, 82);
            this.CardType_listBox.TabIndex = 23;
            this.CardType_listBox.SelectedIndexChanged += new System.EventHandler(this.CardType_listBox_SelectedIndexChanged);
            // 
            // Width_numericUpDown
            // 
            this.Width_numericUpDown.DecimalPlaces = 2;
            this.Width_numericUpDown.Location = new System.Drawing.Point(110, 215);
            this.Width_numericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Width_numericUpDown.Name = "Width_numericUpDown";
            this.Width_numericUpDown.Size = new System.Drawing.Size(70, 20);
            this.Width_numericUpDown.TabIndex = 24;
            this.Width_numericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // Height_numericUpDown
            // 
            this.Height_numericUpDown.DecimalPlaces = 2;
            this.Height_numericUpDown.Location = new System.Drawing.Point(270, 215);
            this.Height_numericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Height_numericUpDown.Name = "Height_numericUpDown";
            this.Height_numericUpDown.Size = new System.Drawing.Size(70, 20);
            this.Height_numericUpDown.TabIndex = 25;
            this.Height_numericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // Printer_button
            // 
            this.Printer_button.Location = new System.Drawing.Point(360, 212);
            this.Printer_button.Name = "Printer_button";
            this.Printer_button.Size = new System.Drawing.Size(110, 25);
            this.Printer_button.TabIndex = 26;
            this.Printer_button.Text = "From printer...";
            this.Printer_button.UseVisualStyleBackColor = true;
            this.Printer_button.Click += new System.EventHandler(this.Printer_button_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Ellipse_radioButton);
            this.groupBox1.Controls.Add(this.Rounded_radioButton);
            this.groupBox1.Controls.Add(this.Rectangle_radioButton);
            this.groupBox1.Location = new System.Drawing.Point(0, 245);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 45);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Shape";
            // 
            // Rectangle_radioButton
            // 
            this.Rectangle_radioButton.AutoSize = true;
            this.Rectangle_radioButton.Checked = true;
            this.Rectangle_radioButton.Location = new System.Drawing.Point(10, 18);
            this.Rectangle_radioButton.Name = "Rectangle_radioButton";
            this.Rectangle_radioButton.TabIndex = 28;
            this.Rectangle_radioButton.TabStop = true;
            this.Rectangle_radioButton.Text = "Rectangle";
            this.Rectangle_radioButton.UseVisualStyleBackColor = true;
            // 
            // Rounded_radioButton
            // 
            this.Rounded_radioButton.AutoSize = true;
            this.Rounded_radioButton.Location = new System.Drawing.Point(140, 18);
            this.Rounded_radioButton.Name = "Rounded_radioButton";
            this.Rounded_radioButton.TabIndex = 29;
            this.Rounded_radioButton.Text = "Rounded rectangle";
            this.Rounded_radioButton.UseVisualStyleBackColor = true;
            // 
            // Ellipse_radioButton
            // 
            this.Ellipse_radioButton.AutoSize = true;
            this.Ellipse_radioButton.Location = new System.Drawing.Point(300, 18);
            this.Ellipse_radioButton.Name = "Ellipse_radioButton";
            this.Ellipse_radioButton.TabIndex = 30;
            this.Ellipse_radioButton.Text = "Ellipse";
            this.Ellipse_radioButton.UseVisualStyleBackColor = true;
            // 
            // BackColor_button
            // 
            this.BackColor_button.BackColor = System.Drawing.Color.White;
            this.BackColor_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BackColor_button.Location = new System.Drawing.Point(110, 298);
            this.BackColor_button.Name = "BackColor_button";
            this.BackColor_button.Size = new System.Drawing.Size(60, 23);
            this.BackColor_button.TabIndex = 31;
            this.BackColor_button.UseVisualStyleBackColor = false;
            this.BackColor_button.Click += new System.EventHandler(this.BackColor_button_Click);
            // 
            // Border_checkBox
            // 
            this.Border_checkBox.AutoSize = true;
            this.Border_checkBox.Location = new System.Drawing.Point(0, 333);
            this.Border_checkBox.Name = "Border_checkBox";
            this.Border_checkBox.TabIndex = 32;
            this.Border_checkBox.Text = "Border";
            this.Border_checkBox.UseVisualStyleBackColor = true;
            this.Border_checkBox.CheckedChanged += new System.EventHandler(this.Border_checkBox_CheckedChanged);
            // 
            // BorderColor_button
            // 
            this.BorderColor_button.BackColor = System.Drawing.Color.Black;
            this.BorderColor_button.Enabled = false;
            this.BorderColor_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BorderColor_button.Location = new System.Drawing.Point(125, 329);
            this.BorderColor_button.Name = "BorderColor_button";
            this.BorderColor_button.Size = new System.Drawing.Size(60, 23);
            this.BorderColor_button.TabIndex = 33;
            this.BorderColor_button.UseVisualStyleBackColor = false;
            this.BorderColor_button.Click += new System.EventHandler(this.BorderColor_button_Click);
            // 
            // BorderWidth_numericUpDown
            // 
            this.BorderWidth_numericUpDown.Enabled = false;
            this.BorderWidth_numericUpDown.Location = new System.Drawing.Point(245, 330);
            this.BorderWidth_numericUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.BorderWidth_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BorderWidth_numericUpDown.Name = "BorderWidth_numericUpDown";
            this.BorderWidth_numericUpDown.Size = new System.Drawing.Size(50, 20);
            this.BorderWidth_numericUpDown.TabIndex = 34;
            this.BorderWidth_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Templates_button);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.FillProfile_checkBox);
            this.panel3.Visible = false;
            this.panel3.Location = new System.Drawing.Point(12, 40);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(536, 370);
            this.panel3.TabIndex = 35;
            // 
            // FillProfile_checkBox
            // 
            this.FillProfile_checkBox.AutoSize = true;
            this.FillProfile_checkBox.Location = new System.Drawing.Point(0, 5);
            this.FillProfile_checkBox.Name = "FillProfile_checkBox";
            this.FillProfile_checkBox.TabIndex = 36;
            this.FillProfile_checkBox.Text = "Fill these values into the card's Name, Company, Title, ... fields and its photo";
            this.FillProfile_checkBox.UseVisualStyleBackColor = true;
            this.FillProfile_checkBox.CheckedChanged += new System.EventHandler(this.FillProfile_checkBox_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.Photo_DataSet_checkBox);
            this.panel4.Controls.Add(this.Photo_button);
            this.panel4.Controls.Add(this.Photo_textBox);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.Website_DataSet_checkBox);
            this.panel4.Controls.Add(this.Website_comboBox);
            this.panel4.Controls.Add(this.label23);
            this.panel4.Controls.Add(this.Email_DataSet_checkBox);
            this.panel4.Controls.Add(this.Email_comboBox);
            this.panel4.Controls.Add(this.label22);
            this.panel4.Controls.Add(this.Fax_DataSet_checkBox);
            this.panel4.Controls.Add(this.Fax_comboBox);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.Phone_DataSet_checkBox);
            this.panel4.Controls.Add(this.Phone_comboBox);
            this.panel4.Controls.Add(this.label20);
            this.panel4.Controls.Add(this.Unique_DataSet_checkBox);
            this.panel4.Controls.Add(this.Unique_comboBox);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.Address_DataSet_checkBox);
            this.panel4.Controls.Add(this.Address_comboBox);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.Title_DataSet_checkBox);
            this.panel4.Controls.Add(this.Title_comboBox);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.Company_DataSet_checkBox);
            this.panel4.Controls.Add(this.Company_comboBox);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.Name_DataSet_checkBox);
            this.panel4.Controls.Add(this.Name_comboBox);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Enabled = false;
            this.panel4.Location = new System.Drawing.Point(0, 28);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(536, 272);
            this.panel4.TabIndex = 37;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(0, 4);
            this.label15.Name = "label15";
            this.label15.TabIndex = 38;
            this.label15.Text = "Name:";
            // 
            // Name_comboBox
            // 
            this.Name_comboBox.FormattingEnabled = true;
            this.Name_comboBox.Location = new System.Drawing.Point(105, 1);
            this.Name_comboBox.Name = "Name_comboBox";
            this.Name_comboBox.Size = new System.Drawing.Size(300, 21);
            this.Name_comboBox.TabIndex = 39;
            // 
            // Name_DataSet_checkBox
            // 
            this.Name_DataSet_checkBox.AutoSize = true;
            this.Name_DataSet_checkBox.Location = new System.Drawing.Point(415, 3);
            this.Name_DataSet_checkBox.Name = "Name_DataSet_checkBox";
            this.Name_DataSet_checkBox.TabIndex = 40;
            this.Name_DataSet_checkBox.Text = "Data set";
            this.Name_DataSet_checkBox.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(0, 31);
            this.label16.Name = "label16";
            this.label16.TabIndex = 41;
            this.label16.Text = "Company:";
            // 
            // Company_comboBox
            // 
            this.Company_comboBox.FormattingEnabled = true;
            this.Company_comboBox.Location = new System.Drawing.Point(105, 28);
            this.Company_comboBox.Name = "Company_comboBox";
            this.Company_comboBox.Size = new System.Drawing.Size(300, 21);
            this.Company_comboBox.TabIndex = 42;
            // 
            // Company_DataSet_checkBox
            // 
            this.Company_DataSet_checkBox.AutoSize = true;
            this.Company_DataSet_checkBox.Location = new System.Drawing.Point(415, 30);
            this.Company_DataSet_checkBox.Name = "Company_DataSet_checkBox";
            this.Company_DataSet_checkBox.TabIndex = 43;
            this.Company_DataSet_checkBox.Text = "Data set";
            this.Company_DataSet_checkBox.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(0, 58);
            this.label17.Name = "label17";
            this.label17.TabIndex = 44;
            this.label17.Text = "Title:";
            // 
            // Title_comboBox
            // 
            this.Title_comboBox.FormattingEnabled = true;
            this.Title_comboBox.Location = new System.Drawing.Point(105, 55);
            this.Title_comboBox.Name = "Title_comboBox";
            this.Title_comboBox.Size = new System.Drawing.Size(300, 21);
            this.Title_comboBox.TabIndex = 45;
            // 
            // Title_DataSet_checkBox
            // 
            this.Title_DataSet_checkBox.AutoSize = true;
            this.Title_DataSet_checkBox.Location = new System.Drawing.Point(415, 57);
            this.Title_DataSet_checkBox.Name = "Title_DataSet_checkBox";
            this.Title_DataSet_checkBox.TabIndex = 46;
            this.Title_DataSet_checkBox.Text = "Data set";
            this.Title_DataSet_checkBox.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(0, 85);
            this.label18.Name = "label18";
            this.label18.TabIndex = 47;
            this.label18.Text = "Address:";
            // 
            // Address_comboBox
            // 
            this.Address_comboBox.FormattingEnabled = true;
            this.Address_comboBox.Location = new System.Drawing.Point(105, 82);
            this.Address_comboBox.Name = "Address_comboBox";
            this.Address_comboBox.Size = new System.Drawing.Size(300, 21);
            this.Address_comboBox.TabIndex = 48;
            // 
            // Address_DataSet_checkBox
            // 
            this.Address_DataSet_checkBox.AutoSize = true;
            this.Address_DataSet_checkBox.Location = new System.Drawing.Point(415, 84);
            this.Address_DataSet_checkBox.Name = "Address_DataSet_checkBox";
            this.Address_DataSet_checkBox.TabIndex = 49;
            this.Address_DataSet_checkBox.Text = "Data set";
            this.Address_DataSet_checkBox.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(0, 112);
            this.label19.Name = "label19";
            this.label19.TabIndex = 50;
            this.label19.Text = "Unique no:";
            // 
            // Unique_comboBox
            // 
            this.Unique_comboBox.FormattingEnabled = true;
            this.Unique_comboBox.Location = new System.Drawing.Point(105, 109);
            this.Unique_comboBox.Name = "Unique_comboBox";
            this.Unique_comboBox.Size = new System.Drawing.Size(300, 21);
            this.Unique_comboBox.TabIndex = 51;
            // 
            // Unique_DataSet_checkBox
            // 
            this.Unique_DataSet_checkBox.AutoSize = true;
            this.Unique_DataSet_checkBox.Location = new System.Drawing.Point(415, 111);
            this.Unique_DataSet_checkBox.Name = "Unique_DataSet_checkBox";
            this.Unique_DataSet_checkBox.TabIndex = 52;
            this.Unique_DataSet_checkBox.Text = "Data set";
            this.Unique_DataSet_checkBox.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(0, 139);
            this.label20.Name = "label20";
            this.label20.TabIndex = 53;
            this.label20.Text = "Phone no:";
            // 
            // Phone_comboBox
            // 
            this.Phone_comboBox.FormattingEnabled = true;
            this.Phone_comboBox.Location = new System.Drawing.Point(105, 136);
            this.Phone_comboBox.Name = "Phone_comboBox";
            this.Phone_comboBox.Size = new System.Drawing.Size(300, 21);
            this.Phone_comboBox.TabIndex = 54;
            // 
            // Phone_DataSet_checkBox
            // 
            this.Phone_DataSet_checkBox.AutoSize = true;
            this.Phone_DataSet_checkBox.Location = new System.Drawing.Point(415, 138);
            this.Phone_DataSet_checkBox.Name = "Phone_DataSet_checkBox";
            this.Phone_DataSet_checkBox.TabIndex = 55;
            this.Phone_DataSet_checkBox.Text = "Data set";
            this.Phone_DataSet_checkBox.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(0, 166);
            this.label21.Name = "label21";
            this.label21.TabIndex = 56;
            this.label21.Text = "Fax:";
            // 
            // Fax_comboBox
            // 
            this.Fax_comboBox.FormattingEnabled = true;
            this.Fax_comboBox.Location = new System.Drawing.Point(105, 163);
            this.Fax_comboBox.Name = "Fax_comboBox";
            this.Fax_comboBox.Size = new System.Drawing.Size(300, 21);
            this.Fax_comboBox.TabIndex = 57;
            // 
            // Fax_DataSet_checkBox
            // 
            this.Fax_DataSet_checkBox.AutoSize = true;
            this.Fax_DataSet_checkBox.Location = new System.Drawing.Point(415, 165);
            this.Fax_DataSet_checkBox.Name = "Fax_DataSet_checkBox";
            this.Fax_DataSet_checkBox.TabIndex = 58;
            this.Fax_DataSet_checkBox.Text = "Data set";
            this.Fax_DataSet_checkBox.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(0, 193);
            this.label22.Name = "label22";
            this.label22.TabIndex = 59;
            this.label22.Text = "E-mail:";
            // 
            // Email_comboBox
            // 
            this.Email_comboBox.FormattingEnabled = true;
            this.Email_comboBox.Location = new System.Drawing.Point(105, 190);
            this.Email_comboBox.Name = "Email_comboBox";
            this.Email_comboBox.Size = new System.Drawing.Size(300, 21);
            this.Email_comboBox.TabIndex = 60;
            // 
            // Email_DataSet_checkBox
            // 
            this.Email_DataSet_checkBox.AutoSize = true;
            this.Email_DataSet_checkBox.Location = new System.Drawing.Point(415, 192);
            this.Email_DataSet_checkBox.Name = "Email_DataSet_checkBox";
            this.Email_DataSet_checkBox.TabIndex = 61;
            this.Email_DataSet_checkBox.Text = "Data set";
            this.Email_DataSet_checkBox.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(0, 220);
            this.label23.Name = "label23";
            this.label23.TabIndex = 62;
            this.label23.Text = "Website:";
            // 
            // Website_comboBox
            // 
            this.Website_comboBox.FormattingEnabled = true;
            this.Website_comboBox.Location = new System.Drawing.Point(105, 217);
            this.Website_comboBox.Name = "Website_comboBox";
            this.Website_comboBox.Size = new System.Drawing.Size(300, 21);
            this.Website_comboBox.TabIndex = 63;
            // 
            // Website_DataSet_checkBox
            // 
            this.Website_DataSet_checkBox.AutoSize = true;
            this.Website_DataSet_checkBox.Location = new System.Drawing.Point(415, 219);
            this.Website_DataSet_checkBox.Name = "Website_DataSet_checkBox";
            this.Website_DataSet_checkBox.TabIndex = 64;
            this.Website_DataSet_checkBox.Text = "Data set";
            this.Website_DataSet_checkBox.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(0, 247);
            this.label24.Name = "label24";
            this.label24.TabIndex = 65;
            this.label24.Text = "Photo:";
            // 
            // Photo_textBox
            // 
            this.Photo_textBox.Location = new System.Drawing.Point(105, 244);
            this.Photo_textBox.Name = "Photo_textBox";
            this.Photo_textBox.Size = new System.Drawing.Size(219, 20);
            this.Photo_textBox.TabIndex = 66;
            // 
            // Photo_button
            // 
            this.Photo_button.Location = new System.Drawing.Point(330, 243);
            this.Photo_button.Name = "Photo_button";
            this.Photo_button.Size = new System.Drawing.Size(75, 23);
            this.Photo_button.TabIndex = 67;
            this.Photo_button.Text = "Browse...";
            this.Photo_button.UseVisualStyleBackColor = true;
            this.Photo_button.Click += new System.EventHandler(this.Photo_button_Click);
            // 
            // Photo_DataSet_checkBox
            // 
            this.Photo_DataSet_checkBox.AutoSize = true;
            this.Photo_DataSet_checkBox.Location = new System.Drawing.Point(415, 246);
            this.Photo_DataSet_checkBox.Name = "Photo_DataSet_checkBox";
            this.Photo_DataSet_checkBox.TabIndex = 68;
            this.Photo_DataSet_checkBox.Text = "Data set";
            this.Photo_DataSet_checkBox.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(0, 308);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(536, 26);
            this.label25.TabIndex = 69;
            this.label25.Text = "\"Data set\": the value is the name of a series in the DataSet folder. Finish makes a blank card; a template keeps its own size and sides.";
            // 
            // Templates_button
            // 
            this.Templates_button.Location = new System.Drawing.Point(0, 340);
            this.Templates_button.Name = "Templates_button";
            this.Templates_button.Size = new System.Drawing.Size(180, 25);
            this.Templates_button.TabIndex = 70;
            this.Templates_button.Text = "Start from a template...";
            this.Templates_button.UseVisualStyleBackColor = true;
            this.Templates_button.Click += new System.EventHandler(this.Templates_button_Click);
            // 
            // Back_button
            // 
            this.Back_button.Location = new System.Drawing.Point(230, 425);
            this.Back_button.Name = "Back_button";
            this.Back_button.Size = new System.Drawing.Size(75, 25);
            this.Back_button.TabIndex = 71;
            this.Back_button.Text = "< Back";
            this.Back_button.UseVisualStyleBackColor = true;
            this.Back_button.Visible = false;
            this.Back_button.Click += new System.EventHandler(this.Back_button_Click);
            // 
            // Next_button
            // 
            this.Next_button.Location = new System.Drawing.Point(311, 425);
            this.Next_button.Name = "Next_button";
            this.Next_button.Size = new System.Drawing.Size(75, 25);
            this.Next_button.TabIndex = 72;
            this.Next_button.Text = "Next >";
            this.Next_button.UseVisualStyleBackColor = true;
            this.Next_button.Visible = false;
            this.Next_button.Click += new System.EventHandler(this.Next_button_Click);
            // 
            // Finish_button
            // 
            this.Finish_button.Location = new System.Drawing.Point(392, 425);
            this.Finish_button.Name = "Finish_button";
            this.Finish_button.Size = new System.Drawing.Size(75, 25);
            this.Finish_button.TabIndex = 73;
            this.Finish_button.Text = "Finish";
            this.Finish_button.UseVisualStyleBackColor = true;
            this.Finish_button.Visible = false;
            this.Finish_button.Click += new System.EventHandler(this.Finish_button_Click);
            // 
            // Cancel_button
            // 
            this.Cancel_button.Location = new System.Drawing.Point(473, 425);
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.Size = new System.Drawing.Size(75, 25);
            this.Cancel_button.TabIndex = 74;
            this.Cancel_button.Text = "Close";
            this.Cancel_button.UseVisualStyleBackColor = true;
            this.Cancel_button.Click += new System.EventHandler(this.Cancel_button_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Images (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files (*.*)|*.*";
            this.openFileDialog1.Title = "Photo";
            // 
            // Start_page
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 462);
            this.Controls.Add(this.Cancel_button);
            this.Controls.Add(this.Finish_button);
            this.Controls.Add(this.Next_button);
            this.Controls.Add(this.Back_button);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Start_page";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New";
            this.Load += new System.EventHandler(this.Start_page_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Width_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Height_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BorderWidth_numericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button Back_button;
        private System.Windows.Forms.Button Next_button;
        private System.Windows.Forms.Button Finish_button;
        private System.Windows.Forms.Button Cancel_button;
        private System.Windows.Forms.Button Template_Option_button;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Wizard_Option_button;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Open_Option_button;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox CardName_textBox;
        private System.Windows.Forms.ComboBox Sides_comboBox;
        private System.Windows.Forms.ComboBox Preset_comboBox;
        private System.Windows.Forms.ComboBox Category_comboBox;
        private System.Windows.Forms.ListBox CardType_listBox;
        private System.Windows.Forms.NumericUpDown Width_numericUpDown;
        private System.Windows.Forms.NumericUpDown Height_numericUpDown;
        private System.Windows.Forms.Button Printer_button;
        private System.Windows.Forms.Button BackColor_button;
        private System.Windows.Forms.CheckBox Border_checkBox;
        private System.Windows.Forms.Button BorderColor_button;
        private System.Windows.Forms.NumericUpDown BorderWidth_numericUpDown;
        private System.Windows.Forms.RadioButton Rectangle_radioButton;
        private System.Windows.Forms.RadioButton Rounded_radioButton;
        private System.Windows.Forms.RadioButton Ellipse_radioButton;
        private System.Windows.Forms.CheckBox FillProfile_checkBox;
        private System.Windows.Forms.Button Templates_button;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox Name_comboBox;
        private System.Windows.Forms.CheckBox Name_DataSet_checkBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox Company_comboBox;
        private System.Windows.Forms.CheckBox Company_DataSet_checkBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox Title_comboBox;
        private System.Windows.Forms.CheckBox Title_DataSet_checkBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox Address_comboBox;
        private System.Windows.Forms.CheckBox Address_DataSet_checkBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox Unique_comboBox;
        private System.Windows.Forms.CheckBox Unique_DataSet_checkBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox Phone_comboBox;
        private System.Windows.Forms.CheckBox Phone_DataSet_checkBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox Fax_comboBox;
        private System.Windows.Forms.CheckBox Fax_DataSet_checkBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox Email_comboBox;
        private System.Windows.Forms.CheckBox Email_DataSet_checkBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox Website_comboBox;
        private System.Windows.Forms.CheckBox Website_DataSet_checkBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox Photo_textBox;
        private System.Windows.Forms.Button Photo_button;
        private System.Windows.Forms.CheckBox Photo_DataSet_checkBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
