namespace Project_ID_Card_Part1
{
    partial class Line_propertie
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
            this.Orientation_label = new System.Windows.Forms.Label();
            this.Orientation_comboBox = new System.Windows.Forms.ComboBox();
            this.Color_label = new System.Windows.Forms.Label();
            this.Color_panel = new System.Windows.Forms.Panel();
            this.Color_button = new System.Windows.Forms.Button();
            this.Width_label = new System.Windows.Forms.Label();
            this.Width_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Dash_label = new System.Windows.Forms.Label();
            this.Dash_comboBox = new System.Windows.Forms.ComboBox();
            this.StartCap_label = new System.Windows.Forms.Label();
            this.StartCap_comboBox = new System.Windows.Forms.ComboBox();
            this.EndCap_label = new System.Windows.Forms.Label();
            this.EndCap_comboBox = new System.Windows.Forms.ComboBox();
            this.Opacity_label = new System.Windows.Forms.Label();
            this.Opacity_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.OK_button = new System.Windows.Forms.Button();
            this.Cancel_button = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Width_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Opacity_numericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // Orientation_label
            // 
            this.Orientation_label.AutoSize = true;
            this.Orientation_label.Location = new System.Drawing.Point(12, 18);
            this.Orientation_label.Name = "Orientation_label";
            this.Orientation_label.Size = new System.Drawing.Size(70, 13);
            this.Orientation_label.TabIndex = 0;
            this.Orientation_label.Text = "Orientation";
            // 
            // Orientation_comboBox
            // 
            this.Orientation_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Orientation_comboBox.Location = new System.Drawing.Point(110, 15);
            this.Orientation_comboBox.Name = "Orientation_comboBox";
            this.Orientation_comboBox.Size = new System.Drawing.Size(170, 21);
            this.Orientation_comboBox.TabIndex = 1;
            // 
            // Color_label
            // 
            this.Color_label.AutoSize = true;
            this.Color_label.Location = new System.Drawing.Point(12, 48);
            this.Color_label.Name = "Color_label";
            this.Color_label.Size = new System.Drawing.Size(40, 13);
            this.Color_label.TabIndex = 2;
            this.Color_label.Text = "Colour";
            // 
            // Color_panel
            // 
            this.Color_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Color_panel.Location = new System.Drawing.Point(110, 45);
            this.Color_panel.Name = "Color_panel";
            this.Color_panel.Size = new System.Drawing.Size(89, 21);
            this.Color_panel.TabIndex = 3;
            // 
            // Color_button
            // 
            this.Color_button.Location = new System.Drawing.Point(205, 44);
            this.Color_button.Name = "Color_button";
            this.Color_button.Size = new System.Drawing.Size(75, 23);
            this.Color_button.TabIndex = 4;
            this.Color_button.Text = "Colour...";
            this.Color_button.UseVisualStyleBackColor = true;
            this.Color_button.Click += new System.EventHandler(this.Color_button_Click);
            // 
            // Width_label
            // 
            this.Width_label.AutoSize = true;
            this.Width_label.Location = new System.Drawing.Point(12, 78);
            this.Width_label.Name = "Width_label";
            this.Width_label.Size = new System.Drawing.Size(34, 13);
            this.Width_label.TabIndex = 5;
            this.Width_label.Text = "Width";
            // 
            // Width_numericUpDown
            // 
            this.Width_numericUpDown.Location = new System.Drawing.Point(110, 75);
            this.Width_numericUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.Width_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Width_numericUpDown.Name = "Width_numericUpDown";
            this.Width_numericUpDown.Size = new System.Drawing.Size(89, 20);
            this.Width_numericUpDown.TabIndex = 6;
            this.Width_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Dash_label
            // 
            this.Dash_label.AutoSize = true;
            this.Dash_label.Location = new System.Drawing.Point(12, 108);
            this.Dash_label.Name = "Dash_label";
            this.Dash_label.Size = new System.Drawing.Size(28, 13);
            this.Dash_label.TabIndex = 7;
            this.Dash_label.Text = "Dash";
            // 
            // Dash_comboBox
            // 
            this.Dash_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Dash_comboBox.Location = new System.Drawing.Point(110, 105);
            this.Dash_comboBox.Name = "Dash_comboBox";
            this.Dash_comboBox.Size = new System.Drawing.Size(170, 21);
            this.Dash_comboBox.TabIndex = 8;
            // 
            // StartCap_label
            // 
            this.StartCap_label.AutoSize = true;
            this.StartCap_label.Location = new System.Drawing.Point(12, 138);
            this.StartCap_label.Name = "StartCap_label";
            this.StartCap_label.Size = new System.Drawing.Size(58, 13);
            this.StartCap_label.TabIndex = 9;
            this.StartCap_label.Text = "Start cap";
            // 
            // StartCap_comboBox
            // 
            this.StartCap_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StartCap_comboBox.Location = new System.Drawing.Point(110, 135);
            this.StartCap_comboBox.Name = "StartCap_comboBox";
            this.StartCap_comboBox.Size = new System.Drawing.Size(170, 21);
            this.StartCap_comboBox.TabIndex = 10;
            // 
            // EndCap_label
            // 
            this.EndCap_label.AutoSize = true;
            this.EndCap_label.Location = new System.Drawing.Point(12, 168);
            this.EndCap_label.Name = "EndCap_label";
            this.EndCap_label.Size = new System.Drawing.Size(46, 13);
            this.EndCap_label.TabIndex = 11;
            this.EndCap_label.Text = "End cap";
            // 
            // EndCap_comboBox
            // 
            this.EndCap_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EndCap_comboBox.Location = new System.Drawing.Point(110, 165);
            this.EndCap_comboBox.Name = "EndCap_comboBox";
            this.EndCap_comboBox.Size = new System.Drawing.Size(170, 21);
            this.EndCap_comboBox.TabIndex = 12;
            // 
            // Opacity_label
            // 
            this.Opacity_label.AutoSize = true;
            this.Opacity_label.Location = new System.Drawing.Point(12, 198);
            this.Opacity_label.Name = "Opacity_label";
            this.Opacity_label.Size = new System.Drawing.Size(70, 13);
            this.Opacity_label.TabIndex = 13;
            this.Opacity_label.Text = "Opacity (%)";
            // 
            // Opacity_numericUpDown
            // 
            this.Opacity_numericUpDown.Location = new System.Drawing.Point(110, 195);
            this.Opacity_numericUpDown.Name = "Opacity_numericUpDown";
            this.Opacity_numericUpDown.Size = new System.Drawing.Size(89, 20);
            this.Opacity_numericUpDown.TabIndex = 14;
            this.Opacity_numericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // OK_button
            // 
            this.OK_button.Location = new System.Drawing.Point(124, 235);
            this.OK_button.Name = "OK_button";
            this.OK_button.Size = new System.Drawing.Size(75, 23);
            this.OK_button.TabIndex = 15;
            this.OK_button.Text = "OK";
            this.OK_button.UseVisualStyleBackColor = true;
            this.OK_button.Click += new System.EventHandler(this.OK_button_Click);
            // 
            // Cancel_button
            // 
            this.Cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_button.Location = new System.Drawing.Point(205, 235);
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.Size = new System.Drawing.Size(75, 23);
            this.Cancel_button.TabIndex = 16;
            this.Cancel_button.Text = "Cancel";
            this.Cancel_button.UseVisualStyleBackColor = true;
            // 
            // Line_propertie
            // 
            this.AcceptButton = this.OK_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_button;
            this.ClientSize = new System.Drawing.Size(294, 270);
            this.Controls.Add(this.Orientation_label);
            this.Controls.Add(this.Orientation_comboBox);
            this.Controls.Add(this.Color_label);
            this.Controls.Add(this.Color_panel);
            this.Controls.Add(this.Color_button);
            this.Controls.Add(this.Width_label);
            this.Controls.Add(this.Width_numericUpDown);
            this.Controls.Add(this.Dash_label);
            this.Controls.Add(this.Dash_comboBox);
            this.Controls.Add(this.StartCap_label);
            this.Controls.Add(this.StartCap_comboBox);
            this.Controls.Add(this.EndCap_label);
            this.Controls.Add(this.EndCap_comboBox);
            this.Controls.Add(this.Opacity_label);
            this.Controls.Add(this.Opacity_numericUpDown);
            this.Controls.Add(this.OK_button);
            this.Controls.Add(this.Cancel_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Line_propertie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Line Properties";
            ((System.ComponentModel.ISupportInitialize)(this.Width_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Opacity_numericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Orientation_label;
        private System.Windows.Forms.ComboBox Orientation_comboBox;
        private System.Windows.Forms.Label Color_label;
        internal System.Windows.Forms.Panel Color_panel;
        private System.Windows.Forms.Button Color_button;
        private System.Windows.Forms.Label Width_label;
        internal System.Windows.Forms.NumericUpDown Width_numericUpDown;
        private System.Windows.Forms.Label Dash_label;
        private System.Windows.Forms.ComboBox Dash_comboBox;
        private System.Windows.Forms.Label StartCap_label;
        private System.Windows.Forms.ComboBox StartCap_comboBox;
        private System.Windows.Forms.Label EndCap_label;
        private System.Windows.Forms.ComboBox EndCap_comboBox;
        private System.Windows.Forms.Label Opacity_label;
        private System.Windows.Forms.NumericUpDown Opacity_numericUpDown;
        private System.Windows.Forms.Button OK_button;
        private System.Windows.Forms.Button Cancel_button;
    }
}
