namespace Project_ID_Card_Part1
{
    partial class Form1
    {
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
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton40 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton41 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton42 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton44 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton45 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton46 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton47 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton49 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton50 = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rulerControl2 = new Lyquidity.UtilityLibrary.Controls.RulerControl();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rulerControl1 = new Lyquidity.UtilityLibrary.Controls.RulerControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.trackBar4 = new System.Windows.Forms.TrackBar();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.trackBar5 = new System.Windows.Forms.TrackBar();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.CardRHS_Properties_TabControl = new System.Windows.Forms.TabControl();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.label79 = new System.Windows.Forms.Label();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label75 = new System.Windows.Forms.Label();
            this.numericUpDown20 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown21 = new System.Windows.Forms.NumericUpDown();
            this.button40 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.label62 = new System.Windows.Forms.Label();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.button31 = new System.Windows.Forms.Button();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.label64 = new System.Windows.Forms.Label();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.button35 = new System.Windows.Forms.Button();
            this.label65 = new System.Windows.Forms.Label();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.button34 = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.domainUpDown1 = new System.Windows.Forms.DomainUpDown();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.label67 = new System.Windows.Forms.Label();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.button36 = new System.Windows.Forms.Button();
            this.label69 = new System.Windows.Forms.Label();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.button37 = new System.Windows.Forms.Button();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.label70 = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.button33 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.label77 = new System.Windows.Forms.Label();
            this.comboBox18 = new System.Windows.Forms.ComboBox();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.button29 = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.numericUpDown19 = new System.Windows.Forms.NumericUpDown();
            this.label60 = new System.Windows.Forms.Label();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.TextProperties_TabControl = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.button12 = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button15 = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.Autosize_checkBox = new System.Windows.Forms.CheckBox();
            this.Autowrap_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Horizonatal_Allingmet_comboBox = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Vertical_Allingment_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.comboBox20 = new System.Windows.Forms.ComboBox();
            this.InsertDate_button = new System.Windows.Forms.Button();
            this.comboBox21 = new System.Windows.Forms.ComboBox();
            this.InsertTime_button = new System.Windows.Forms.Button();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.button16 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.LineProperties_TabControl = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.numericUpDown22 = new System.Windows.Forms.NumericUpDown();
            this.DrawToolProperties_TabControl = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.button19 = new System.Windows.Forms.Button();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.button18 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.button14 = new System.Windows.Forms.Button();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.SymbolsProperties_TabControl = new System.Windows.Forms.TabControl();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.button20 = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.button25 = new System.Windows.Forms.Button();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.button24 = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.button23 = new System.Windows.Forms.Button();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.label42 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.button22 = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.button21 = new System.Windows.Forms.Button();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.ImageProperties_TabControl = new System.Windows.Forms.TabControl();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.label61 = new System.Windows.Forms.Label();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.button27 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.button30 = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label58 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.label53 = new System.Windows.Forms.Label();
            this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.numericUpDown18 = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.numericUpDown17 = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
            this.label57 = new System.Windows.Forms.Label();
            this.ImageRotaion_Angle = new System.Windows.Forms.NumericUpDown();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.button28 = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.numericUpDown14 = new System.Windows.Forms.NumericUpDown();
            this.label52 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.Notification_Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.Notification_label = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.button32 = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.exportAsImageToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportAsPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportAsTemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton37 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton38 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton31 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton35 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton48 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton22 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.leftSideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightSideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.topSideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomSideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.horizontalCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verticalCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton30 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton24 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton39 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton34 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton28 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton33 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton36 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton27 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.ZoomToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButton29 = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBox3 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton32 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton43 = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveDesignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDesignLogAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.saveImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsPdfFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportAsTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.printPriviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.lockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardToolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drawToolPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backGroundTemplateWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.labelPropToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelBackGroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftSideToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightSideToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.topSideToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomSideToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.horizontalCenterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.verticalCenterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.bringToFrontToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.sentToBackToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.gridPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.fitToWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._400ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._200ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._150toolStripMenuItem25 = new System.Windows.Forms.ToolStripMenuItem();
            this._100toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this._80toolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this._40toolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.lineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.starToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.symbolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.insertImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageLibraryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            this.signatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
            this.watermarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataSetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.creatDataSetSerierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageDataSetSeriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.buyNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pastToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.bringToFrontToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sentToBackToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.lockObjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unloalObjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pastToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.selectBackGroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportAsImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportAsTemplatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel7)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar5)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.CardRHS_Properties_TabControl.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.groupBox33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).BeginInit();
            this.groupBox30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tabPage17.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.groupBox31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).BeginInit();
            this.TextProperties_TabControl.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.LineProperties_TabControl.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).BeginInit();
            this.DrawToolProperties_TabControl.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            this.groupBox20.SuspendLayout();
            this.SymbolsProperties_TabControl.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.groupBox22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            this.tabPage12.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.ImageProperties_TabControl.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPage14.SuspendLayout();
            this.groupBox27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageRotaion_Angle)).BeginInit();
            this.groupBox26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            this.Notification_Panel.SuspendLayout();
            this.panel14.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.ZoomToolStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.toolStrip4);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel2);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel9);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel5);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel6);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1184, 687);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1184, 737);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip2);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.ZoomToolStrip);
            // 
            // toolStrip4
            // 
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton10,
            this.toolStripSeparator19,
            this.toolStripButton11,
            this.toolStripSeparator21,
            this.toolStripButton19,
            this.toolStripSeparator22,
            this.toolStripButton13,
            this.toolStripSeparator6,
            this.toolStripButton7,
            this.toolStripSeparator12,
            this.toolStripButton40,
            this.toolStripButton41,
            this.toolStripSeparator14,
            this.toolStripButton12,
            this.toolStripButton14,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.toolStripButton42,
            this.toolStripButton44,
            this.toolStripButton45,
            this.toolStripButton46,
            this.toolStripButton47,
            this.toolStripButton49,
            this.toolStripButton50});
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip4.Location = new System.Drawing.Point(3, 0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip4.TabIndex = 0;
            this.toolStrip4.Text = "Sides";
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(42, 22);
            this.toolStripButton10.Text = "Front";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton11.Text = "Back";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Size = new System.Drawing.Size(84, 22);
            this.toolStripButton19.Text = "My Templates";
            this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(84, 22);
            this.toolStripButton13.Text = "User Profile";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton7.Text = "Mail";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton40
            // 
            this.toolStripButton40.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton40.Name = "toolStripButton40";
            this.toolStripButton40.Size = new System.Drawing.Size(72, 22);
            this.toolStripButton40.Text = "New Series";
            this.toolStripButton40.Click += new System.EventHandler(this.toolStripButton40_Click);
            // 
            // toolStripButton41
            // 
            this.toolStripButton41.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton41.Name = "toolStripButton41";
            this.toolStripButton41.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton41.Text = "Series";
            this.toolStripButton41.Click += new System.EventHandler(this.toolStripButton41_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton12.Text = "Help";
            this.toolStripButton12.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(42, 22);
            this.toolStripButton14.Text = "About";
            this.toolStripButton14.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(42, 22);
            this.toolStripLabel1.Text = "Share:";
            // 
            // toolStripButton42
            // 
            this.toolStripButton42.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton42.Name = "toolStripButton42";
            this.toolStripButton42.Size = new System.Drawing.Size(54, 22);
            this.toolStripButton42.Text = "Google+";
            this.toolStripButton42.Click += new System.EventHandler(this.toolStripButton42_Click);
            // 
            // toolStripButton44
            // 
            this.toolStripButton44.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton44.Name = "toolStripButton44";
            this.toolStripButton44.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton44.Text = "Facebook";
            this.toolStripButton44.Click += new System.EventHandler(this.toolStripButton44_Click);
            // 
            // toolStripButton45
            // 
            this.toolStripButton45.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton45.Name = "toolStripButton45";
            this.toolStripButton45.Size = new System.Drawing.Size(54, 22);
            this.toolStripButton45.Text = "Twitter";
            this.toolStripButton45.Click += new System.EventHandler(this.toolStripButton45_Click);
            // 
            // toolStripButton46
            // 
            this.toolStripButton46.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton46.Name = "toolStripButton46";
            this.toolStripButton46.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton46.Text = "Like";
            this.toolStripButton46.Click += new System.EventHandler(this.toolStripButton46_Click);
            // 
            // toolStripButton47
            // 
            this.toolStripButton47.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton47.Name = "toolStripButton47";
            this.toolStripButton47.Size = new System.Drawing.Size(54, 22);
            this.toolStripButton47.Text = "More...";
            this.toolStripButton47.Click += new System.EventHandler(this.toolStripButton47_Click);
            // 
            // toolStripButton49
            // 
            this.toolStripButton49.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton49.Name = "toolStripButton49";
            this.toolStripButton49.Size = new System.Drawing.Size(78, 22);
            this.toolStripButton49.Text = "Get It Free";
            this.toolStripButton49.Click += new System.EventHandler(this.toolStripButton49_Click);
            // 
            // toolStripButton50
            // 
            this.toolStripButton50.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton50.Name = "toolStripButton50";
            this.toolStripButton50.Size = new System.Drawing.Size(54, 22);
            this.toolStripButton50.Text = "Buy Now";
            this.toolStripButton50.Click += new System.EventHandler(this.toolStripButton50_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(33, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(851, 662);
            this.panel2.TabIndex = 0;
            this.panel2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel2_Scroll);
            this.panel2.SizeChanged += new System.EventHandler(this.panel2_SizeChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rulerControl2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 25);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(25, 662);
            this.panel5.TabIndex = 1;
            // 
            // rulerControl2
            // 
            this.rulerControl2.Location = new System.Drawing.Point(0, 0);
            this.rulerControl2.Name = "rulerControl2";
            this.rulerControl2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.rulerControl2.Size = new System.Drawing.Size(24, 600);
            this.rulerControl2.TabIndex = 0;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(25, 25);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(8, 662);
            this.panel9.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel3);
            this.panel6.Controls.Add(this.rulerControl1);
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(884, 25);
            this.panel6.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(25, 24);
            this.panel3.TabIndex = 0;
            // 
            // rulerControl1
            // 
            this.rulerControl1.Location = new System.Drawing.Point(33, 0);
            this.rulerControl1.Name = "rulerControl1";
            this.rulerControl1.Size = new System.Drawing.Size(800, 24);
            this.rulerControl1.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(884, 1);
            this.panel8.TabIndex = 2;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitContainer1.Location = new System.Drawing.Point(884, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.CardRHS_Properties_TabControl);
            this.splitContainer1.Panel2.Controls.Add(this.TextProperties_TabControl);
            this.splitContainer1.Panel2.Controls.Add(this.LineProperties_TabControl);
            this.splitContainer1.Panel2.Controls.Add(this.DrawToolProperties_TabControl);
            this.splitContainer1.Panel2.Controls.Add(this.SymbolsProperties_TabControl);
            this.splitContainer1.Panel2.Controls.Add(this.ImageProperties_TabControl);
            this.splitContainer1.Panel2.Controls.Add(this.Notification_Panel);
            this.splitContainer1.Panel2.Controls.Add(this.panel14);
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(300, 687);
            this.splitContainer1.SplitterDistance = 340;
            this.splitContainer1.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(300, 687);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(292, 661);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Templates";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(286, 655);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(292, 661);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Image Settings";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.tabControl2);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.AutoScroll = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(286, 655);
            this.panel1.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(8, 8);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(260, 164);
            this.panel7.TabIndex = 0;
            this.panel7.TabStop = false;
            this.panel7.Click += new System.EventHandler(this.panel7_Click);
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel7_Paint);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.panel10);
            this.groupBox6.Controls.Add(this.panel11);
            this.groupBox6.Controls.Add(this.panel12);
            this.groupBox6.Controls.Add(this.panel13);
            this.groupBox6.Location = new System.Drawing.Point(8, 178);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(260, 66);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Hue Presets";
            // 
            // panel10
            // 
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Location = new System.Drawing.Point(10, 20);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(54, 36);
            this.panel10.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Location = new System.Drawing.Point(72, 20);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(54, 36);
            this.panel11.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Location = new System.Drawing.Point(134, 20);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(54, 36);
            this.panel12.TabIndex = 2;
            // 
            // panel13
            // 
            this.panel13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Location = new System.Drawing.Point(196, 20);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(54, 36);
            this.panel13.TabIndex = 3;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Location = new System.Drawing.Point(8, 250);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(260, 330);
            this.tabControl2.TabIndex = 2;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(252, 304);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Adjust";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.trackBar2);
            this.groupBox3.Controls.Add(this.textBox2);
            this.groupBox3.Location = new System.Drawing.Point(6, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(238, 56);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Brightness";
            // 
            // trackBar2
            // 
            this.trackBar2.AutoSize = false;
            this.trackBar2.LargeChange = 10;
            this.trackBar2.Location = new System.Drawing.Point(6, 18);
            this.trackBar2.Maximum = 100;
            this.trackBar2.Minimum = -100;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(170, 30);
            this.trackBar2.TabIndex = 0;
            this.trackBar2.TickFrequency = 20;
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            this.trackBar2.ValueChanged += new System.EventHandler(this.trackBar2_ValueChanged);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(182, 22);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(48, 20);
            this.textBox2.TabIndex = 1;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "0";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.trackBar3);
            this.groupBox4.Controls.Add(this.textBox3);
            this.groupBox4.Location = new System.Drawing.Point(6, 63);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(238, 56);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Contrast";
            // 
            // trackBar3
            // 
            this.trackBar3.AutoSize = false;
            this.trackBar3.LargeChange = 10;
            this.trackBar3.Location = new System.Drawing.Point(6, 18);
            this.trackBar3.Maximum = 200;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(170, 30);
            this.trackBar3.TabIndex = 0;
            this.trackBar3.TickFrequency = 20;
            this.trackBar3.Value = 100;
            this.trackBar3.Scroll += new System.EventHandler(this.trackBar3_Scroll);
            this.trackBar3.ValueChanged += new System.EventHandler(this.trackBar3_ValueChanged);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(182, 22);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(48, 20);
            this.textBox3.TabIndex = 1;
            this.textBox3.TabStop = false;
            this.textBox3.Text = "1";
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.trackBar1);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Location = new System.Drawing.Point(6, 122);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(238, 56);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Gamma";
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new System.Drawing.Point(6, 18);
            this.trackBar1.Maximum = 10;
            this.trackBar1.Minimum = 1;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(170, 30);
            this.trackBar1.TabIndex = 0;
            this.trackBar1.TickFrequency = 1;
            this.trackBar1.Value = 1;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(182, 22);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(48, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "1";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.trackBar4);
            this.groupBox5.Controls.Add(this.textBox4);
            this.groupBox5.Location = new System.Drawing.Point(6, 181);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(238, 56);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Hue";
            // 
            // trackBar4
            // 
            this.trackBar4.AutoSize = false;
            this.trackBar4.LargeChange = 10;
            this.trackBar4.Location = new System.Drawing.Point(6, 18);
            this.trackBar4.Maximum = 180;
            this.trackBar4.Minimum = -180;
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.Size = new System.Drawing.Size(170, 30);
            this.trackBar4.TabIndex = 0;
            this.trackBar4.TickFrequency = 36;
            this.trackBar4.Scroll += new System.EventHandler(this.trackBar4_Scroll);
            this.trackBar4.ValueChanged += new System.EventHandler(this.trackBar4_ValueChanged);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(182, 22);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(48, 20);
            this.textBox4.TabIndex = 1;
            this.textBox4.TabStop = false;
            this.textBox4.Text = "0";
            this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.trackBar5);
            this.groupBox7.Controls.Add(this.textBox5);
            this.groupBox7.Location = new System.Drawing.Point(6, 240);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(238, 56);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Saturation";
            // 
            // trackBar5
            // 
            this.trackBar5.AutoSize = false;
            this.trackBar5.LargeChange = 10;
            this.trackBar5.Location = new System.Drawing.Point(6, 18);
            this.trackBar5.Maximum = 200;
            this.trackBar5.Name = "trackBar5";
            this.trackBar5.Size = new System.Drawing.Size(170, 30);
            this.trackBar5.TabIndex = 0;
            this.trackBar5.TickFrequency = 20;
            this.trackBar5.Value = 100;
            this.trackBar5.Scroll += new System.EventHandler(this.trackBar5_Scroll);
            this.trackBar5.ValueChanged += new System.EventHandler(this.trackBar5_ValueChanged);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(182, 22);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(48, 20);
            this.textBox5.TabIndex = 1;
            this.textBox5.TabStop = false;
            this.textBox5.Text = "100";
            this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(252, 304);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Effects";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(238, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Effects";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 22);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Grayscale";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(12, 48);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "Sepia";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(12, 74);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "Flip vertical";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(12, 100);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = "Flip horizontal";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.button2);
            this.panel4.Location = new System.Drawing.Point(8, 586);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(260, 34);
            this.panel4.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(92, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 25);
            this.button1.TabIndex = 0;
            this.button1.Text = "Reset";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(178, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 25);
            this.button2.TabIndex = 1;
            this.button2.Text = "Apply";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // CardRHS_Properties_TabControl
            // 
            this.CardRHS_Properties_TabControl.Controls.Add(this.tabPage16);
            this.CardRHS_Properties_TabControl.Controls.Add(this.tabPage17);
            this.CardRHS_Properties_TabControl.Controls.Add(this.tabPage15);
            this.CardRHS_Properties_TabControl.Location = new System.Drawing.Point(0, 32);
            this.CardRHS_Properties_TabControl.Name = "CardRHS_Properties_TabControl";
            this.CardRHS_Properties_TabControl.SelectedIndex = 0;
            this.CardRHS_Properties_TabControl.Size = new System.Drawing.Size(300, 540);
            this.CardRHS_Properties_TabControl.TabIndex = 0;
            this.CardRHS_Properties_TabControl.Visible = false;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.groupBox33);
            this.tabPage16.Controls.Add(this.groupBox30);
            this.tabPage16.AutoScroll = true;
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(292, 514);
            this.tabPage16.TabIndex = 0;
            this.tabPage16.Text = "Card";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.label79);
            this.groupBox33.Controls.Add(this.textBox36);
            this.groupBox33.Controls.Add(this.label78);
            this.groupBox33.Controls.Add(this.comboBox19);
            this.groupBox33.Controls.Add(this.label73);
            this.groupBox33.Controls.Add(this.comboBox17);
            this.groupBox33.Controls.Add(this.label71);
            this.groupBox33.Controls.Add(this.comboBox16);
            this.groupBox33.Controls.Add(this.label63);
            this.groupBox33.Controls.Add(this.listBox1);
            this.groupBox33.Controls.Add(this.label75);
            this.groupBox33.Controls.Add(this.numericUpDown20);
            this.groupBox33.Controls.Add(this.numericUpDown21);
            this.groupBox33.Controls.Add(this.button40);
            this.groupBox33.Controls.Add(this.button39);
            this.groupBox33.Location = new System.Drawing.Point(6, 6);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(262, 292);
            this.groupBox33.TabIndex = 0;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "Card Setup";
            this.groupBox33.Enter += new System.EventHandler(this.groupBox33_Enter);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(10, 24);
            this.label79.Name = "label79";
            this.label79.TabIndex = 0;
            this.label79.Text = "Name:";
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(90, 20);
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new System.Drawing.Size(160, 20);
            this.textBox36.TabIndex = 1;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(10, 52);
            this.label78.Name = "label78";
            this.label78.TabIndex = 2;
            this.label78.Text = "Sides:";
            // 
            // comboBox19
            // 
            this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox19.FormattingEnabled = true;
            this.comboBox19.Items.AddRange(new object[] {
            "One side",
            "Two sides"});
            this.comboBox19.Location = new System.Drawing.Point(90, 48);
            this.comboBox19.Name = "comboBox19";
            this.comboBox19.Size = new System.Drawing.Size(160, 21);
            this.comboBox19.TabIndex = 3;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(10, 80);
            this.label73.Name = "label73";
            this.label73.TabIndex = 4;
            this.label73.Text = "Preset:";
            // 
            // comboBox17
            // 
            this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox17.FormattingEnabled = true;
            this.comboBox17.Location = new System.Drawing.Point(90, 76);
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.Size = new System.Drawing.Size(160, 21);
            this.comboBox17.TabIndex = 5;
            this.comboBox17.SelectedIndexChanged += new System.EventHandler(this.comboBox17_SelectedIndexChanged);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(10, 108);
            this.label71.Name = "label71";
            this.label71.TabIndex = 6;
            this.label71.Text = "Category:";
            // 
            // comboBox16
            // 
            this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.Location = new System.Drawing.Point(90, 104);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(160, 21);
            this.comboBox16.TabIndex = 7;
            this.comboBox16.SelectedIndexChanged += new System.EventHandler(this.comboBox16_SelectedIndexChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(10, 134);
            this.label63.Name = "label63";
            this.label63.TabIndex = 8;
            this.label63.Text = "Type:";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(90, 132);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(160, 82);
            this.listBox1.TabIndex = 9;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(10, 228);
            this.label75.Name = "label75";
            this.label75.TabIndex = 10;
            this.label75.Text = "W x H (mm):";
            // 
            // numericUpDown20
            // 
            this.numericUpDown20.DecimalPlaces = 2;
            this.numericUpDown20.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown20.Location = new System.Drawing.Point(90, 224);
            this.numericUpDown20.Maximum = new decimal(new int[] {
            320,
            0,
            0,
            0});
            this.numericUpDown20.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown20.Name = "numericUpDown20";
            this.numericUpDown20.Size = new System.Drawing.Size(76, 20);
            this.numericUpDown20.TabIndex = 11;
            this.numericUpDown20.Value = new decimal(new int[] {
            8560,
            0,
            0,
            131072});
            // 
            // numericUpDown21
            // 
            this.numericUpDown21.DecimalPlaces = 2;
            this.numericUpDown21.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown21.Location = new System.Drawing.Point(174, 224);
            this.numericUpDown21.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numericUpDown21.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown21.Name = "numericUpDown21";
            this.numericUpDown21.Size = new System.Drawing.Size(76, 20);
            this.numericUpDown21.TabIndex = 12;
            this.numericUpDown21.Value = new decimal(new int[] {
            5398,
            0,
            0,
            131072});
            // 
            // button40
            // 
            this.button40.Enabled = false;
            this.button40.Location = new System.Drawing.Point(90, 254);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(96, 25);
            this.button40.TabIndex = 13;
            this.button40.Text = "Printer Size...";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(190, 254);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(60, 25);
            this.button39.TabIndex = 14;
            this.button39.Text = "Apply";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.radioButton16);
            this.groupBox30.Controls.Add(this.radioButton15);
            this.groupBox30.Controls.Add(this.radioButton14);
            this.groupBox30.Controls.Add(this.pictureBox1);
            this.groupBox30.Controls.Add(this.pictureBox3);
            this.groupBox30.Controls.Add(this.pictureBox5);
            this.groupBox30.Location = new System.Drawing.Point(6, 304);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(262, 114);
            this.groupBox30.TabIndex = 1;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "Card Shape";
            // 
            // radioButton16
            // 
            this.radioButton16.AutoSize = true;
            this.radioButton16.Checked = true;
            this.radioButton16.Location = new System.Drawing.Point(10, 24);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.TabIndex = 0;
            this.radioButton16.TabStop = true;
            this.radioButton16.Text = "Rectangle";
            this.radioButton16.UseVisualStyleBackColor = true;
            this.radioButton16.CheckedChanged += new System.EventHandler(this.radioButton16_CheckedChanged);
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Location = new System.Drawing.Point(10, 54);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.TabIndex = 1;
            this.radioButton15.Text = "Rounded rectangle";
            this.radioButton15.UseVisualStyleBackColor = true;
            this.radioButton15.CheckedChanged += new System.EventHandler(this.radioButton15_CheckedChanged);
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(10, 84);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.TabIndex = 2;
            this.radioButton14.Text = "Ellipse";
            this.radioButton14.UseVisualStyleBackColor = true;
            this.radioButton14.CheckedChanged += new System.EventHandler(this.radioButton14_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(190, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 24);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(190, 50);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 24);
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox5.Location = new System.Drawing.Point(190, 80);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 24);
            this.pictureBox5.TabIndex = 5;
            this.pictureBox5.TabStop = false;
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.groupBox32);
            this.tabPage17.AutoScroll = true;
            this.tabPage17.Location = new System.Drawing.Point(4, 22);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(292, 514);
            this.tabPage17.TabIndex = 1;
            this.tabPage17.Text = "Background";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.radioButton17);
            this.groupBox32.Controls.Add(this.label62);
            this.groupBox32.Controls.Add(this.textBox30);
            this.groupBox32.Controls.Add(this.button31);
            this.groupBox32.Controls.Add(this.radioButton18);
            this.groupBox32.Controls.Add(this.label64);
            this.groupBox32.Controls.Add(this.textBox32);
            this.groupBox32.Controls.Add(this.button35);
            this.groupBox32.Controls.Add(this.label65);
            this.groupBox32.Controls.Add(this.textBox33);
            this.groupBox32.Controls.Add(this.button34);
            this.groupBox32.Controls.Add(this.label66);
            this.groupBox32.Controls.Add(this.domainUpDown1);
            this.groupBox32.Controls.Add(this.radioButton19);
            this.groupBox32.Controls.Add(this.label67);
            this.groupBox32.Controls.Add(this.comboBox15);
            this.groupBox32.Controls.Add(this.label68);
            this.groupBox32.Controls.Add(this.textBox35);
            this.groupBox32.Controls.Add(this.button36);
            this.groupBox32.Controls.Add(this.label69);
            this.groupBox32.Controls.Add(this.textBox34);
            this.groupBox32.Controls.Add(this.button37);
            this.groupBox32.Controls.Add(this.radioButton20);
            this.groupBox32.Controls.Add(this.label70);
            this.groupBox32.Controls.Add(this.textBox31);
            this.groupBox32.Controls.Add(this.button33);
            this.groupBox32.Controls.Add(this.button38);
            this.groupBox32.Controls.Add(this.label77);
            this.groupBox32.Controls.Add(this.comboBox18);
            this.groupBox32.Location = new System.Drawing.Point(6, 6);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(262, 410);
            this.groupBox32.TabIndex = 0;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Background";
            // 
            // radioButton17
            // 
            this.radioButton17.AutoSize = true;
            this.radioButton17.Checked = true;
            this.radioButton17.Location = new System.Drawing.Point(10, 20);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.TabIndex = 0;
            this.radioButton17.TabStop = true;
            this.radioButton17.Text = "Solid color";
            this.radioButton17.UseVisualStyleBackColor = true;
            this.radioButton17.CheckedChanged += new System.EventHandler(this.radioButton17_CheckedChanged);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(28, 46);
            this.label62.Name = "label62";
            this.label62.TabIndex = 1;
            this.label62.Text = "Color:";
            // 
            // textBox30
            // 
            this.textBox30.BackColor = System.Drawing.Color.White;
            this.textBox30.Location = new System.Drawing.Point(110, 43);
            this.textBox30.Name = "textBox30";
            this.textBox30.ReadOnly = true;
            this.textBox30.Size = new System.Drawing.Size(50, 20);
            this.textBox30.TabIndex = 2;
            this.textBox30.TabStop = false;
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(166, 42);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(90, 23);
            this.button31.TabIndex = 3;
            this.button31.Text = "Choose...";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // radioButton18
            // 
            this.radioButton18.AutoSize = true;
            this.radioButton18.Location = new System.Drawing.Point(10, 74);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.TabIndex = 4;
            this.radioButton18.Text = "Gradient";
            this.radioButton18.UseVisualStyleBackColor = true;
            this.radioButton18.CheckedChanged += new System.EventHandler(this.radioButton18_CheckedChanged);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(28, 100);
            this.label64.Name = "label64";
            this.label64.TabIndex = 5;
            this.label64.Text = "Color 1:";
            // 
            // textBox32
            // 
            this.textBox32.BackColor = System.Drawing.Color.White;
            this.textBox32.Location = new System.Drawing.Point(110, 97);
            this.textBox32.Name = "textBox32";
            this.textBox32.ReadOnly = true;
            this.textBox32.Size = new System.Drawing.Size(50, 20);
            this.textBox32.TabIndex = 6;
            this.textBox32.TabStop = false;
            // 
            // button35
            // 
            this.button35.Enabled = false;
            this.button35.Location = new System.Drawing.Point(166, 96);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(90, 23);
            this.button35.TabIndex = 7;
            this.button35.Text = "Choose...";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(28, 128);
            this.label65.Name = "label65";
            this.label65.TabIndex = 8;
            this.label65.Text = "Color 2:";
            // 
            // textBox33
            // 
            this.textBox33.BackColor = System.Drawing.Color.White;
            this.textBox33.Location = new System.Drawing.Point(110, 125);
            this.textBox33.Name = "textBox33";
            this.textBox33.ReadOnly = true;
            this.textBox33.Size = new System.Drawing.Size(50, 20);
            this.textBox33.TabIndex = 9;
            this.textBox33.TabStop = false;
            // 
            // button34
            // 
            this.button34.Enabled = false;
            this.button34.Location = new System.Drawing.Point(166, 124);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(90, 23);
            this.button34.TabIndex = 10;
            this.button34.Text = "Choose...";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(28, 156);
            this.label66.Name = "label66";
            this.label66.TabIndex = 11;
            this.label66.Text = "Direction:";
            // 
            // domainUpDown1
            // 
            this.domainUpDown1.Enabled = false;
            this.domainUpDown1.Location = new System.Drawing.Point(110, 152);
            this.domainUpDown1.Name = "domainUpDown1";
            this.domainUpDown1.ReadOnly = true;
            this.domainUpDown1.Size = new System.Drawing.Size(140, 20);
            this.domainUpDown1.TabIndex = 12;
            this.domainUpDown1.SelectedItemChanged += new System.EventHandler(this.domainUpDown1_SelectedItemChanged);
            // 
            // radioButton19
            // 
            this.radioButton19.AutoSize = true;
            this.radioButton19.Location = new System.Drawing.Point(10, 184);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.TabIndex = 13;
            this.radioButton19.Text = "Pattern";
            this.radioButton19.UseVisualStyleBackColor = true;
            this.radioButton19.CheckedChanged += new System.EventHandler(this.radioButton19_CheckedChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(28, 210);
            this.label67.Name = "label67";
            this.label67.TabIndex = 14;
            this.label67.Text = "Pattern:";
            // 
            // comboBox15
            // 
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox15.Enabled = false;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Location = new System.Drawing.Point(110, 206);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(140, 21);
            this.comboBox15.TabIndex = 15;
            this.comboBox15.SelectedIndexChanged += new System.EventHandler(this.comboBox15_SelectedIndexChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(28, 238);
            this.label68.Name = "label68";
            this.label68.TabIndex = 16;
            this.label68.Text = "Fore color:";
            // 
            // textBox35
            // 
            this.textBox35.BackColor = System.Drawing.Color.White;
            this.textBox35.Location = new System.Drawing.Point(110, 235);
            this.textBox35.Name = "textBox35";
            this.textBox35.ReadOnly = true;
            this.textBox35.Size = new System.Drawing.Size(50, 20);
            this.textBox35.TabIndex = 17;
            this.textBox35.TabStop = false;
            // 
            // button36
            // 
            this.button36.Enabled = false;
            this.button36.Location = new System.Drawing.Point(166, 234);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(90, 23);
            this.button36.TabIndex = 18;
            this.button36.Text = "Choose...";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(28, 266);
            this.label69.Name = "label69";
            this.label69.TabIndex = 19;
            this.label69.Text = "Back color:";
            // 
            // textBox34
            // 
            this.textBox34.BackColor = System.Drawing.Color.White;
            this.textBox34.Location = new System.Drawing.Point(110, 263);
            this.textBox34.Name = "textBox34";
            this.textBox34.ReadOnly = true;
            this.textBox34.Size = new System.Drawing.Size(50, 20);
            this.textBox34.TabIndex = 20;
            this.textBox34.TabStop = false;
            // 
            // button37
            // 
            this.button37.Enabled = false;
            this.button37.Location = new System.Drawing.Point(166, 262);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(90, 23);
            this.button37.TabIndex = 21;
            this.button37.Text = "Choose...";
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // radioButton20
            // 
            this.radioButton20.AutoSize = true;
            this.radioButton20.Location = new System.Drawing.Point(10, 294);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.TabIndex = 22;
            this.radioButton20.Text = "Image";
            this.radioButton20.UseVisualStyleBackColor = true;
            this.radioButton20.CheckedChanged += new System.EventHandler(this.radioButton20_CheckedChanged);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(28, 320);
            this.label70.Name = "label70";
            this.label70.TabIndex = 23;
            this.label70.Text = "File:";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(110, 317);
            this.textBox31.Name = "textBox31";
            this.textBox31.ReadOnly = true;
            this.textBox31.Size = new System.Drawing.Size(140, 20);
            this.textBox31.TabIndex = 24;
            // 
            // button33
            // 
            this.button33.Enabled = false;
            this.button33.Location = new System.Drawing.Point(110, 343);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(68, 23);
            this.button33.TabIndex = 25;
            this.button33.Text = "Browse...";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // button38
            // 
            this.button38.Enabled = false;
            this.button38.Location = new System.Drawing.Point(182, 343);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(68, 23);
            this.button38.TabIndex = 26;
            this.button38.Text = "Library...";
            this.button38.UseVisualStyleBackColor = true;
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(28, 378);
            this.label77.Name = "label77";
            this.label77.TabIndex = 27;
            this.label77.Text = "Layout:";
            // 
            // comboBox18
            // 
            this.comboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox18.Enabled = false;
            this.comboBox18.FormattingEnabled = true;
            this.comboBox18.Location = new System.Drawing.Point(110, 374);
            this.comboBox18.Name = "comboBox18";
            this.comboBox18.Size = new System.Drawing.Size(140, 21);
            this.comboBox18.TabIndex = 28;
            this.comboBox18.SelectedIndexChanged += new System.EventHandler(this.comboBox18_SelectedIndexChanged);
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.groupBox31);
            this.tabPage15.AutoScroll = true;
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(292, 514);
            this.tabPage15.TabIndex = 2;
            this.tabPage15.Text = "Border";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.checkBox13);
            this.groupBox31.Controls.Add(this.label49);
            this.groupBox31.Controls.Add(this.textBox29);
            this.groupBox31.Controls.Add(this.button29);
            this.groupBox31.Controls.Add(this.label59);
            this.groupBox31.Controls.Add(this.numericUpDown19);
            this.groupBox31.Controls.Add(this.label60);
            this.groupBox31.Controls.Add(this.comboBox14);
            this.groupBox31.Location = new System.Drawing.Point(6, 6);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(262, 136);
            this.groupBox31.TabIndex = 0;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Card Border";
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(10, 20);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.TabIndex = 0;
            this.checkBox13.Text = "Show border";
            this.checkBox13.UseVisualStyleBackColor = true;
            this.checkBox13.CheckedChanged += new System.EventHandler(this.checkBox13_CheckedChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 50);
            this.label49.Name = "label49";
            this.label49.TabIndex = 1;
            this.label49.Text = "Color:";
            // 
            // textBox29
            // 
            this.textBox29.BackColor = System.Drawing.Color.White;
            this.textBox29.Location = new System.Drawing.Point(110, 47);
            this.textBox29.Name = "textBox29";
            this.textBox29.ReadOnly = true;
            this.textBox29.Size = new System.Drawing.Size(50, 20);
            this.textBox29.TabIndex = 2;
            this.textBox29.TabStop = false;
            // 
            // button29
            // 
            this.button29.Enabled = false;
            this.button29.Location = new System.Drawing.Point(166, 46);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(90, 23);
            this.button29.TabIndex = 3;
            this.button29.Text = "Choose...";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 78);
            this.label59.Name = "label59";
            this.label59.TabIndex = 4;
            this.label59.Text = "Width:";
            // 
            // numericUpDown19
            // 
            this.numericUpDown19.Enabled = false;
            this.numericUpDown19.Location = new System.Drawing.Point(110, 75);
            this.numericUpDown19.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown19.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown19.TabIndex = 5;
            this.numericUpDown19.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown19.ValueChanged += new System.EventHandler(this.numericUpDown19_ValueChanged);
            this.numericUpDown19.Leave += new System.EventHandler(this.numericUpDown19_Leave);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(10, 106);
            this.label60.Name = "label60";
            this.label60.TabIndex = 6;
            this.label60.Text = "Style:";
            // 
            // comboBox14
            // 
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.Enabled = false;
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.Location = new System.Drawing.Point(110, 102);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(140, 21);
            this.comboBox14.TabIndex = 7;
            this.comboBox14.SelectedIndexChanged += new System.EventHandler(this.comboBox14_SelectedIndexChanged);
            // 
            // TextProperties_TabControl
            // 
            this.TextProperties_TabControl.Controls.Add(this.tabPage5);
            this.TextProperties_TabControl.Controls.Add(this.tabPage6);
            this.TextProperties_TabControl.Controls.Add(this.tabPage7);
            this.TextProperties_TabControl.Location = new System.Drawing.Point(0, 32);
            this.TextProperties_TabControl.Name = "TextProperties_TabControl";
            this.TextProperties_TabControl.SelectedIndex = 0;
            this.TextProperties_TabControl.Size = new System.Drawing.Size(300, 540);
            this.TextProperties_TabControl.TabIndex = 1;
            this.TextProperties_TabControl.Visible = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox9);
            this.tabPage5.Controls.Add(this.groupBox8);
            this.tabPage5.Controls.Add(this.groupBox10);
            this.tabPage5.Controls.Add(this.groupBox12);
            this.tabPage5.Controls.Add(this.groupBox36);
            this.tabPage5.Controls.Add(this.groupBox34);
            this.tabPage5.Controls.Add(this.groupBox35);
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(292, 514);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Text";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label4);
            this.groupBox9.Controls.Add(this.textBox6);
            this.groupBox9.Controls.Add(this.label16);
            this.groupBox9.Controls.Add(this.comboBox2);
            this.groupBox9.Controls.Add(this.pictureBox6);
            this.groupBox9.Controls.Add(this.label17);
            this.groupBox9.Controls.Add(this.comboBox3);
            this.groupBox9.Controls.Add(this.button12);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(262, 168);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Text";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 20);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "Text:";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(10, 38);
            this.textBox6.Multiline = true;
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(240, 60);
            this.textBox6.TabIndex = 1;
            this.textBox6.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 110);
            this.label16.Name = "label16";
            this.label16.TabIndex = 2;
            this.label16.Text = "Source:";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "Typed Text",
            "Data Set"});
            this.comboBox2.Location = new System.Drawing.Point(80, 106);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(140, 21);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.SystemColors.Info;
            this.pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Location = new System.Drawing.Point(228, 106);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(22, 21);
            this.pictureBox6.TabIndex = 4;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 140);
            this.label17.Name = "label17";
            this.label17.TabIndex = 5;
            this.label17.Text = "Data set:";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(80, 136);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(110, 21);
            this.comboBox3.TabIndex = 6;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(196, 135);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(54, 23);
            this.button12.TabIndex = 7;
            this.button12.Text = "Show";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.label3);
            this.groupBox8.Controls.Add(this.button15);
            this.groupBox8.Location = new System.Drawing.Point(6, 180);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(262, 54);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Font";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 24);
            this.label12.Name = "label12";
            this.label12.TabIndex = 0;
            this.label12.Text = "Font:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(50, 24);
            this.label3.Name = "label3";
            this.label3.TabIndex = 1;
            this.label3.Text = "Default";
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(176, 19);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(76, 23);
            this.button15.TabIndex = 2;
            this.button15.Text = "Font...";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.Autosize_checkBox);
            this.groupBox10.Controls.Add(this.Autowrap_checkBox);
            this.groupBox10.Location = new System.Drawing.Point(6, 240);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(262, 48);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Size";
            // 
            // Autosize_checkBox
            // 
            this.Autosize_checkBox.AutoSize = true;
            this.Autosize_checkBox.Location = new System.Drawing.Point(10, 20);
            this.Autosize_checkBox.Name = "Autosize_checkBox";
            this.Autosize_checkBox.TabIndex = 0;
            this.Autosize_checkBox.Text = "Auto size";
            this.Autosize_checkBox.UseVisualStyleBackColor = true;
            this.Autosize_checkBox.CheckedChanged += new System.EventHandler(this.Autosize_checkBox_CheckedChanged);
            // 
            // Autowrap_checkBox
            // 
            this.Autowrap_checkBox.AutoSize = true;
            this.Autowrap_checkBox.Location = new System.Drawing.Point(130, 20);
            this.Autowrap_checkBox.Name = "Autowrap_checkBox";
            this.Autowrap_checkBox.TabIndex = 1;
            this.Autowrap_checkBox.Text = "Auto wrap";
            this.Autowrap_checkBox.UseVisualStyleBackColor = true;
            this.Autowrap_checkBox.CheckedChanged += new System.EventHandler(this.Autowrap_checkBox_CheckedChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label18);
            this.groupBox12.Controls.Add(this.Horizonatal_Allingmet_comboBox);
            this.groupBox12.Controls.Add(this.label19);
            this.groupBox12.Controls.Add(this.Vertical_Allingment_comboBox);
            this.groupBox12.Enabled = false;
            this.groupBox12.Location = new System.Drawing.Point(6, 294);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(262, 82);
            this.groupBox12.TabIndex = 3;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Alignment";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 24);
            this.label18.Name = "label18";
            this.label18.TabIndex = 0;
            this.label18.Text = "Horizontal:";
            // 
            // Horizonatal_Allingmet_comboBox
            // 
            this.Horizonatal_Allingmet_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Horizonatal_Allingmet_comboBox.FormattingEnabled = true;
            this.Horizonatal_Allingmet_comboBox.Location = new System.Drawing.Point(90, 20);
            this.Horizonatal_Allingmet_comboBox.Name = "Horizonatal_Allingmet_comboBox";
            this.Horizonatal_Allingmet_comboBox.Size = new System.Drawing.Size(160, 21);
            this.Horizonatal_Allingmet_comboBox.TabIndex = 1;
            this.Horizonatal_Allingmet_comboBox.SelectedIndexChanged += new System.EventHandler(this.Horizonatal_Allingmet_comboBox_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 52);
            this.label19.Name = "label19";
            this.label19.TabIndex = 2;
            this.label19.Text = "Vertical:";
            // 
            // Vertical_Allingment_comboBox
            // 
            this.Vertical_Allingment_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Vertical_Allingment_comboBox.FormattingEnabled = true;
            this.Vertical_Allingment_comboBox.Location = new System.Drawing.Point(90, 48);
            this.Vertical_Allingment_comboBox.Name = "Vertical_Allingment_comboBox";
            this.Vertical_Allingment_comboBox.Size = new System.Drawing.Size(160, 21);
            this.Vertical_Allingment_comboBox.TabIndex = 3;
            this.Vertical_Allingment_comboBox.SelectedIndexChanged += new System.EventHandler(this.Vertical_Allingment_comboBox_SelectedIndexChanged);
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.comboBox20);
            this.groupBox36.Controls.Add(this.InsertDate_button);
            this.groupBox36.Controls.Add(this.comboBox21);
            this.groupBox36.Controls.Add(this.InsertTime_button);
            this.groupBox36.Location = new System.Drawing.Point(6, 382);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(262, 82);
            this.groupBox36.TabIndex = 4;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Date and Time";
            // 
            // comboBox20
            // 
            this.comboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox20.FormattingEnabled = true;
            this.comboBox20.Items.AddRange(new object[] {
            "dd/MM/yyyy",
            "MM/dd/yyyy",
            "yyyy-MM-dd",
            "dd MMMM yyyy"});
            this.comboBox20.Location = new System.Drawing.Point(10, 20);
            this.comboBox20.Name = "comboBox20";
            this.comboBox20.Size = new System.Drawing.Size(150, 21);
            this.comboBox20.TabIndex = 0;
            // 
            // InsertDate_button
            // 
            this.InsertDate_button.Location = new System.Drawing.Point(166, 19);
            this.InsertDate_button.Name = "InsertDate_button";
            this.InsertDate_button.Size = new System.Drawing.Size(86, 23);
            this.InsertDate_button.TabIndex = 1;
            this.InsertDate_button.Text = "Insert Date";
            this.InsertDate_button.UseVisualStyleBackColor = true;
            this.InsertDate_button.Click += new System.EventHandler(this.InsertDate_button_Click);
            // 
            // comboBox21
            // 
            this.comboBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox21.FormattingEnabled = true;
            this.comboBox21.Items.AddRange(new object[] {
            "hh:mm tt",
            "HH:mm",
            "hh:mm:ss tt",
            "HH:mm:ss"});
            this.comboBox21.Location = new System.Drawing.Point(10, 48);
            this.comboBox21.Name = "comboBox21";
            this.comboBox21.Size = new System.Drawing.Size(150, 21);
            this.comboBox21.TabIndex = 2;
            // 
            // InsertTime_button
            // 
            this.InsertTime_button.Location = new System.Drawing.Point(166, 47);
            this.InsertTime_button.Name = "InsertTime_button";
            this.InsertTime_button.Size = new System.Drawing.Size(86, 23);
            this.InsertTime_button.TabIndex = 3;
            this.InsertTime_button.Text = "Insert Time";
            this.InsertTime_button.UseVisualStyleBackColor = true;
            this.InsertTime_button.Click += new System.EventHandler(this.InsertTime_button_Click);
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.panel15);
            this.groupBox34.Location = new System.Drawing.Point(6, 470);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(262, 72);
            this.groupBox34.TabIndex = 5;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Preview";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Location = new System.Drawing.Point(10, 20);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(240, 42);
            this.panel15.TabIndex = 0;
            // 
            // groupBox35
            // 
            this.groupBox35.Location = new System.Drawing.Point(6, 548);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(262, 40);
            this.groupBox35.TabIndex = 6;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "groupBox35";
            this.groupBox35.Visible = false;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox14);
            this.tabPage6.Controls.Add(this.groupBox13);
            this.tabPage6.AutoScroll = true;
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(292, 514);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "Color";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.radioButton1);
            this.groupBox14.Controls.Add(this.label6);
            this.groupBox14.Controls.Add(this.textBox12);
            this.groupBox14.Controls.Add(this.button5);
            this.groupBox14.Controls.Add(this.radioButton2);
            this.groupBox14.Controls.Add(this.label8);
            this.groupBox14.Controls.Add(this.textBox11);
            this.groupBox14.Controls.Add(this.button6);
            this.groupBox14.Controls.Add(this.label9);
            this.groupBox14.Controls.Add(this.textBox10);
            this.groupBox14.Controls.Add(this.button7);
            this.groupBox14.Location = new System.Drawing.Point(6, 6);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(262, 156);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Text Color";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Solid";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(28, 46);
            this.label6.Name = "label6";
            this.label6.TabIndex = 1;
            this.label6.Text = "Color:";
            // 
            // textBox12
            // 
            this.textBox12.BackColor = System.Drawing.Color.Black;
            this.textBox12.Location = new System.Drawing.Point(110, 43);
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(50, 20);
            this.textBox12.TabIndex = 2;
            this.textBox12.TabStop = false;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(166, 42);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(90, 23);
            this.button5.TabIndex = 3;
            this.button5.Text = "Choose...";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(10, 72);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabIndex = 4;
            this.radioButton2.Text = "Gradient";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(28, 98);
            this.label8.Name = "label8";
            this.label8.TabIndex = 5;
            this.label8.Text = "Color 1:";
            // 
            // textBox11
            // 
            this.textBox11.BackColor = System.Drawing.Color.White;
            this.textBox11.Location = new System.Drawing.Point(110, 95);
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new System.Drawing.Size(50, 20);
            this.textBox11.TabIndex = 6;
            this.textBox11.TabStop = false;
            // 
            // button6
            // 
            this.button6.Enabled = false;
            this.button6.Location = new System.Drawing.Point(166, 94);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(90, 23);
            this.button6.TabIndex = 7;
            this.button6.Text = "Choose...";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(28, 126);
            this.label9.Name = "label9";
            this.label9.TabIndex = 8;
            this.label9.Text = "Color 2:";
            // 
            // textBox10
            // 
            this.textBox10.BackColor = System.Drawing.Color.White;
            this.textBox10.Location = new System.Drawing.Point(110, 123);
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(50, 20);
            this.textBox10.TabIndex = 9;
            this.textBox10.TabStop = false;
            // 
            // button7
            // 
            this.button7.Enabled = false;
            this.button7.Location = new System.Drawing.Point(166, 122);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(90, 23);
            this.button7.TabIndex = 10;
            this.button7.Text = "Choose...";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.radioButton5);
            this.groupBox13.Controls.Add(this.radioButton3);
            this.groupBox13.Controls.Add(this.label7);
            this.groupBox13.Controls.Add(this.textBox9);
            this.groupBox13.Controls.Add(this.button10);
            this.groupBox13.Controls.Add(this.radioButton4);
            this.groupBox13.Controls.Add(this.label10);
            this.groupBox13.Controls.Add(this.textBox8);
            this.groupBox13.Controls.Add(this.button8);
            this.groupBox13.Controls.Add(this.label11);
            this.groupBox13.Controls.Add(this.textBox7);
            this.groupBox13.Controls.Add(this.button9);
            this.groupBox13.Location = new System.Drawing.Point(6, 168);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(262, 182);
            this.groupBox13.TabIndex = 1;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Background";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new System.Drawing.Point(10, 20);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.TabIndex = 0;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Transparent";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(10, 46);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabIndex = 1;
            this.radioButton3.Text = "Solid";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(28, 72);
            this.label7.Name = "label7";
            this.label7.TabIndex = 2;
            this.label7.Text = "Color:";
            // 
            // textBox9
            // 
            this.textBox9.BackColor = System.Drawing.Color.White;
            this.textBox9.Location = new System.Drawing.Point(110, 69);
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(50, 20);
            this.textBox9.TabIndex = 3;
            this.textBox9.TabStop = false;
            // 
            // button10
            // 
            this.button10.Enabled = false;
            this.button10.Location = new System.Drawing.Point(166, 68);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(90, 23);
            this.button10.TabIndex = 4;
            this.button10.Text = "Choose...";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(10, 98);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabIndex = 5;
            this.radioButton4.Text = "Gradient";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(28, 124);
            this.label10.Name = "label10";
            this.label10.TabIndex = 6;
            this.label10.Text = "Color 1:";
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.Color.White;
            this.textBox8.Location = new System.Drawing.Point(110, 121);
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(50, 20);
            this.textBox8.TabIndex = 7;
            this.textBox8.TabStop = false;
            // 
            // button8
            // 
            this.button8.Enabled = false;
            this.button8.Location = new System.Drawing.Point(166, 120);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(90, 23);
            this.button8.TabIndex = 8;
            this.button8.Text = "Choose...";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(28, 152);
            this.label11.Name = "label11";
            this.label11.TabIndex = 9;
            this.label11.Text = "Color 2:";
            // 
            // textBox7
            // 
            this.textBox7.BackColor = System.Drawing.Color.White;
            this.textBox7.Location = new System.Drawing.Point(110, 149);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(50, 20);
            this.textBox7.TabIndex = 10;
            this.textBox7.TabStop = false;
            // 
            // button9
            // 
            this.button9.Enabled = false;
            this.button9.Location = new System.Drawing.Point(166, 148);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(90, 23);
            this.button9.TabIndex = 11;
            this.button9.Text = "Choose...";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox15);
            this.tabPage7.Controls.Add(this.groupBox16);
            this.tabPage7.AutoScroll = true;
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(292, 514);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "Border";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.checkBox8);
            this.groupBox15.Controls.Add(this.label2);
            this.groupBox15.Controls.Add(this.textBox13);
            this.groupBox15.Controls.Add(this.button16);
            this.groupBox15.Controls.Add(this.label14);
            this.groupBox15.Controls.Add(this.numericUpDown6);
            this.groupBox15.Controls.Add(this.label15);
            this.groupBox15.Controls.Add(this.comboBox1);
            this.groupBox15.Location = new System.Drawing.Point(6, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(262, 136);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Border";
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(10, 20);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.TabIndex = 0;
            this.checkBox8.Text = "Show border";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = "Color:";
            // 
            // textBox13
            // 
            this.textBox13.BackColor = System.Drawing.Color.White;
            this.textBox13.Location = new System.Drawing.Point(110, 47);
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new System.Drawing.Size(50, 20);
            this.textBox13.TabIndex = 2;
            this.textBox13.TabStop = false;
            // 
            // button16
            // 
            this.button16.Enabled = false;
            this.button16.Location = new System.Drawing.Point(166, 46);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(90, 23);
            this.button16.TabIndex = 3;
            this.button16.Text = "Choose...";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 78);
            this.label14.Name = "label14";
            this.label14.TabIndex = 4;
            this.label14.Text = "Width:";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Enabled = false;
            this.numericUpDown6.Location = new System.Drawing.Point(110, 75);
            this.numericUpDown6.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown6.TabIndex = 5;
            this.numericUpDown6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown6.ValueChanged += new System.EventHandler(this.numericUpDown6_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 106);
            this.label15.Name = "label15";
            this.label15.TabIndex = 6;
            this.label15.Text = "Style:";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(110, 102);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(140, 21);
            this.comboBox1.TabIndex = 7;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label5);
            this.groupBox16.Controls.Add(this.numericUpDown3);
            this.groupBox16.Location = new System.Drawing.Point(6, 148);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(262, 54);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Rotation";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 24);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "Angle:";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(110, 20);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown3.TabIndex = 1;
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            // 
            // LineProperties_TabControl
            // 
            this.LineProperties_TabControl.Controls.Add(this.tabPage9);
            this.LineProperties_TabControl.Location = new System.Drawing.Point(0, 32);
            this.LineProperties_TabControl.Name = "LineProperties_TabControl";
            this.LineProperties_TabControl.SelectedIndex = 0;
            this.LineProperties_TabControl.Size = new System.Drawing.Size(300, 540);
            this.LineProperties_TabControl.TabIndex = 2;
            this.LineProperties_TabControl.Visible = false;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.groupBox11);
            this.tabPage9.Controls.Add(this.groupBox17);
            this.tabPage9.AutoScroll = true;
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(292, 514);
            this.tabPage9.TabIndex = 0;
            this.tabPage9.Text = "Line";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.comboBox4);
            this.groupBox11.Location = new System.Drawing.Point(6, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(262, 54);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Orientation";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(10, 20);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(240, 21);
            this.comboBox4.TabIndex = 0;
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label13);
            this.groupBox17.Controls.Add(this.textBox14);
            this.groupBox17.Controls.Add(this.button3);
            this.groupBox17.Controls.Add(this.label20);
            this.groupBox17.Controls.Add(this.numericUpDown1);
            this.groupBox17.Controls.Add(this.label21);
            this.groupBox17.Controls.Add(this.comboBox7);
            this.groupBox17.Controls.Add(this.label22);
            this.groupBox17.Controls.Add(this.comboBox6);
            this.groupBox17.Controls.Add(this.label23);
            this.groupBox17.Controls.Add(this.comboBox5);
            this.groupBox17.Controls.Add(this.label76);
            this.groupBox17.Controls.Add(this.numericUpDown22);
            this.groupBox17.Location = new System.Drawing.Point(6, 66);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(262, 196);
            this.groupBox17.TabIndex = 1;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Line Style";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 24);
            this.label13.Name = "label13";
            this.label13.TabIndex = 0;
            this.label13.Text = "Color:";
            // 
            // textBox14
            // 
            this.textBox14.BackColor = System.Drawing.Color.Black;
            this.textBox14.Location = new System.Drawing.Point(110, 21);
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new System.Drawing.Size(50, 20);
            this.textBox14.TabIndex = 1;
            this.textBox14.TabStop = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(166, 20);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 23);
            this.button3.TabIndex = 2;
            this.button3.Text = "Choose...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 52);
            this.label20.Name = "label20";
            this.label20.TabIndex = 3;
            this.label20.Text = "Width:";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(110, 49);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown1.TabIndex = 4;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 80);
            this.label21.Name = "label21";
            this.label21.TabIndex = 5;
            this.label21.Text = "Dash style:";
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(110, 76);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(140, 21);
            this.comboBox7.TabIndex = 6;
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 108);
            this.label22.Name = "label22";
            this.label22.TabIndex = 7;
            this.label22.Text = "Start cap:";
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(110, 104);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(140, 21);
            this.comboBox6.TabIndex = 8;
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 136);
            this.label23.Name = "label23";
            this.label23.TabIndex = 9;
            this.label23.Text = "End cap:";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(110, 132);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(140, 21);
            this.comboBox5.TabIndex = 10;
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(10, 164);
            this.label76.Name = "label76";
            this.label76.TabIndex = 11;
            this.label76.Text = "Transparency:";
            // 
            // numericUpDown22
            // 
            this.numericUpDown22.Location = new System.Drawing.Point(110, 161);
            this.numericUpDown22.Name = "numericUpDown22";
            this.numericUpDown22.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown22.TabIndex = 12;
            this.numericUpDown22.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown22.ValueChanged += new System.EventHandler(this.numericUpDown22_ValueChanged);
            // 
            // DrawToolProperties_TabControl
            // 
            this.DrawToolProperties_TabControl.Controls.Add(this.tabPage8);
            this.DrawToolProperties_TabControl.Location = new System.Drawing.Point(0, 32);
            this.DrawToolProperties_TabControl.Name = "DrawToolProperties_TabControl";
            this.DrawToolProperties_TabControl.SelectedIndex = 0;
            this.DrawToolProperties_TabControl.Size = new System.Drawing.Size(300, 540);
            this.DrawToolProperties_TabControl.TabIndex = 3;
            this.DrawToolProperties_TabControl.Visible = false;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox18);
            this.tabPage8.Controls.Add(this.label27);
            this.tabPage8.Controls.Add(this.numericUpDown5);
            this.tabPage8.Controls.Add(this.label28);
            this.tabPage8.Controls.Add(this.numericUpDown7);
            this.tabPage8.Controls.Add(this.groupBox19);
            this.tabPage8.Controls.Add(this.groupBox20);
            this.tabPage8.AutoScroll = true;
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(292, 514);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "Shape";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label24);
            this.groupBox18.Controls.Add(this.textBox15);
            this.groupBox18.Controls.Add(this.button4);
            this.groupBox18.Controls.Add(this.label25);
            this.groupBox18.Controls.Add(this.numericUpDown2);
            this.groupBox18.Controls.Add(this.label26);
            this.groupBox18.Controls.Add(this.comboBox8);
            this.groupBox18.Location = new System.Drawing.Point(6, 6);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(262, 108);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Border";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 24);
            this.label24.Name = "label24";
            this.label24.TabIndex = 0;
            this.label24.Text = "Color:";
            // 
            // textBox15
            // 
            this.textBox15.BackColor = System.Drawing.Color.White;
            this.textBox15.Location = new System.Drawing.Point(110, 21);
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new System.Drawing.Size(50, 20);
            this.textBox15.TabIndex = 1;
            this.textBox15.TabStop = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(166, 20);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(90, 23);
            this.button4.TabIndex = 2;
            this.button4.Text = "Choose...";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 52);
            this.label25.Name = "label25";
            this.label25.TabIndex = 3;
            this.label25.Text = "Width:";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(110, 49);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown2.TabIndex = 4;
            this.numericUpDown2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 80);
            this.label26.Name = "label26";
            this.label26.TabIndex = 5;
            this.label26.Text = "Style:";
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(110, 76);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(140, 21);
            this.comboBox8.TabIndex = 6;
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(16, 126);
            this.label27.Name = "label27";
            this.label27.TabIndex = 1;
            this.label27.Text = "Corner radius:";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new System.Drawing.Point(116, 122);
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown5.TabIndex = 2;
            this.numericUpDown5.ValueChanged += new System.EventHandler(this.numericUpDown5_ValueChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(16, 154);
            this.label28.Name = "label28";
            this.label28.TabIndex = 3;
            this.label28.Text = "Transparency:";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Enabled = false;
            this.numericUpDown7.Location = new System.Drawing.Point(116, 150);
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown7.TabIndex = 4;
            this.numericUpDown7.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown7.ValueChanged += new System.EventHandler(this.numericUpDown7_ValueChanged);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label29);
            this.groupBox19.Controls.Add(this.numericUpDown8);
            this.groupBox19.Location = new System.Drawing.Point(6, 178);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(262, 54);
            this.groupBox19.TabIndex = 5;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Rotation";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 24);
            this.label29.Name = "label29";
            this.label29.TabIndex = 0;
            this.label29.Text = "Angle:";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new System.Drawing.Point(110, 20);
            this.numericUpDown8.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown8.TabIndex = 1;
            this.numericUpDown8.ValueChanged += new System.EventHandler(this.numericUpDown8_ValueChanged);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.radioButton9);
            this.groupBox20.Controls.Add(this.radioButton8);
            this.groupBox20.Controls.Add(this.label30);
            this.groupBox20.Controls.Add(this.textBox20);
            this.groupBox20.Controls.Add(this.button19);
            this.groupBox20.Controls.Add(this.radioButton7);
            this.groupBox20.Controls.Add(this.label31);
            this.groupBox20.Controls.Add(this.textBox19);
            this.groupBox20.Controls.Add(this.button18);
            this.groupBox20.Controls.Add(this.label32);
            this.groupBox20.Controls.Add(this.textBox18);
            this.groupBox20.Controls.Add(this.button17);
            this.groupBox20.Controls.Add(this.radioButton6);
            this.groupBox20.Controls.Add(this.label33);
            this.groupBox20.Controls.Add(this.comboBox9);
            this.groupBox20.Controls.Add(this.label34);
            this.groupBox20.Controls.Add(this.textBox17);
            this.groupBox20.Controls.Add(this.button14);
            this.groupBox20.Controls.Add(this.textBox16);
            this.groupBox20.Controls.Add(this.button13);
            this.groupBox20.Location = new System.Drawing.Point(6, 238);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(262, 290);
            this.groupBox20.TabIndex = 6;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Fill";
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Checked = true;
            this.radioButton9.Location = new System.Drawing.Point(10, 20);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.TabIndex = 0;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "None";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(10, 46);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.TabIndex = 1;
            this.radioButton8.Text = "Solid";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(28, 72);
            this.label30.Name = "label30";
            this.label30.TabIndex = 2;
            this.label30.Text = "Color:";
            // 
            // textBox20
            // 
            this.textBox20.BackColor = System.Drawing.Color.White;
            this.textBox20.Location = new System.Drawing.Point(110, 69);
            this.textBox20.Name = "textBox20";
            this.textBox20.ReadOnly = true;
            this.textBox20.Size = new System.Drawing.Size(50, 20);
            this.textBox20.TabIndex = 3;
            this.textBox20.TabStop = false;
            // 
            // button19
            // 
            this.button19.Enabled = false;
            this.button19.Location = new System.Drawing.Point(166, 68);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(90, 23);
            this.button19.TabIndex = 4;
            this.button19.Text = "Choose...";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(10, 98);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.TabIndex = 5;
            this.radioButton7.Text = "Gradient";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(28, 124);
            this.label31.Name = "label31";
            this.label31.TabIndex = 6;
            this.label31.Text = "Color 1:";
            // 
            // textBox19
            // 
            this.textBox19.BackColor = System.Drawing.Color.White;
            this.textBox19.Location = new System.Drawing.Point(110, 121);
            this.textBox19.Name = "textBox19";
            this.textBox19.ReadOnly = true;
            this.textBox19.Size = new System.Drawing.Size(50, 20);
            this.textBox19.TabIndex = 7;
            this.textBox19.TabStop = false;
            // 
            // button18
            // 
            this.button18.Enabled = false;
            this.button18.Location = new System.Drawing.Point(166, 120);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(90, 23);
            this.button18.TabIndex = 8;
            this.button18.Text = "Choose...";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(28, 152);
            this.label32.Name = "label32";
            this.label32.TabIndex = 9;
            this.label32.Text = "Color 2:";
            // 
            // textBox18
            // 
            this.textBox18.BackColor = System.Drawing.Color.White;
            this.textBox18.Location = new System.Drawing.Point(110, 149);
            this.textBox18.Name = "textBox18";
            this.textBox18.ReadOnly = true;
            this.textBox18.Size = new System.Drawing.Size(50, 20);
            this.textBox18.TabIndex = 10;
            this.textBox18.TabStop = false;
            // 
            // button17
            // 
            this.button17.Enabled = false;
            this.button17.Location = new System.Drawing.Point(166, 148);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(90, 23);
            this.button17.TabIndex = 11;
            this.button17.Text = "Choose...";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(10, 178);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.TabIndex = 12;
            this.radioButton6.Text = "Hatch";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(28, 204);
            this.label33.Name = "label33";
            this.label33.TabIndex = 13;
            this.label33.Text = "Pattern:";
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.Enabled = false;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Location = new System.Drawing.Point(110, 200);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(140, 21);
            this.comboBox9.TabIndex = 14;
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox9_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(28, 232);
            this.label34.Name = "label34";
            this.label34.TabIndex = 15;
            this.label34.Text = "Colors:";
            // 
            // textBox17
            // 
            this.textBox17.BackColor = System.Drawing.Color.White;
            this.textBox17.Location = new System.Drawing.Point(110, 229);
            this.textBox17.Name = "textBox17";
            this.textBox17.ReadOnly = true;
            this.textBox17.Size = new System.Drawing.Size(50, 20);
            this.textBox17.TabIndex = 16;
            this.textBox17.TabStop = false;
            // 
            // button14
            // 
            this.button14.Enabled = false;
            this.button14.Location = new System.Drawing.Point(166, 228);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(90, 23);
            this.button14.TabIndex = 17;
            this.button14.Text = "Fore Color...";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // textBox16
            // 
            this.textBox16.BackColor = System.Drawing.Color.White;
            this.textBox16.Location = new System.Drawing.Point(110, 257);
            this.textBox16.Name = "textBox16";
            this.textBox16.ReadOnly = true;
            this.textBox16.Size = new System.Drawing.Size(50, 20);
            this.textBox16.TabIndex = 18;
            this.textBox16.TabStop = false;
            // 
            // button13
            // 
            this.button13.Enabled = false;
            this.button13.Location = new System.Drawing.Point(166, 256);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(90, 23);
            this.button13.TabIndex = 19;
            this.button13.Text = "Back Color...";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // SymbolsProperties_TabControl
            // 
            this.SymbolsProperties_TabControl.Controls.Add(this.tabPage11);
            this.SymbolsProperties_TabControl.Controls.Add(this.tabPage12);
            this.SymbolsProperties_TabControl.Location = new System.Drawing.Point(0, 32);
            this.SymbolsProperties_TabControl.Name = "SymbolsProperties_TabControl";
            this.SymbolsProperties_TabControl.SelectedIndex = 0;
            this.SymbolsProperties_TabControl.Size = new System.Drawing.Size(300, 540);
            this.SymbolsProperties_TabControl.TabIndex = 4;
            this.SymbolsProperties_TabControl.Visible = false;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.groupBox21);
            this.tabPage11.Controls.Add(this.groupBox22);
            this.tabPage11.AutoScroll = true;
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(292, 514);
            this.tabPage11.TabIndex = 0;
            this.tabPage11.Text = "Shadow / Outline";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.checkBox5);
            this.groupBox21.Controls.Add(this.label35);
            this.groupBox21.Controls.Add(this.numericUpDown9);
            this.groupBox21.Controls.Add(this.label37);
            this.groupBox21.Controls.Add(this.numericUpDown10);
            this.groupBox21.Controls.Add(this.label36);
            this.groupBox21.Controls.Add(this.numericUpDown4);
            this.groupBox21.Location = new System.Drawing.Point(6, 6);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(262, 136);
            this.groupBox21.TabIndex = 0;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Shadow";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(10, 20);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.TabIndex = 0;
            this.checkBox5.Text = "Show shadow";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 50);
            this.label35.Name = "label35";
            this.label35.TabIndex = 1;
            this.label35.Text = "Transparency:";
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Enabled = false;
            this.numericUpDown9.Location = new System.Drawing.Point(110, 47);
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown9.TabIndex = 2;
            this.numericUpDown9.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown9.ValueChanged += new System.EventHandler(this.numericUpDown9_ValueChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 78);
            this.label37.Name = "label37";
            this.label37.TabIndex = 3;
            this.label37.Text = "X offset:";
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Enabled = false;
            this.numericUpDown10.Location = new System.Drawing.Point(110, 75);
            this.numericUpDown10.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown10.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown10.TabIndex = 4;
            this.numericUpDown10.ValueChanged += new System.EventHandler(this.numericUpDown10_ValueChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 106);
            this.label36.Name = "label36";
            this.label36.TabIndex = 5;
            this.label36.Text = "Y offset:";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Enabled = false;
            this.numericUpDown4.Location = new System.Drawing.Point(110, 103);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown4.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown4.TabIndex = 6;
            this.numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.checkBox6);
            this.groupBox22.Controls.Add(this.label39);
            this.groupBox22.Controls.Add(this.textBox21);
            this.groupBox22.Controls.Add(this.button20);
            this.groupBox22.Controls.Add(this.label38);
            this.groupBox22.Controls.Add(this.numericUpDown11);
            this.groupBox22.Controls.Add(this.label40);
            this.groupBox22.Controls.Add(this.numericUpDown12);
            this.groupBox22.Controls.Add(this.label41);
            this.groupBox22.Controls.Add(this.numericUpDown13);
            this.groupBox22.Location = new System.Drawing.Point(6, 148);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(262, 164);
            this.groupBox22.TabIndex = 1;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Outline";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(10, 20);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.TabIndex = 0;
            this.checkBox6.Text = "Show outline";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 50);
            this.label39.Name = "label39";
            this.label39.TabIndex = 1;
            this.label39.Text = "Color:";
            // 
            // textBox21
            // 
            this.textBox21.BackColor = System.Drawing.Color.Black;
            this.textBox21.Location = new System.Drawing.Point(110, 47);
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            this.textBox21.Size = new System.Drawing.Size(50, 20);
            this.textBox21.TabIndex = 2;
            this.textBox21.TabStop = false;
            // 
            // button20
            // 
            this.button20.Enabled = false;
            this.button20.Location = new System.Drawing.Point(166, 46);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(90, 23);
            this.button20.TabIndex = 3;
            this.button20.Text = "Choose...";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 78);
            this.label38.Name = "label38";
            this.label38.TabIndex = 4;
            this.label38.Text = "Width:";
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.Enabled = false;
            this.numericUpDown11.Location = new System.Drawing.Point(110, 75);
            this.numericUpDown11.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown11.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown11.TabIndex = 5;
            this.numericUpDown11.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown11.ValueChanged += new System.EventHandler(this.numericUpDown11_ValueChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 106);
            this.label40.Name = "label40";
            this.label40.TabIndex = 6;
            this.label40.Text = "Rotation:";
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.Location = new System.Drawing.Point(110, 103);
            this.numericUpDown12.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown12.TabIndex = 7;
            this.numericUpDown12.ValueChanged += new System.EventHandler(this.numericUpDown12_ValueChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 134);
            this.label41.Name = "label41";
            this.label41.TabIndex = 8;
            this.label41.Text = "Transparency:";
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.Location = new System.Drawing.Point(110, 131);
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown13.TabIndex = 9;
            this.numericUpDown13.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown13.ValueChanged += new System.EventHandler(this.numericUpDown13_ValueChanged);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.groupBox23);
            this.tabPage12.Controls.Add(this.groupBox24);
            this.tabPage12.AutoScroll = true;
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(292, 514);
            this.tabPage12.TabIndex = 1;
            this.tabPage12.Text = "Fill";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.radioButton13);
            this.groupBox23.Controls.Add(this.radioButton12);
            this.groupBox23.Controls.Add(this.label47);
            this.groupBox23.Controls.Add(this.textBox26);
            this.groupBox23.Controls.Add(this.button25);
            this.groupBox23.Controls.Add(this.radioButton11);
            this.groupBox23.Controls.Add(this.label45);
            this.groupBox23.Controls.Add(this.textBox25);
            this.groupBox23.Controls.Add(this.button24);
            this.groupBox23.Controls.Add(this.label46);
            this.groupBox23.Controls.Add(this.textBox24);
            this.groupBox23.Controls.Add(this.button23);
            this.groupBox23.Controls.Add(this.radioButton10);
            this.groupBox23.Controls.Add(this.label42);
            this.groupBox23.Controls.Add(this.comboBox10);
            this.groupBox23.Controls.Add(this.label44);
            this.groupBox23.Controls.Add(this.textBox23);
            this.groupBox23.Controls.Add(this.button22);
            this.groupBox23.Controls.Add(this.label43);
            this.groupBox23.Controls.Add(this.textBox22);
            this.groupBox23.Controls.Add(this.button21);
            this.groupBox23.Location = new System.Drawing.Point(6, 6);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(262, 290);
            this.groupBox23.TabIndex = 0;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Fill";
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(10, 20);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.TabIndex = 0;
            this.radioButton13.Text = "None";
            this.radioButton13.UseVisualStyleBackColor = true;
            this.radioButton13.CheckedChanged += new System.EventHandler(this.radioButton13_CheckedChanged);
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Checked = true;
            this.radioButton12.Location = new System.Drawing.Point(10, 46);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.TabIndex = 1;
            this.radioButton12.TabStop = true;
            this.radioButton12.Text = "Solid";
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.CheckedChanged += new System.EventHandler(this.radioButton12_CheckedChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(28, 72);
            this.label47.Name = "label47";
            this.label47.TabIndex = 2;
            this.label47.Text = "Color:";
            // 
            // textBox26
            // 
            this.textBox26.BackColor = System.Drawing.Color.White;
            this.textBox26.Location = new System.Drawing.Point(110, 69);
            this.textBox26.Name = "textBox26";
            this.textBox26.ReadOnly = true;
            this.textBox26.Size = new System.Drawing.Size(50, 20);
            this.textBox26.TabIndex = 3;
            this.textBox26.TabStop = false;
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(166, 68);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(90, 23);
            this.button25.TabIndex = 4;
            this.button25.Text = "Choose...";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(10, 98);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.TabIndex = 5;
            this.radioButton11.Text = "Gradient";
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(28, 124);
            this.label45.Name = "label45";
            this.label45.TabIndex = 6;
            this.label45.Text = "Color 1:";
            // 
            // textBox25
            // 
            this.textBox25.BackColor = System.Drawing.Color.White;
            this.textBox25.Location = new System.Drawing.Point(110, 121);
            this.textBox25.Name = "textBox25";
            this.textBox25.ReadOnly = true;
            this.textBox25.Size = new System.Drawing.Size(50, 20);
            this.textBox25.TabIndex = 7;
            this.textBox25.TabStop = false;
            // 
            // button24
            // 
            this.button24.Enabled = false;
            this.button24.Location = new System.Drawing.Point(166, 120);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(90, 23);
            this.button24.TabIndex = 8;
            this.button24.Text = "Choose...";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(28, 152);
            this.label46.Name = "label46";
            this.label46.TabIndex = 9;
            this.label46.Text = "Color 2:";
            // 
            // textBox24
            // 
            this.textBox24.BackColor = System.Drawing.Color.White;
            this.textBox24.Location = new System.Drawing.Point(110, 149);
            this.textBox24.Name = "textBox24";
            this.textBox24.ReadOnly = true;
            this.textBox24.Size = new System.Drawing.Size(50, 20);
            this.textBox24.TabIndex = 10;
            this.textBox24.TabStop = false;
            // 
            // button23
            // 
            this.button23.Enabled = false;
            this.button23.Location = new System.Drawing.Point(166, 148);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(90, 23);
            this.button23.TabIndex = 11;
            this.button23.Text = "Choose...";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(10, 178);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.TabIndex = 12;
            this.radioButton10.Text = "Hatch";
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.CheckedChanged += new System.EventHandler(this.radioButton10_CheckedChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(28, 204);
            this.label42.Name = "label42";
            this.label42.TabIndex = 13;
            this.label42.Text = "Pattern:";
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.Enabled = false;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(110, 200);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(140, 21);
            this.comboBox10.TabIndex = 14;
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBox10_SelectedIndexChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(28, 232);
            this.label44.Name = "label44";
            this.label44.TabIndex = 15;
            this.label44.Text = "Fore color:";
            // 
            // textBox23
            // 
            this.textBox23.BackColor = System.Drawing.Color.White;
            this.textBox23.Location = new System.Drawing.Point(110, 229);
            this.textBox23.Name = "textBox23";
            this.textBox23.ReadOnly = true;
            this.textBox23.Size = new System.Drawing.Size(50, 20);
            this.textBox23.TabIndex = 16;
            this.textBox23.TabStop = false;
            // 
            // button22
            // 
            this.button22.Enabled = false;
            this.button22.Location = new System.Drawing.Point(166, 228);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(90, 23);
            this.button22.TabIndex = 17;
            this.button22.Text = "Choose...";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(28, 260);
            this.label43.Name = "label43";
            this.label43.TabIndex = 18;
            this.label43.Text = "Back color:";
            // 
            // textBox22
            // 
            this.textBox22.BackColor = System.Drawing.Color.White;
            this.textBox22.Location = new System.Drawing.Point(110, 257);
            this.textBox22.Name = "textBox22";
            this.textBox22.ReadOnly = true;
            this.textBox22.Size = new System.Drawing.Size(50, 20);
            this.textBox22.TabIndex = 19;
            this.textBox22.TabStop = false;
            // 
            // button21
            // 
            this.button21.Enabled = false;
            this.button21.Location = new System.Drawing.Point(166, 256);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(90, 23);
            this.button21.TabIndex = 20;
            this.button21.Text = "Choose...";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // groupBox24
            // 
            this.groupBox24.Location = new System.Drawing.Point(6, 302);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(262, 40);
            this.groupBox24.TabIndex = 1;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "groupBox24";
            this.groupBox24.Visible = false;
            // 
            // ImageProperties_TabControl
            // 
            this.ImageProperties_TabControl.Controls.Add(this.tabPage13);
            this.ImageProperties_TabControl.Controls.Add(this.tabPage14);
            this.ImageProperties_TabControl.Location = new System.Drawing.Point(0, 32);
            this.ImageProperties_TabControl.Name = "ImageProperties_TabControl";
            this.ImageProperties_TabControl.SelectedIndex = 0;
            this.ImageProperties_TabControl.Size = new System.Drawing.Size(300, 540);
            this.ImageProperties_TabControl.TabIndex = 5;
            this.ImageProperties_TabControl.Visible = false;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.groupBox28);
            this.tabPage13.Controls.Add(this.groupBox25);
            this.tabPage13.Controls.Add(this.groupBox29);
            this.tabPage13.AutoScroll = true;
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(292, 514);
            this.tabPage13.TabIndex = 0;
            this.tabPage13.Text = "Source";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label61);
            this.groupBox28.Controls.Add(this.comboBox13);
            this.groupBox28.Location = new System.Drawing.Point(6, 6);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(262, 54);
            this.groupBox28.TabIndex = 0;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Image Source";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(10, 24);
            this.label61.Name = "label61";
            this.label61.TabIndex = 0;
            this.label61.Text = "Source:";
            // 
            // comboBox13
            // 
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Items.AddRange(new object[] {
            "File or Library",
            "Data Set"});
            this.comboBox13.Location = new System.Drawing.Point(110, 20);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(140, 21);
            this.comboBox13.TabIndex = 1;
            this.comboBox13.SelectedIndexChanged += new System.EventHandler(this.comboBox13_SelectedIndexChanged);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.label48);
            this.groupBox25.Controls.Add(this.textBox27);
            this.groupBox25.Controls.Add(this.button27);
            this.groupBox25.Controls.Add(this.button26);
            this.groupBox25.Location = new System.Drawing.Point(6, 66);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(262, 82);
            this.groupBox25.TabIndex = 1;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "File";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 24);
            this.label48.Name = "label48";
            this.label48.TabIndex = 0;
            this.label48.Text = "File:";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(50, 20);
            this.textBox27.Name = "textBox27";
            this.textBox27.ReadOnly = true;
            this.textBox27.Size = new System.Drawing.Size(200, 20);
            this.textBox27.TabIndex = 1;
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(94, 48);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(76, 23);
            this.button27.TabIndex = 2;
            this.button27.Text = "Browse...";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(176, 48);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(76, 23);
            this.button26.TabIndex = 3;
            this.button26.Text = "Library...";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.comboBox12);
            this.groupBox29.Controls.Add(this.button30);
            this.groupBox29.Controls.Add(this.pictureBox4);
            this.groupBox29.Controls.Add(this.label58);
            this.groupBox29.Controls.Add(this.pictureBox2);
            this.groupBox29.Enabled = false;
            this.groupBox29.Location = new System.Drawing.Point(6, 154);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(262, 214);
            this.groupBox29.TabIndex = 2;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Data Set";
            // 
            // comboBox12
            // 
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Location = new System.Drawing.Point(10, 20);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(176, 21);
            this.comboBox12.TabIndex = 0;
            this.comboBox12.SelectedIndexChanged += new System.EventHandler(this.comboBox12_SelectedIndexChanged);
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(192, 19);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(60, 23);
            this.button30.TabIndex = 1;
            this.button30.Text = "Show";
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.SystemColors.Info;
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Location = new System.Drawing.Point(10, 50);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(22, 21);
            this.pictureBox4.TabIndex = 2;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Red;
            this.label58.Location = new System.Drawing.Point(38, 54);
            this.label58.Name = "label58";
            this.label58.TabIndex = 3;
            this.label58.Text = "The series has no valid image.";
            this.label58.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(10, 80);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(240, 124);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.groupBox27);
            this.tabPage14.Controls.Add(this.groupBox26);
            this.tabPage14.AutoScroll = true;
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(292, 514);
            this.tabPage14.TabIndex = 1;
            this.tabPage14.Text = "Adjust";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label53);
            this.groupBox27.Controls.Add(this.numericUpDown15);
            this.groupBox27.Controls.Add(this.label56);
            this.groupBox27.Controls.Add(this.numericUpDown18);
            this.groupBox27.Controls.Add(this.label55);
            this.groupBox27.Controls.Add(this.numericUpDown17);
            this.groupBox27.Controls.Add(this.label54);
            this.groupBox27.Controls.Add(this.numericUpDown16);
            this.groupBox27.Controls.Add(this.label57);
            this.groupBox27.Controls.Add(this.ImageRotaion_Angle);
            this.groupBox27.Controls.Add(this.checkBox12);
            this.groupBox27.Controls.Add(this.checkBox11);
            this.groupBox27.Controls.Add(this.checkBox9);
            this.groupBox27.Controls.Add(this.checkBox10);
            this.groupBox27.Location = new System.Drawing.Point(6, 6);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(262, 222);
            this.groupBox27.TabIndex = 0;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Adjust";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 24);
            this.label53.Name = "label53";
            this.label53.TabIndex = 0;
            this.label53.Text = "Hue:";
            // 
            // numericUpDown15
            // 
            this.numericUpDown15.Location = new System.Drawing.Point(110, 21);
            this.numericUpDown15.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown15.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown15.TabIndex = 1;
            this.numericUpDown15.ValueChanged += new System.EventHandler(this.numericUpDown15_ValueChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(10, 52);
            this.label56.Name = "label56";
            this.label56.TabIndex = 2;
            this.label56.Text = "Brightness:";
            // 
            // numericUpDown18
            // 
            this.numericUpDown18.Location = new System.Drawing.Point(110, 49);
            this.numericUpDown18.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown18.Name = "numericUpDown18";
            this.numericUpDown18.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown18.TabIndex = 3;
            this.numericUpDown18.ValueChanged += new System.EventHandler(this.numericUpDown18_ValueChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 80);
            this.label55.Name = "label55";
            this.label55.TabIndex = 4;
            this.label55.Text = "Contrast:";
            // 
            // numericUpDown17
            // 
            this.numericUpDown17.DecimalPlaces = 1;
            this.numericUpDown17.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown17.Location = new System.Drawing.Point(110, 77);
            this.numericUpDown17.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown17.Name = "numericUpDown17";
            this.numericUpDown17.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown17.TabIndex = 5;
            this.numericUpDown17.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown17.ValueChanged += new System.EventHandler(this.numericUpDown17_ValueChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 108);
            this.label54.Name = "label54";
            this.label54.TabIndex = 6;
            this.label54.Text = "Transparency:";
            // 
            // numericUpDown16
            // 
            this.numericUpDown16.Location = new System.Drawing.Point(110, 105);
            this.numericUpDown16.Name = "numericUpDown16";
            this.numericUpDown16.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown16.TabIndex = 7;
            this.numericUpDown16.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown16.ValueChanged += new System.EventHandler(this.numericUpDown16_ValueChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(10, 136);
            this.label57.Name = "label57";
            this.label57.TabIndex = 8;
            this.label57.Text = "Rotation:";
            // 
            // ImageRotaion_Angle
            // 
            this.ImageRotaion_Angle.Location = new System.Drawing.Point(110, 133);
            this.ImageRotaion_Angle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.ImageRotaion_Angle.Name = "ImageRotaion_Angle";
            this.ImageRotaion_Angle.Size = new System.Drawing.Size(70, 20);
            this.ImageRotaion_Angle.TabIndex = 9;
            this.ImageRotaion_Angle.ValueChanged += new System.EventHandler(this.ImageRotaion_Angle_ValueChanged);
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(10, 164);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.TabIndex = 10;
            this.checkBox12.Text = "Grayscale";
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.CheckedChanged += new System.EventHandler(this.checkBox12_CheckedChanged);
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(130, 164);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.TabIndex = 11;
            this.checkBox11.Text = "Sepia";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(10, 190);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.TabIndex = 12;
            this.checkBox9.Text = "Flip horizontal";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(130, 190);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.TabIndex = 13;
            this.checkBox10.Text = "Flip vertical";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.checkBox7);
            this.groupBox26.Controls.Add(this.label50);
            this.groupBox26.Controls.Add(this.textBox28);
            this.groupBox26.Controls.Add(this.button28);
            this.groupBox26.Controls.Add(this.label51);
            this.groupBox26.Controls.Add(this.numericUpDown14);
            this.groupBox26.Controls.Add(this.label52);
            this.groupBox26.Controls.Add(this.comboBox11);
            this.groupBox26.Location = new System.Drawing.Point(6, 234);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(262, 136);
            this.groupBox26.TabIndex = 1;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Border";
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(10, 20);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.TabIndex = 0;
            this.checkBox7.Text = "Show border";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(10, 50);
            this.label50.Name = "label50";
            this.label50.TabIndex = 1;
            this.label50.Text = "Color:";
            // 
            // textBox28
            // 
            this.textBox28.BackColor = System.Drawing.Color.Black;
            this.textBox28.Location = new System.Drawing.Point(110, 47);
            this.textBox28.Name = "textBox28";
            this.textBox28.ReadOnly = true;
            this.textBox28.Size = new System.Drawing.Size(50, 20);
            this.textBox28.TabIndex = 2;
            this.textBox28.TabStop = false;
            // 
            // button28
            // 
            this.button28.Enabled = false;
            this.button28.Location = new System.Drawing.Point(166, 46);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(90, 23);
            this.button28.TabIndex = 3;
            this.button28.Text = "Choose...";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(10, 78);
            this.label51.Name = "label51";
            this.label51.TabIndex = 4;
            this.label51.Text = "Width:";
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.Enabled = false;
            this.numericUpDown14.Location = new System.Drawing.Point(110, 75);
            this.numericUpDown14.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown14.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown14.TabIndex = 5;
            this.numericUpDown14.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown14.ValueChanged += new System.EventHandler(this.numericUpDown14_ValueChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 106);
            this.label52.Name = "label52";
            this.label52.TabIndex = 6;
            this.label52.Text = "Style:";
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.Enabled = false;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new System.Drawing.Point(110, 102);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(140, 21);
            this.comboBox11.TabIndex = 7;
            this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBox11_SelectedIndexChanged);
            // 
            // Notification_Panel
            // 
            this.Notification_Panel.Controls.Add(this.Notification_label);
            this.Notification_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Notification_Panel.Location = new System.Drawing.Point(21, 200);
            this.Notification_Panel.Name = "Notification_Panel";
            this.Notification_Panel.Size = new System.Drawing.Size(258, 71);
            this.Notification_Panel.TabIndex = 6;
            this.Notification_Panel.Visible = false;
            // 
            // Notification_label
            // 
            this.Notification_label.AutoSize = true;
            this.Notification_label.Location = new System.Drawing.Point(6, 6);
            this.Notification_label.Margin = new System.Windows.Forms.Padding(6);
            this.Notification_label.MaximumSize = new System.Drawing.Size(240, 0);
            this.Notification_label.Name = "Notification_label";
            this.Notification_label.Size = new System.Drawing.Size(0, 13);
            this.Notification_label.TabIndex = 0;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label1);
            this.panel14.Controls.Add(this.button32);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Padding = new System.Windows.Forms.Padding(3);
            this.panel14.Size = new System.Drawing.Size(300, 32);
            this.panel14.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Properties";
            // 
            // button32
            // 
            this.button32.Dock = System.Windows.Forms.DockStyle.Right;
            this.button32.Location = new System.Drawing.Point(269, 3);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(28, 26);
            this.button32.TabIndex = 1;
            this.button32.Text = "X";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripSeparator2,
            this.toolStripDropDownButton2,
            this.toolStripButton6,
            this.toolStripSeparator3,
            this.toolStripButton37,
            this.toolStripButton38,
            this.toolStripSeparator5,
            this.toolStripButton21,
            this.toolStripButton31,
            this.toolStripButton35,
            this.toolStripButton48,
            this.toolStripSeparator7,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripSeparator8,
            this.toolStripButton22,
            this.toolStripButton23,
            this.toolStripSeparator9,
            this.toolStripDropDownButton1,
            this.toolStripSeparator10,
            this.toolStripButton30,
            this.toolStripSeparator11,
            this.toolStripButton24,
            this.toolStripButton39});
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "Standard";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(30, 22);
            this.toolStripButton1.Text = "New";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton2.Text = "Open";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(42, 22);
            this.toolStripButton3.Text = "Close";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton4.Text = "Save";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(54, 22);
            this.toolStripButton5.Text = "Save As";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportAsImageToolStripMenuItem1,
            this.exportAsPDFToolStripMenuItem,
            this.exportAsTemToolStripMenuItem});
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(54, 22);
            this.toolStripDropDownButton2.Text = "Export";
            this.toolStripDropDownButton2.Click += new System.EventHandler(this.toolStripDropDownButton2_Click);
            // 
            // exportAsImageToolStripMenuItem1
            // 
            this.exportAsImageToolStripMenuItem1.Name = "exportAsImageToolStripMenuItem1";
            this.exportAsImageToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.exportAsImageToolStripMenuItem1.Text = "Export as &Image...";
            this.exportAsImageToolStripMenuItem1.Click += new System.EventHandler(this.exportAsImageToolStripMenuItem1_Click);
            // 
            // exportAsPDFToolStripMenuItem
            // 
            this.exportAsPDFToolStripMenuItem.Name = "exportAsPDFToolStripMenuItem";
            this.exportAsPDFToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exportAsPDFToolStripMenuItem.Text = "Export as &PDF...";
            this.exportAsPDFToolStripMenuItem.Click += new System.EventHandler(this.exportAsPDFToolStripMenuItem_Click);
            // 
            // exportAsTemToolStripMenuItem
            // 
            this.exportAsTemToolStripMenuItem.Name = "exportAsTemToolStripMenuItem";
            this.exportAsTemToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exportAsTemToolStripMenuItem.Text = "Export as &Template...";
            this.exportAsTemToolStripMenuItem.Click += new System.EventHandler(this.exportAsTemToolStripMenuItem_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(42, 22);
            this.toolStripButton6.Text = "Print";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton37
            // 
            this.toolStripButton37.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton37.Name = "toolStripButton37";
            this.toolStripButton37.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton37.Text = "Undo";
            this.toolStripButton37.Click += new System.EventHandler(this.toolStripButton37_Click);
            // 
            // toolStripButton38
            // 
            this.toolStripButton38.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton38.Name = "toolStripButton38";
            this.toolStripButton38.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton38.Text = "Redo";
            this.toolStripButton38.Click += new System.EventHandler(this.toolStripButton38_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.Size = new System.Drawing.Size(30, 22);
            this.toolStripButton21.Text = "Cut";
            this.toolStripButton21.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // toolStripButton31
            // 
            this.toolStripButton31.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton31.Name = "toolStripButton31";
            this.toolStripButton31.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton31.Text = "Copy";
            this.toolStripButton31.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // toolStripButton35
            // 
            this.toolStripButton35.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton35.Name = "toolStripButton35";
            this.toolStripButton35.Size = new System.Drawing.Size(42, 22);
            this.toolStripButton35.Text = "Paste";
            this.toolStripButton35.Click += new System.EventHandler(this.pastToolStripMenuItem_Click);
            // 
            // toolStripButton48
            // 
            this.toolStripButton48.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton48.Name = "toolStripButton48";
            this.toolStripButton48.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton48.Text = "Delete";
            this.toolStripButton48.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton8.Text = "To Front";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(54, 22);
            this.toolStripButton9.Text = "To Back";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton22
            // 
            this.toolStripButton22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton22.Name = "toolStripButton22";
            this.toolStripButton22.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton22.Text = "Lock";
            this.toolStripButton22.Click += new System.EventHandler(this.toolStripButton22_Click);
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton23.Text = "Unlock";
            this.toolStripButton23.Click += new System.EventHandler(this.toolStripButton23_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftSideToolStripMenuItem,
            this.rightSideToolStripMenuItem,
            this.topSideToolStripMenuItem,
            this.bottomSideToolStripMenuItem,
            this.horizontalCenterToolStripMenuItem,
            this.verticalCenterToolStripMenuItem});
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(48, 22);
            this.toolStripDropDownButton1.Text = "Align";
            // 
            // leftSideToolStripMenuItem
            // 
            this.leftSideToolStripMenuItem.Name = "leftSideToolStripMenuItem";
            this.leftSideToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.leftSideToolStripMenuItem.Text = "&Left Side";
            this.leftSideToolStripMenuItem.Click += new System.EventHandler(this.leftSideToolStripMenuItem_Click);
            // 
            // rightSideToolStripMenuItem
            // 
            this.rightSideToolStripMenuItem.Name = "rightSideToolStripMenuItem";
            this.rightSideToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.rightSideToolStripMenuItem.Text = "&Right Side";
            this.rightSideToolStripMenuItem.Click += new System.EventHandler(this.rightSideToolStripMenuItem_Click);
            // 
            // topSideToolStripMenuItem
            // 
            this.topSideToolStripMenuItem.Name = "topSideToolStripMenuItem";
            this.topSideToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.topSideToolStripMenuItem.Text = "&Top Side";
            this.topSideToolStripMenuItem.Click += new System.EventHandler(this.topSideToolStripMenuItem_Click);
            // 
            // bottomSideToolStripMenuItem
            // 
            this.bottomSideToolStripMenuItem.Name = "bottomSideToolStripMenuItem";
            this.bottomSideToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.bottomSideToolStripMenuItem.Text = "&Bottom Side";
            this.bottomSideToolStripMenuItem.Click += new System.EventHandler(this.bottomSideToolStripMenuItem_Click);
            // 
            // horizontalCenterToolStripMenuItem
            // 
            this.horizontalCenterToolStripMenuItem.Name = "horizontalCenterToolStripMenuItem";
            this.horizontalCenterToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.horizontalCenterToolStripMenuItem.Text = "&Horizontal Center";
            this.horizontalCenterToolStripMenuItem.Click += new System.EventHandler(this.horizontalCenterToolStripMenuItem_Click);
            // 
            // verticalCenterToolStripMenuItem
            // 
            this.verticalCenterToolStripMenuItem.Name = "verticalCenterToolStripMenuItem";
            this.verticalCenterToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.verticalCenterToolStripMenuItem.Text = "&Vertical Center";
            this.verticalCenterToolStripMenuItem.Click += new System.EventHandler(this.verticalCenterToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton30
            // 
            this.toolStripButton30.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton30.Name = "toolStripButton30";
            this.toolStripButton30.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton30.Text = "Grid";
            this.toolStripButton30.Click += new System.EventHandler(this.toolStripButton30_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.Size = new System.Drawing.Size(72, 22);
            this.toolStripButton24.Text = "Background";
            this.toolStripButton24.Click += new System.EventHandler(this.toolStripButton24_Click);
            // 
            // toolStripButton39
            // 
            this.toolStripButton39.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton39.Name = "toolStripButton39";
            this.toolStripButton39.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton39.Text = "Card";
            this.toolStripButton39.Click += new System.EventHandler(this.toolStripButton39_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton16,
            this.toolStripSeparator18,
            this.toolStripButton34,
            this.toolStripSeparator16,
            this.toolStripButton25,
            this.toolStripButton26,
            this.toolStripButton28,
            this.toolStripButton33,
            this.toolStripSeparator17,
            this.toolStripButton15,
            this.toolStripSeparator20,
            this.toolStripButton20,
            this.toolStripButton36,
            this.toolStripSeparator23,
            this.toolStripButton27,
            this.toolStripButton18});
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Location = new System.Drawing.Point(3, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(620, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "Draw Tools";
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton16.Text = "Text";
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton34
            // 
            this.toolStripButton34.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton34.Name = "toolStripButton34";
            this.toolStripButton34.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton34.Text = "Line";
            this.toolStripButton34.Click += new System.EventHandler(this.toolStripButton34_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.Size = new System.Drawing.Size(66, 22);
            this.toolStripButton25.Text = "Rectangle";
            this.toolStripButton25.Click += new System.EventHandler(this.rectangleToolStripMenuItem_Click);
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.Size = new System.Drawing.Size(54, 22);
            this.toolStripButton26.Text = "Ellipse";
            this.toolStripButton26.Click += new System.EventHandler(this.ellipsToolStripMenuItem_Click);
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton28.Text = "Triangle";
            this.toolStripButton28.Click += new System.EventHandler(this.triangleToolStripMenuItem_Click);
            // 
            // toolStripButton33
            // 
            this.toolStripButton33.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton33.Name = "toolStripButton33";
            this.toolStripButton33.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton33.Text = "Star";
            this.toolStripButton33.Click += new System.EventHandler(this.starToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton15.Text = "Symbol";
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton15_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Size = new System.Drawing.Size(54, 22);
            this.toolStripButton20.Text = "Picture";
            this.toolStripButton20.Click += new System.EventHandler(this.insertImageToolStripMenuItem_Click);
            // 
            // toolStripButton36
            // 
            this.toolStripButton36.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton36.Name = "toolStripButton36";
            this.toolStripButton36.Size = new System.Drawing.Size(90, 22);
            this.toolStripButton36.Text = "Image Library";
            this.toolStripButton36.Click += new System.EventHandler(this.imageLibraryToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.Size = new System.Drawing.Size(66, 22);
            this.toolStripButton27.Text = "Signature";
            this.toolStripButton27.Click += new System.EventHandler(this.toolStripButton27_Click);
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Size = new System.Drawing.Size(54, 22);
            this.toolStripButton18.Text = "Barcode";
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // ZoomToolStrip
            // 
            this.ZoomToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton29,
            this.toolStripComboBox3,
            this.toolStripButton32,
            this.toolStripSeparator13,
            this.toolStripButton17,
            this.toolStripSeparator15,
            this.toolStripButton43});
            this.ZoomToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.ZoomToolStrip.Location = new System.Drawing.Point(626, 25);
            this.ZoomToolStrip.Name = "ZoomToolStrip";
            this.ZoomToolStrip.Size = new System.Drawing.Size(330, 25);
            this.ZoomToolStrip.TabIndex = 2;
            this.ZoomToolStrip.Text = "Zoom";
            this.ZoomToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ZoomToolStrip_ItemClicked);
            // 
            // toolStripButton29
            // 
            this.toolStripButton29.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton29.Name = "toolStripButton29";
            this.toolStripButton29.Size = new System.Drawing.Size(54, 22);
            this.toolStripButton29.Text = "Zoom In";
            this.toolStripButton29.Click += new System.EventHandler(this.toolStripButton29_Click);
            // 
            // toolStripComboBox3
            // 
            this.toolStripComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox3.Items.AddRange(new object[] {
            "400%",
            "200%",
            "150%",
            "100%",
            "80%",
            "40%"});
            this.toolStripComboBox3.Name = "toolStripComboBox3";
            this.toolStripComboBox3.Size = new System.Drawing.Size(75, 25);
            this.toolStripComboBox3.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox3_SelectedIndexChanged);
            this.toolStripComboBox3.Click += new System.EventHandler(this.toolStripComboBox3_Click);
            // 
            // toolStripButton32
            // 
            this.toolStripButton32.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton32.Name = "toolStripButton32";
            this.toolStripButton32.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton32.Text = "Zoom Out";
            this.toolStripButton32.Click += new System.EventHandler(this.toolStripButton32_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Size = new System.Drawing.Size(78, 22);
            this.toolStripButton17.Text = "Actual Size";
            this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton17_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton43
            // 
            this.toolStripButton43.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton43.Name = "toolStripButton43";
            this.toolStripButton43.Size = new System.Drawing.Size(90, 22);
            this.toolStripButton43.Text = "Fit to Window";
            this.toolStripButton43.Click += new System.EventHandler(this.toolStripButton43_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.formatesToolStripMenuItem,
            this.toolToolStripMenuItem,
            this.dataSetsToolStripMenuItem,
            this.mailToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1184, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.toolStripMenuItem1,
            this.saveDesignToolStripMenuItem,
            this.saveDesignLogAsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.saveImageToolStripMenuItem,
            this.saveAsPdfFileToolStripMenuItem,
            this.exportAsTemplateToolStripMenuItem,
            this.toolStripMenuItem15,
            this.printPriviewToolStripMenuItem,
            this.toolStripMenuItem8,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(227, 6);
            // 
            // saveDesignToolStripMenuItem
            // 
            this.saveDesignToolStripMenuItem.Name = "saveDesignToolStripMenuItem";
            this.saveDesignToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveDesignToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.saveDesignToolStripMenuItem.Text = "&Save";
            this.saveDesignToolStripMenuItem.Click += new System.EventHandler(this.saveDesignToolStripMenuItem_Click);
            // 
            // saveDesignLogAsToolStripMenuItem
            // 
            this.saveDesignLogAsToolStripMenuItem.Name = "saveDesignLogAsToolStripMenuItem";
            this.saveDesignLogAsToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.saveDesignLogAsToolStripMenuItem.Text = "Save &As...";
            this.saveDesignLogAsToolStripMenuItem.Click += new System.EventHandler(this.saveDesignLogAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(227, 6);
            // 
            // saveImageToolStripMenuItem
            // 
            this.saveImageToolStripMenuItem.Name = "saveImageToolStripMenuItem";
            this.saveImageToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.saveImageToolStripMenuItem.Text = "Export as &Image...";
            this.saveImageToolStripMenuItem.Click += new System.EventHandler(this.saveImageToolStripMenuItem_Click);
            // 
            // saveAsPdfFileToolStripMenuItem
            // 
            this.saveAsPdfFileToolStripMenuItem.Name = "saveAsPdfFileToolStripMenuItem";
            this.saveAsPdfFileToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.saveAsPdfFileToolStripMenuItem.Text = "Export as &PDF...";
            this.saveAsPdfFileToolStripMenuItem.Click += new System.EventHandler(this.saveAsPdfFileToolStripMenuItem_Click);
            // 
            // exportAsTemplateToolStripMenuItem
            // 
            this.exportAsTemplateToolStripMenuItem.Name = "exportAsTemplateToolStripMenuItem";
            this.exportAsTemplateToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.exportAsTemplateToolStripMenuItem.Text = "Export as &Template...";
            this.exportAsTemplateToolStripMenuItem.Click += new System.EventHandler(this.exportAsTemplateToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(227, 6);
            // 
            // printPriviewToolStripMenuItem
            // 
            this.printPriviewToolStripMenuItem.Name = "printPriviewToolStripMenuItem";
            this.printPriviewToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.printPriviewToolStripMenuItem.Text = "Print Pre&view...";
            this.printPriviewToolStripMenuItem.Click += new System.EventHandler(this.printPriviewToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(227, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripMenuItem19,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pastToolStripMenuItem,
            this.toolStripMenuItem4,
            this.deleteToolStripMenuItem,
            this.toolStripMenuItem20,
            this.lockToolStripMenuItem,
            this.unlockToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.undoToolStripMenuItem.Text = "&Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.redoToolStripMenuItem.Text = "&Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(227, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.cutToolStripMenuItem.Text = "Cu&t";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pastToolStripMenuItem
            // 
            this.pastToolStripMenuItem.Name = "pastToolStripMenuItem";
            this.pastToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.pastToolStripMenuItem.Text = "&Paste";
            this.pastToolStripMenuItem.Click += new System.EventHandler(this.pastToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(227, 6);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.deleteToolStripMenuItem.Text = "&Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(227, 6);
            // 
            // lockToolStripMenuItem
            // 
            this.lockToolStripMenuItem.Name = "lockToolStripMenuItem";
            this.lockToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.lockToolStripMenuItem.Text = "&Lock";
            this.lockToolStripMenuItem.Click += new System.EventHandler(this.lockToolStripMenuItem_Click);
            // 
            // unlockToolStripMenuItem
            // 
            this.unlockToolStripMenuItem.Name = "unlockToolStripMenuItem";
            this.unlockToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.unlockToolStripMenuItem.Text = "U&nlock";
            this.unlockToolStripMenuItem.Click += new System.EventHandler(this.unlockToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standardToolBarToolStripMenuItem,
            this.drawToolPanelToolStripMenuItem,
            this.zoomControlToolStripMenuItem,
            this.backGroundTemplateWindowToolStripMenuItem,
            this.toolStripMenuItem17,
            this.labelPropToolStripMenuItem,
            this.labelBackGroundToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // standardToolBarToolStripMenuItem
            // 
            this.standardToolBarToolStripMenuItem.Name = "standardToolBarToolStripMenuItem";
            this.standardToolBarToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.standardToolBarToolStripMenuItem.Text = "&Standard Toolbar";
            this.standardToolBarToolStripMenuItem.Click += new System.EventHandler(this.standardToolBarToolStripMenuItem_Click);
            // 
            // drawToolPanelToolStripMenuItem
            // 
            this.drawToolPanelToolStripMenuItem.Name = "drawToolPanelToolStripMenuItem";
            this.drawToolPanelToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.drawToolPanelToolStripMenuItem.Text = "&Draw Tool Panel";
            this.drawToolPanelToolStripMenuItem.Click += new System.EventHandler(this.drawToolPanelToolStripMenuItem_Click);
            // 
            // zoomControlToolStripMenuItem
            // 
            this.zoomControlToolStripMenuItem.Name = "zoomControlToolStripMenuItem";
            this.zoomControlToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.zoomControlToolStripMenuItem.Text = "&Zoom Control";
            this.zoomControlToolStripMenuItem.Click += new System.EventHandler(this.zoomControlToolStripMenuItem_Click);
            // 
            // backGroundTemplateWindowToolStripMenuItem
            // 
            this.backGroundTemplateWindowToolStripMenuItem.Name = "backGroundTemplateWindowToolStripMenuItem";
            this.backGroundTemplateWindowToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.backGroundTemplateWindowToolStripMenuItem.Text = "&Background Template Window";
            this.backGroundTemplateWindowToolStripMenuItem.Click += new System.EventHandler(this.backGroundTemplateWindowToolStripMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(227, 6);
            // 
            // labelPropToolStripMenuItem
            // 
            this.labelPropToolStripMenuItem.Name = "labelPropToolStripMenuItem";
            this.labelPropToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.labelPropToolStripMenuItem.Text = "Card &Properties";
            this.labelPropToolStripMenuItem.Click += new System.EventHandler(this.labelPropToolStripMenuItem_Click);
            // 
            // labelBackGroundToolStripMenuItem
            // 
            this.labelBackGroundToolStripMenuItem.Name = "labelBackGroundToolStripMenuItem";
            this.labelBackGroundToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.labelBackGroundToolStripMenuItem.Text = "Card Back&ground";
            this.labelBackGroundToolStripMenuItem.Click += new System.EventHandler(this.labelBackGroundToolStripMenuItem_Click);
            // 
            // formatesToolStripMenuItem
            // 
            this.formatesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alignmentToolStripMenuItem,
            this.toolStripMenuItem7,
            this.bringToFrontToolStripMenuItem2,
            this.sentToBackToolStripMenuItem2,
            this.toolStripMenuItem21,
            this.gridPropertiesToolStripMenuItem,
            this.toolStripMenuItem16,
            this.fitToWindowToolStripMenuItem,
            this.actualSizeToolStripMenuItem,
            this.zoomToolStripMenuItem});
            this.formatesToolStripMenuItem.Name = "formatesToolStripMenuItem";
            this.formatesToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.formatesToolStripMenuItem.Text = "F&ormat";
            // 
            // alignmentToolStripMenuItem
            // 
            this.alignmentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftSideToolStripMenuItem1,
            this.rightSideToolStripMenuItem1,
            this.topSideToolStripMenuItem1,
            this.bottomSideToolStripMenuItem1,
            this.horizontalCenterToolStripMenuItem1,
            this.verticalCenterToolStripMenuItem1});
            this.alignmentToolStripMenuItem.Name = "alignmentToolStripMenuItem";
            this.alignmentToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.alignmentToolStripMenuItem.Text = "&Alignment";
            // 
            // leftSideToolStripMenuItem1
            // 
            this.leftSideToolStripMenuItem1.Name = "leftSideToolStripMenuItem1";
            this.leftSideToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.leftSideToolStripMenuItem1.Text = "&Left Side";
            this.leftSideToolStripMenuItem1.Click += new System.EventHandler(this.leftSideToolStripMenuItem_Click);
            // 
            // rightSideToolStripMenuItem1
            // 
            this.rightSideToolStripMenuItem1.Name = "rightSideToolStripMenuItem1";
            this.rightSideToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.rightSideToolStripMenuItem1.Text = "&Right Side";
            this.rightSideToolStripMenuItem1.Click += new System.EventHandler(this.rightSideToolStripMenuItem_Click);
            // 
            // topSideToolStripMenuItem1
            // 
            this.topSideToolStripMenuItem1.Name = "topSideToolStripMenuItem1";
            this.topSideToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.topSideToolStripMenuItem1.Text = "&Top Side";
            this.topSideToolStripMenuItem1.Click += new System.EventHandler(this.topSideToolStripMenuItem_Click);
            // 
            // bottomSideToolStripMenuItem1
            // 
            this.bottomSideToolStripMenuItem1.Name = "bottomSideToolStripMenuItem1";
            this.bottomSideToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.bottomSideToolStripMenuItem1.Text = "&Bottom Side";
            this.bottomSideToolStripMenuItem1.Click += new System.EventHandler(this.bottomSideToolStripMenuItem_Click);
            // 
            // horizontalCenterToolStripMenuItem1
            // 
            this.horizontalCenterToolStripMenuItem1.Name = "horizontalCenterToolStripMenuItem1";
            this.horizontalCenterToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.horizontalCenterToolStripMenuItem1.Text = "&Horizontal Center";
            this.horizontalCenterToolStripMenuItem1.Click += new System.EventHandler(this.horizontalCenterToolStripMenuItem_Click);
            // 
            // verticalCenterToolStripMenuItem1
            // 
            this.verticalCenterToolStripMenuItem1.Name = "verticalCenterToolStripMenuItem1";
            this.verticalCenterToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.verticalCenterToolStripMenuItem1.Text = "&Vertical Center";
            this.verticalCenterToolStripMenuItem1.Click += new System.EventHandler(this.verticalCenterToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(227, 6);
            // 
            // bringToFrontToolStripMenuItem2
            // 
            this.bringToFrontToolStripMenuItem2.Name = "bringToFrontToolStripMenuItem2";
            this.bringToFrontToolStripMenuItem2.Size = new System.Drawing.Size(230, 22);
            this.bringToFrontToolStripMenuItem2.Text = "Bring to &Front";
            this.bringToFrontToolStripMenuItem2.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem2_Click);
            // 
            // sentToBackToolStripMenuItem2
            // 
            this.sentToBackToolStripMenuItem2.Name = "sentToBackToolStripMenuItem2";
            this.sentToBackToolStripMenuItem2.Size = new System.Drawing.Size(230, 22);
            this.sentToBackToolStripMenuItem2.Text = "Send to &Back";
            this.sentToBackToolStripMenuItem2.Click += new System.EventHandler(this.sentToBackToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(227, 6);
            // 
            // gridPropertiesToolStripMenuItem
            // 
            this.gridPropertiesToolStripMenuItem.Name = "gridPropertiesToolStripMenuItem";
            this.gridPropertiesToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.gridPropertiesToolStripMenuItem.Text = "&Grid Properties...";
            this.gridPropertiesToolStripMenuItem.Click += new System.EventHandler(this.gridPropertiesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(227, 6);
            // 
            // fitToWindowToolStripMenuItem
            // 
            this.fitToWindowToolStripMenuItem.Name = "fitToWindowToolStripMenuItem";
            this.fitToWindowToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.fitToWindowToolStripMenuItem.Text = "Fit to &Window";
            this.fitToWindowToolStripMenuItem.Click += new System.EventHandler(this.fitToWindowToolStripMenuItem_Click);
            // 
            // actualSizeToolStripMenuItem
            // 
            this.actualSizeToolStripMenuItem.Name = "actualSizeToolStripMenuItem";
            this.actualSizeToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.actualSizeToolStripMenuItem.Text = "Actual &Size";
            this.actualSizeToolStripMenuItem.Click += new System.EventHandler(this.actualSizeToolStripMenuItem_Click);
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._400ToolStripMenuItem,
            this._200ToolStripMenuItem,
            this._150toolStripMenuItem25,
            this._100toolStripMenuItem26,
            this._80toolStripMenuItem27,
            this._40toolStripMenuItem28});
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            this.zoomToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.zoomToolStripMenuItem.Text = "&Zoom";
            this.zoomToolStripMenuItem.DropDownOpening += new System.EventHandler(this.zoomToolStripMenuItem_DropDownOpening);
            // 
            // _400ToolStripMenuItem
            // 
            this._400ToolStripMenuItem.Name = "_400ToolStripMenuItem";
            this._400ToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this._400ToolStripMenuItem.Text = "400%";
            this._400ToolStripMenuItem.Click += new System.EventHandler(this._400ToolStripMenuItem_Click);
            // 
            // _200ToolStripMenuItem
            // 
            this._200ToolStripMenuItem.Name = "_200ToolStripMenuItem";
            this._200ToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this._200ToolStripMenuItem.Text = "200%";
            this._200ToolStripMenuItem.Click += new System.EventHandler(this._200ToolStripMenuItem_Click);
            // 
            // _150toolStripMenuItem25
            // 
            this._150toolStripMenuItem25.Name = "_150toolStripMenuItem25";
            this._150toolStripMenuItem25.Size = new System.Drawing.Size(120, 22);
            this._150toolStripMenuItem25.Text = "150%";
            this._150toolStripMenuItem25.Click += new System.EventHandler(this._150toolStripMenuItem25_Click);
            // 
            // _100toolStripMenuItem26
            // 
            this._100toolStripMenuItem26.Name = "_100toolStripMenuItem26";
            this._100toolStripMenuItem26.Size = new System.Drawing.Size(120, 22);
            this._100toolStripMenuItem26.Text = "100%";
            this._100toolStripMenuItem26.Click += new System.EventHandler(this._100toolStripMenuItem26_Click);
            // 
            // _80toolStripMenuItem27
            // 
            this._80toolStripMenuItem27.Name = "_80toolStripMenuItem27";
            this._80toolStripMenuItem27.Size = new System.Drawing.Size(120, 22);
            this._80toolStripMenuItem27.Text = "80%";
            this._80toolStripMenuItem27.Click += new System.EventHandler(this._80toolStripMenuItem27_Click);
            // 
            // _40toolStripMenuItem28
            // 
            this._40toolStripMenuItem28.Name = "_40toolStripMenuItem28";
            this._40toolStripMenuItem28.Size = new System.Drawing.Size(120, 22);
            this._40toolStripMenuItem28.Text = "40%";
            this._40toolStripMenuItem28.Click += new System.EventHandler(this._40toolStripMenuItem28_Click);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textToolStripMenuItem,
            this.toolStripMenuItem5,
            this.lineToolStripMenuItem,
            this.rectangleToolStripMenuItem,
            this.ellipsToolStripMenuItem,
            this.triangleToolStripMenuItem,
            this.starToolStripMenuItem,
            this.toolStripMenuItem6,
            this.symbolsToolStripMenuItem,
            this.toolStripMenuItem22,
            this.insertImageToolStripMenuItem,
            this.imageLibraryToolStripMenuItem,
            this.toolStripMenuItem23,
            this.signatureToolStripMenuItem,
            this.barcodeToolStripMenuItem,
            this.toolStripMenuItem24,
            this.watermarkToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.toolToolStripMenuItem.Text = "&Tools";
            // 
            // textToolStripMenuItem
            // 
            this.textToolStripMenuItem.Name = "textToolStripMenuItem";
            this.textToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.textToolStripMenuItem.Text = "&Text";
            this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(227, 6);
            // 
            // lineToolStripMenuItem
            // 
            this.lineToolStripMenuItem.Name = "lineToolStripMenuItem";
            this.lineToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.lineToolStripMenuItem.Text = "&Line";
            this.lineToolStripMenuItem.Click += new System.EventHandler(this.lineToolStripMenuItem_Click);
            // 
            // rectangleToolStripMenuItem
            // 
            this.rectangleToolStripMenuItem.Name = "rectangleToolStripMenuItem";
            this.rectangleToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.rectangleToolStripMenuItem.Text = "&Rectangle";
            this.rectangleToolStripMenuItem.Click += new System.EventHandler(this.rectangleToolStripMenuItem_Click);
            // 
            // ellipsToolStripMenuItem
            // 
            this.ellipsToolStripMenuItem.Name = "ellipsToolStripMenuItem";
            this.ellipsToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.ellipsToolStripMenuItem.Text = "&Ellipse";
            this.ellipsToolStripMenuItem.Click += new System.EventHandler(this.ellipsToolStripMenuItem_Click);
            // 
            // triangleToolStripMenuItem
            // 
            this.triangleToolStripMenuItem.Name = "triangleToolStripMenuItem";
            this.triangleToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.triangleToolStripMenuItem.Text = "Tri&angle";
            this.triangleToolStripMenuItem.Click += new System.EventHandler(this.triangleToolStripMenuItem_Click);
            // 
            // starToolStripMenuItem
            // 
            this.starToolStripMenuItem.Name = "starToolStripMenuItem";
            this.starToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.starToolStripMenuItem.Text = "&Star";
            this.starToolStripMenuItem.Click += new System.EventHandler(this.starToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(227, 6);
            // 
            // symbolsToolStripMenuItem
            // 
            this.symbolsToolStripMenuItem.Name = "symbolsToolStripMenuItem";
            this.symbolsToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.symbolsToolStripMenuItem.Text = "S&ymbols...";
            this.symbolsToolStripMenuItem.Click += new System.EventHandler(this.symbolsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(227, 6);
            // 
            // insertImageToolStripMenuItem
            // 
            this.insertImageToolStripMenuItem.Name = "insertImageToolStripMenuItem";
            this.insertImageToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.insertImageToolStripMenuItem.Text = "Insert &Image";
            this.insertImageToolStripMenuItem.Click += new System.EventHandler(this.insertImageToolStripMenuItem_Click);
            // 
            // imageLibraryToolStripMenuItem
            // 
            this.imageLibraryToolStripMenuItem.Name = "imageLibraryToolStripMenuItem";
            this.imageLibraryToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.imageLibraryToolStripMenuItem.Text = "Image Li&brary...";
            this.imageLibraryToolStripMenuItem.Click += new System.EventHandler(this.imageLibraryToolStripMenuItem_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(227, 6);
            // 
            // signatureToolStripMenuItem
            // 
            this.signatureToolStripMenuItem.Name = "signatureToolStripMenuItem";
            this.signatureToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.signatureToolStripMenuItem.Text = "Si&gnature";
            this.signatureToolStripMenuItem.Click += new System.EventHandler(this.signatureToolStripMenuItem_Click);
            // 
            // barcodeToolStripMenuItem
            // 
            this.barcodeToolStripMenuItem.Name = "barcodeToolStripMenuItem";
            this.barcodeToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.barcodeToolStripMenuItem.Text = "Bar&code";
            this.barcodeToolStripMenuItem.Click += new System.EventHandler(this.barcodeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(227, 6);
            // 
            // watermarkToolStripMenuItem
            // 
            this.watermarkToolStripMenuItem.Name = "watermarkToolStripMenuItem";
            this.watermarkToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.watermarkToolStripMenuItem.Text = "&Watermark...";
            this.watermarkToolStripMenuItem.Click += new System.EventHandler(this.watermarkToolStripMenuItem_Click);
            // 
            // dataSetsToolStripMenuItem
            // 
            this.dataSetsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.creatDataSetSerierToolStripMenuItem,
            this.manageDataSetSeriesToolStripMenuItem});
            this.dataSetsToolStripMenuItem.Name = "dataSetsToolStripMenuItem";
            this.dataSetsToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.dataSetsToolStripMenuItem.Text = "&Data Sets";
            // 
            // creatDataSetSerierToolStripMenuItem
            // 
            this.creatDataSetSerierToolStripMenuItem.Name = "creatDataSetSerierToolStripMenuItem";
            this.creatDataSetSerierToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.creatDataSetSerierToolStripMenuItem.Text = "&Create Data Set Series...";
            this.creatDataSetSerierToolStripMenuItem.Click += new System.EventHandler(this.creatDataSetSerierToolStripMenuItem_Click);
            // 
            // manageDataSetSeriesToolStripMenuItem
            // 
            this.manageDataSetSeriesToolStripMenuItem.Name = "manageDataSetSeriesToolStripMenuItem";
            this.manageDataSetSeriesToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.manageDataSetSeriesToolStripMenuItem.Text = "&Manage Data Set Series...";
            this.manageDataSetSeriesToolStripMenuItem.Click += new System.EventHandler(this.manageDataSetSeriesToolStripMenuItem_Click);
            // 
            // mailToolStripMenuItem
            // 
            this.mailToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendMailToolStripMenuItem});
            this.mailToolStripMenuItem.Name = "mailToolStripMenuItem";
            this.mailToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.mailToolStripMenuItem.Text = "&Mail";
            // 
            // sendMailToolStripMenuItem
            // 
            this.sendMailToolStripMenuItem.Name = "sendMailToolStripMenuItem";
            this.sendMailToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.sendMailToolStripMenuItem.Text = "&Send Mail...";
            this.sendMailToolStripMenuItem.Click += new System.EventHandler(this.sendMailToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutUsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.buyNowToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(230, 22);
            this.helpToolStripMenuItem1.Text = "&Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.aboutUsToolStripMenuItem.Text = "&About Us";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(227, 6);
            // 
            // buyNowToolStripMenuItem
            // 
            this.buyNowToolStripMenuItem.Name = "buyNowToolStripMenuItem";
            this.buyNowToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.buyNowToolStripMenuItem.Text = "&Buy Now...";
            this.buyNowToolStripMenuItem.Click += new System.EventHandler(this.buyNowToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem1,
            this.copyToolStripMenuItem1,
            this.pastToolStripMenuItem1,
            this.deleteToolStripMenuItem1,
            this.toolStripMenuItem9,
            this.bringToFrontToolStripMenuItem1,
            this.sentToBackToolStripMenuItem1,
            this.toolStripMenuItem10,
            this.lockObjectToolStripMenuItem,
            this.unloalObjectToolStripMenuItem,
            this.toolStripMenuItem11,
            this.propertiesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(200, 220);
            // 
            // cutToolStripMenuItem1
            // 
            this.cutToolStripMenuItem1.Name = "cutToolStripMenuItem1";
            this.cutToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.cutToolStripMenuItem1.Text = "Cu&t";
            this.cutToolStripMenuItem1.Click += new System.EventHandler(this.cutToolStripMenuItem1_Click);
            // 
            // copyToolStripMenuItem1
            // 
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.copyToolStripMenuItem1.Text = "&Copy";
            this.copyToolStripMenuItem1.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
            // 
            // pastToolStripMenuItem1
            // 
            this.pastToolStripMenuItem1.Name = "pastToolStripMenuItem1";
            this.pastToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.pastToolStripMenuItem1.Text = "&Paste";
            this.pastToolStripMenuItem1.Click += new System.EventHandler(this.pastToolStripMenuItem1_Click);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.deleteToolStripMenuItem1.Text = "&Delete";
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(197, 6);
            // 
            // bringToFrontToolStripMenuItem1
            // 
            this.bringToFrontToolStripMenuItem1.Name = "bringToFrontToolStripMenuItem1";
            this.bringToFrontToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.bringToFrontToolStripMenuItem1.Text = "Bring to &Front";
            this.bringToFrontToolStripMenuItem1.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem1_Click);
            // 
            // sentToBackToolStripMenuItem1
            // 
            this.sentToBackToolStripMenuItem1.Name = "sentToBackToolStripMenuItem1";
            this.sentToBackToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.sentToBackToolStripMenuItem1.Text = "Send to &Back";
            this.sentToBackToolStripMenuItem1.Click += new System.EventHandler(this.sentToBackToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(197, 6);
            // 
            // lockObjectToolStripMenuItem
            // 
            this.lockObjectToolStripMenuItem.Name = "lockObjectToolStripMenuItem";
            this.lockObjectToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.lockObjectToolStripMenuItem.Text = "&Lock Object";
            this.lockObjectToolStripMenuItem.Click += new System.EventHandler(this.lockObjectToolStripMenuItem_Click);
            // 
            // unloalObjectToolStripMenuItem
            // 
            this.unloalObjectToolStripMenuItem.Name = "unloalObjectToolStripMenuItem";
            this.unloalObjectToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.unloalObjectToolStripMenuItem.Text = "&Unlock Object";
            this.unloalObjectToolStripMenuItem.Click += new System.EventHandler(this.unloalObjectToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(197, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.propertiesToolStripMenuItem.Text = "P&roperties...";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pastToolStripMenuItem2,
            this.toolStripMenuItem13,
            this.selectBackGroundToolStripMenuItem,
            this.showGridToolStripMenuItem,
            this.toolStripMenuItem14,
            this.exportToPDFToolStripMenuItem,
            this.exportAsImageToolStripMenuItem,
            this.exportAsTemplatesToolStripMenuItem,
            this.toolStripMenuItem12,
            this.propertiesToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(200, 180);
            // 
            // pastToolStripMenuItem2
            // 
            this.pastToolStripMenuItem2.Name = "pastToolStripMenuItem2";
            this.pastToolStripMenuItem2.Size = new System.Drawing.Size(199, 22);
            this.pastToolStripMenuItem2.Text = "&Paste";
            this.pastToolStripMenuItem2.Click += new System.EventHandler(this.pastToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(197, 6);
            // 
            // selectBackGroundToolStripMenuItem
            // 
            this.selectBackGroundToolStripMenuItem.Name = "selectBackGroundToolStripMenuItem";
            this.selectBackGroundToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.selectBackGroundToolStripMenuItem.Text = "Select &Background...";
            this.selectBackGroundToolStripMenuItem.Click += new System.EventHandler(this.selectBackGroundToolStripMenuItem_Click);
            // 
            // showGridToolStripMenuItem
            // 
            this.showGridToolStripMenuItem.Name = "showGridToolStripMenuItem";
            this.showGridToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.showGridToolStripMenuItem.Text = "Show &Grid";
            this.showGridToolStripMenuItem.Click += new System.EventHandler(this.showGridToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(197, 6);
            // 
            // exportToPDFToolStripMenuItem
            // 
            this.exportToPDFToolStripMenuItem.Name = "exportToPDFToolStripMenuItem";
            this.exportToPDFToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.exportToPDFToolStripMenuItem.Text = "Export to P&DF...";
            this.exportToPDFToolStripMenuItem.Click += new System.EventHandler(this.exportToPDFToolStripMenuItem_Click);
            // 
            // exportAsImageToolStripMenuItem
            // 
            this.exportAsImageToolStripMenuItem.Name = "exportAsImageToolStripMenuItem";
            this.exportAsImageToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.exportAsImageToolStripMenuItem.Text = "Export as &Image...";
            this.exportAsImageToolStripMenuItem.Click += new System.EventHandler(this.exportAsImageToolStripMenuItem_Click);
            // 
            // exportAsTemplatesToolStripMenuItem
            // 
            this.exportAsTemplatesToolStripMenuItem.Name = "exportAsTemplatesToolStripMenuItem";
            this.exportAsTemplatesToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.exportAsTemplatesToolStripMenuItem.Text = "Export as &Template...";
            this.exportAsTemplatesToolStripMenuItem.Click += new System.EventHandler(this.exportAsTemplatesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(197, 6);
            // 
            // propertiesToolStripMenuItem1
            // 
            this.propertiesToolStripMenuItem1.Name = "propertiesToolStripMenuItem1";
            this.propertiesToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.propertiesToolStripMenuItem1.Text = "P&roperties...";
            this.propertiesToolStripMenuItem1.Click += new System.EventHandler(this.propertiesToolStripMenuItem1_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "ID Card Designer (Demo)";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel7)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabControl2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar5)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.CardRHS_Properties_TabControl.ResumeLayout(false);
            this.CardRHS_Properties_TabControl.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).EndInit();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).EndInit();
            this.TextProperties_TabControl.ResumeLayout(false);
            this.TextProperties_TabControl.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.LineProperties_TabControl.ResumeLayout(false);
            this.LineProperties_TabControl.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).EndInit();
            this.DrawToolProperties_TabControl.ResumeLayout(false);
            this.DrawToolProperties_TabControl.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.SymbolsProperties_TabControl.ResumeLayout(false);
            this.SymbolsProperties_TabControl.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).EndInit();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.ImageProperties_TabControl.ResumeLayout(false);
            this.ImageProperties_TabControl.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageRotaion_Angle)).EndInit();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).EndInit();
            this.Notification_Panel.ResumeLayout(false);
            this.Notification_Panel.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ZoomToolStrip.ResumeLayout(false);
            this.ZoomToolStrip.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip1.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
