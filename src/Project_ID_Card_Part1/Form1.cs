/*
 * Declares the fields of a Windows Forms window. Most of them are control fields: menu items,
 * toolbar buttons and separators, tab controls of property editors, panels, rulers and input
 * boxes. They are followed by a region of shared state: canvases, card settings, profile values
 * with their data-set flags, export settings and edit-state flags. Because the class is partial,
 * these declarations merge with the class's other declarations into one Form1 type. The file holds
 * only field declarations, so every reference-type field starts null and every value-type field
 * starts at its default until some code assigns it. The public fields, above all the static
 * mainobj, can be read and written by other types, so their state is shared outside Form1.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Net.Mail;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Timers;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each ToolStripMenuItem can carry its own DropDownItems list and raises Click
        /// independently, so nesting into menus is set by which Items collection an item is added
        /// to, not by where its field is declared.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        /// <summary>
        /// This field is a ToolStripSeparator: it draws a divider and takes no clicks. Every field
        /// named toolStripMenuItem followed only by a number is declared as a separator in the same
        /// way.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveDesignToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveDesignLogAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pastToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        /// <summary>
        /// ToolStripButton fields are numbered rather than named. Their position on a strip comes
        /// from the order of that strip's Items collection, not from the number.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// Separators named toolStripSeparatorN are plain dividers between button groups; they hold
        /// no state and raise no events that matter for editing.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButton30;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leftSideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightSideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem topSideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bottomSideToolStripMenuItem;
        /// <summary>
        /// Unlike most neighbouring controls, panel2 is public. Other types holding a Form1
        /// reference, such as the static mainobj, can reach it and change its children directly.
        /// </summary>
        public System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        
        private System.Windows.Forms.ToolStripMenuItem printPriviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        /// <summary>
        /// Both tool strips are public, so other types can enable, disable or add items on them
        /// without going through Form1.
        /// </summary>
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStrip toolStrip2;
        /// <summary>
        /// RulerControl comes from the Lyquidity.UtilityLibrary.Controls namespace rather than
        /// System.Windows.Forms, so that library must be referenced for the form to compile. It is
        /// public, like rulerControl1 below.
        /// </summary>
        public Lyquidity.UtilityLibrary.Controls.RulerControl rulerControl2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripMenuItem labelPropToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem pastToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem selectBackGroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem showGridToolStripMenuItem;
        /// <summary>
        /// Two public ContextMenuStrip fields. A ContextMenuStrip appears only when it is assigned
        /// to a control's ContextMenuStrip property or opened by code with Show.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem saveAsPdfFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        /// <summary>
        /// The second public ruler, of the same Lyquidity type as rulerControl2.
        /// </summary>
        public Lyquidity.UtilityLibrary.Controls.RulerControl rulerControl1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ToolStripMenuItem dataSetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem creatDataSetSerierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageDataSetSeriesToolStripMenuItem;
        /// <summary>
        /// A ToolStripContainer supplies panels on its four sides where tool strips can dock and be
        /// dragged by the user, plus a central content panel.
        /// </summary>
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStripMenuItem zoomControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drawToolPanelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem standardToolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripButton toolStripButton29;
        private System.Windows.Forms.ToolStripButton toolStripButton32;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton toolStripButton25;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private System.Windows.Forms.ToolStripButton toolStripButton28;
        private System.Windows.Forms.ToolStripButton toolStripButton33;
        private System.Windows.Forms.ToolStripButton toolStripButton34;
        /// <summary>
        /// ZoomToolStrip is public, like the other tool strips above, so outside code can change
        /// its items.
        /// </summary>
        public System.Windows.Forms.ToolStrip ZoomToolStrip;
        /// <summary>
        /// A SplitContainer holds exactly two panels, Panel1 and Panel2, divided by a movable
        /// splitter. It is public, so other types can reach either panel.
        /// </summary>
        public System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ToolStripButton toolStripButton27;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem backGroundTemplateWindowToolStripMenuItem;
        /// <summary>
        /// ToolStripComboBox hosts a ComboBox inside a tool strip. Its SelectedIndex is -1 until an
        /// item is chosen, so code reading SelectedItem must allow for null.
        /// </summary>
        public System.Windows.Forms.ToolStripComboBox toolStripComboBox3;
        private System.Windows.Forms.ToolStripButton toolStripButton37;
        private System.Windows.Forms.ToolStripButton toolStripButton38;
        private System.Windows.Forms.ToolStripMenuItem labelBackGroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripButton toolStripButton24;
        private System.Windows.Forms.ToolStripButton toolStripButton36;
        private System.Windows.Forms.ToolStripButton toolStripButton39;
        private System.Windows.Forms.ToolStripButton toolStripButton40;
        private System.Windows.Forms.ToolStripButton toolStripButton41;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem exportToPDFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportAsImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton toolStripButton43;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem exportAsImageToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exportAsPDFToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripMenuItem exportAsTemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportAsTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem horizontalCenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verticalCenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        /// <summary>
        /// From here through pastToolStripMenuItem1 every toolbar button and menu item is public.
        /// Other types can change their Enabled or Checked state directly, so that state can change
        /// without any Form1 method running.
        /// </summary>
        public System.Windows.Forms.ToolStripButton toolStripButton8;
        public System.Windows.Forms.ToolStripButton toolStripButton9;
        /// <summary>
        /// A ToolStripDropDownButton opens its own DropDownItems list when clicked rather than
        /// raising a single command.
        /// </summary>
        public System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        public System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem sentToBackToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        public System.Windows.Forms.ToolStripButton toolStripButton22;
        public System.Windows.Forms.ToolStripButton toolStripButton23;
        public System.Windows.Forms.ToolStripMenuItem lockObjectToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem unloalObjectToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem pastToolStripMenuItem1;
        /// <summary>
        /// The declarations return to private here; only Form1's own members can touch these
        /// panels.
        /// </summary>
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem formatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leftSideToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rightSideToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem topSideToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bottomSideToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem horizontalCenterToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem verticalCenterToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem sentToBackToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem21;
        /// <summary>
        /// Private menu items under the alignment and grid entries. Any state other types need to
        /// change for them has to pass through Form1 members.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem gridPropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private System.Windows.Forms.ToolStripButton toolStripButton31;
        private System.Windows.Forms.ToolStripButton toolStripButton35;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem lineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ellipsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem starToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem symbolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem insertImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageLibraryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem signatureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barcodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem watermarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.Panel panel14;
        /// <summary>
        /// label1 is public, so its Text can be set from other types.
        /// </summary>
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.GroupBox groupBox10;
        /// <summary>
        /// CheckBox fields are named as they stand. Checked is false unless set, and CheckedChanged
        /// fires only when the value actually changes.
        /// </summary>
        private System.Windows.Forms.CheckBox Autosize_checkBox;
        private System.Windows.Forms.CheckBox Autowrap_checkBox;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// Two alignment ComboBoxes. SelectedIndex is -1 until an item is picked, so code indexing
        /// with it must handle that case.
        /// </summary>
        private System.Windows.Forms.ComboBox Horizonatal_Allingmet_comboBox;
        private System.Windows.Forms.ComboBox Vertical_Allingment_comboBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        /// <summary>
        /// Radio buttons in the same parent container are mutually exclusive. Checking one clears
        /// the others in that container only, so grouping comes from which GroupBox or panel holds
        /// them.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.ComboBox comboBox1;
        /// <summary>
        /// A NumericUpDown Value is a decimal bounded by Minimum and Maximum. Assigning a Value
        /// outside that range throws ArgumentOutOfRangeException, so the bounds must be set before
        /// the value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// TextProperties_TabControl is public. A TabControl shows one TabPage at a time, chosen by
        /// SelectedIndex or SelectedTab. LineProperties, DrawToolProperties, SymbolsProperties,
        /// ImageProperties and CardRHS_Properties below are public tab controls of the same kind.
        /// </summary>
        public System.Windows.Forms.TabControl TextProperties_TabControl;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// A public TabControl like TextProperties_TabControl; other types can switch its visible
        /// page.
        /// </summary>
        public System.Windows.Forms.TabControl LineProperties_TabControl;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// Another public TabControl; its pages hold the numeric and colour controls declared
        /// around it.
        /// </summary>
        public System.Windows.Forms.TabControl DrawToolProperties_TabControl;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.NumericUpDown numericUpDown12;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.NumericUpDown numericUpDown13;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.GroupBox groupBox24;
        /// <summary>
        /// Public TabControl; outside code can switch its page through SelectedIndex or
        /// SelectedTab.
        /// </summary>
        public System.Windows.Forms.TabControl SymbolsProperties_TabControl;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.NumericUpDown numericUpDown15;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.NumericUpDown numericUpDown16;
        private System.Windows.Forms.Label label54;
        /// <summary>
        /// ImageRotaion_Angle is a NumericUpDown, so its Value is a decimal. Using it as an int or
        /// float angle needs an explicit conversion.
        /// </summary>
        private System.Windows.Forms.NumericUpDown ImageRotaion_Angle;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.NumericUpDown numericUpDown17;
        private System.Windows.Forms.NumericUpDown numericUpDown18;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        /// <summary>
        /// Public TabControl holding the image-related pages.
        /// </summary>
        public System.Windows.Forms.TabControl ImageProperties_TabControl;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.Label label61;
        /// <summary>
        /// The label and flow panel are both public. A FlowLayoutPanel lays out its children one
        /// after another in FlowDirection order and wraps them when WrapContents is true.
        /// </summary>
        public System.Windows.Forms.Label Notification_label;
        public System.Windows.Forms.FlowLayoutPanel Notification_Panel;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.TabPage tabPage17;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton radioButton15;
        private System.Windows.Forms.RadioButton radioButton16;
        private System.Windows.Forms.GroupBox groupBox32;
        /// <summary>
        /// A DomainUpDown steps through the strings in its Items collection rather than through
        /// numbers. Its Text is whatever entry is shown, or typed text unless ReadOnly is set.
        /// </summary>
        private System.Windows.Forms.DomainUpDown domainUpDown1;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.RadioButton radioButton18;
        private System.Windows.Forms.Button button33;
        /// <summary>
        /// textBox31 is the one public TextBox in this group, so other types can read or set its
        /// Text directly.
        /// </summary>
        public System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.RadioButton radioButton19;
        private System.Windows.Forms.RadioButton radioButton20;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox textBox35;
        /// <summary>
        /// The last public properties TabControl; its pages follow below.
        /// </summary>
        public System.Windows.Forms.TabControl CardRHS_Properties_TabControl;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox2;
        /// <summary>
        /// A TrackBar Value is an int bounded by Minimum and Maximum, so moving it produces whole
        /// steps only. Each TrackBar here is declared next to a TextBox in the same GroupBox
        /// sequence.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TrackBar trackBar5;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TrackBar trackBar4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TrackBar trackBar3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel10;
        /// <summary>
        /// panel7 is declared as a PictureBox, not a Panel, so code using it has PictureBox members
        /// such as Image and SizeMode. It is public.
        /// </summary>
        public System.Windows.Forms.PictureBox panel7;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.NumericUpDown numericUpDown14;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.NumericUpDown numericUpDown19;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.GroupBox groupBox33;
        /// <summary>
        /// A ListBox has SelectedIndex -1 when nothing is selected. Reading SelectedItem then gives
        /// null.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.ComboBox comboBox16;
        /// <summary>
        /// comboBox17 and the two NumericUpDown fields below are public, so their values can be
        /// read or set from outside Form1.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBox17;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label73;
        public System.Windows.Forms.NumericUpDown numericUpDown20;
        public System.Windows.Forms.NumericUpDown numericUpDown21;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.NumericUpDown numericUpDown22;
        private System.Windows.Forms.Label label76;
        
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;

        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.ComboBox comboBox18;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.ComboBox comboBox19;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox textBox36;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.GroupBox groupBox35;
        /// <summary>
        /// menuStrip1 is the MenuStrip that the File, Edit and other top-level items can be added
        /// to. It is private, unlike several tool strips.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.ToolStripMenuItem exportAsTemplatesToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.ComboBox comboBox20;
        private System.Windows.Forms.ComboBox comboBox21;
        /// <summary>
        /// Two plain buttons, named rather than numbered.
        /// </summary>
        private System.Windows.Forms.Button InsertDate_button;
        private System.Windows.Forms.Button InsertTime_button;
        private System.Windows.Forms.ToolStripMenuItem mailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendMailToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem lockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unlockToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton48;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem fitToWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actualSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem zoomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _400ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _200ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _150toolStripMenuItem25;
        private System.Windows.Forms.ToolStripMenuItem _100toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem _80toolStripMenuItem27;
        private System.Windows.Forms.ToolStripMenuItem _40toolStripMenuItem28;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox6;
        /// <summary>
        /// toolStrip4 itself is private, but two of its neighbouring buttons, toolStripButton10 and
        /// toolStripButton11, are public. Outside code can reach those buttons but not the strip.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip4;
        public System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        public System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        /// <summary>
        /// A ToolStripLabel shows text or an image on a strip and takes no button-style clicks.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton42;
        private System.Windows.Forms.ToolStripButton toolStripButton44;
        private System.Windows.Forms.ToolStripButton toolStripButton45;
        private System.Windows.Forms.ToolStripButton toolStripButton46;
        private System.Windows.Forms.ToolStripButton toolStripButton47;
        private System.Windows.Forms.ToolStripButton toolStripButton49;
        private System.Windows.Forms.ToolStripButton toolStripButton50;
        private System.Windows.Forms.ToolStripMenuItem buyNowToolStripMenuItem;

        #region Globel Variable Declaration

        /// <summary>
        /// mainobj is static, so one value is shared by every Form1 instance and reachable anywhere
        /// as Form1.mainobj. It stays null until some code assigns it, so readers must not assume a
        /// form exists.
        /// </summary>
        public static Form1 mainobj;
       

        /// <summary>
        /// Fields declared without an access modifier, like these four, are private to Form1.
        /// </summary>
        StartPage_Option _MyCard_StartPage_Option;
        ACTIVE_SIDE _MyCard_Active_Side;
        Lable_Shape _MyCard_LabelSahpe;
        PRESET _MyCard_Preset;

        /// <summary>
        /// canvas and side2 are public Mypanel fields, while the two _Wizard_ panels below are
        /// private. All four are null until assigned.
        /// </summary>
        public Mypanel canvas;
        public Mypanel side2;
        Mypanel _Wizard_Mypanel_1;
        Mypanel _Wizard_Mypanel_2;
        /// <summary>
        /// Public field of type Mail_Configuration; null until assigned.
        /// </summary>
        public Mail_Configuration Mail_Cnfgr;

        // Addded for the pickbox
        public PickBoxTest.PickBox pb;

        /// <summary>
        /// Required_no_of_sides starts at 0, the int default, until some code sets it.
        /// </summary>
        public int Required_no_of_sides;
        /// <summary>
        /// Selected_Control is a public Control reference that starts null, so any code reading it
        /// must handle the null case.
        /// </summary>
        public Control Selected_Control;
        /// <summary>
        /// Both card dimensions are floats that start at 0. A size built from them before
        /// assignment is empty, and a Bitmap constructed with a zero dimension throws
        /// ArgumentException.
        /// </summary>
        public float Final_IDcard_Width;
        public float Final_IDcard_Height;
        /// <summary>
        /// These four public strings start null, not empty, so string methods called on them before
        /// assignment throw NullReferenceException.
        /// </summary>
        public string Final_Advance_Effect_mode;
        public string Final_Style_for_canvas;
        public string Final_AEM2;
        public string Final_Style_for_side2;
        public MODE_FILLPATTERN Intial_MFP;
        /// <summary>
        /// Intial_Border starts false. Intial_Border_Dashstyle starts at DashStyle.Solid, the enum
        /// member with value 0, because enum fields default to 0.
        /// </summary>
        public bool Intial_Border;
        public DashStyle Intial_Border_Dashstyle;
        
        public T_PicBox Pbox;
        /// <summary>
        /// Public bool, false until set.
        /// </summary>
        public bool Start_From_Inner_Template;

        /// <summary>
        /// Fill_User_Profile starts false. The FUP_ strings below all start null.
        /// </summary>
        public bool Fill_User_Profile;
        public string FUP_Name;
        public string FUP_Cmpny_name;
        public string FUP_Position_title;
        public string FUP_Add;
        public string FUP_mobile_no;
        public string FUP_Tel_no;
        public string FUP_Fax_no;
        public string FUP_Email;
        public string FUP_website;
        public string FUP_IMAGE_ADD;
        /// <summary>
        /// Each FUP_..._DataSet flag shares its stem with exactly one FUP_ string field above
        /// (Name, Cmpny_name, Position_title, Add, mobile_no, Tel_no, Fax_no, Email, website,
        /// IMAGE_ADD), giving ten string-and-flag pairs. All flags start false.
        /// </summary>
        public bool FUP_Name_DataSet;
        public bool FUP_Cmpny_name_DataSet;
        public bool FUP_Position_title_DataSet;
        public bool FUP_Add_DataSet;
        public bool FUP_mobile_no_DataSet;
        public bool FUP_Tel_no_DataSet;
        public bool FUP_Fax_no_DataSet;
        public bool FUP_Email_DataSet;
        public bool FUP_website_DataSet;
        public bool FUP_IMAGE_ADD_DataSet;
        /// <summary>
        /// FUP_HAV_IMAGE is a separate flag with no matching string field; it starts false.
        /// </summary>
        public bool FUP_HAV_IMAGE;
        /// <summary>
        /// A System.Data DataTable, private and null until a table is created or assigned. Its Rows
        /// and Columns are unavailable until then.
        /// </summary>
        DataTable _Binding_DataTable;

        /// <summary>
        /// Four private bools that start false. None of them is set anywhere in the declarations
        /// themselves.
        /// </summary>
        bool _Loop_Cancel;
        bool _HaveError;
        bool _Send_Mail_With_Dataset;
        bool _Send_Mail_With_Excel;

        /// <summary>
        /// c and temp are public and start null; other types can overwrite them at any time.
        /// </summary>
        public Control c;
        public string temp;
        /// <summary>
        /// DPI_Export_Value starts at 0.
        /// </summary>
        public float DPI_Export_Value;
        /// <summary>
        /// TextRenderingHint fields default to TextRenderingHint.SystemDefault, the member with
        /// value 0, until assigned.
        /// </summary>
        TextRenderingHint MyTextRenderingHint_BATCH;
        /// <summary>
        /// The type is a nested type Export_Type inside Export_Side; as an unmodified field, it is
        /// private.
        /// </summary>
        Export_Side.Export_Type _My_Export_type;

        /// <summary>
        /// export_count starts at 0.
        /// </summary>
        int export_count;


        /// <summary>
        /// The Form type is fully qualified here. The System.Windows.Forms import already covers
        /// it, so the qualification changes nothing.
        /// </summary>
        System.Windows.Forms.Form logo;
        System.Windows.Forms.FlowLayoutPanel flp;
        /// <summary>
        /// The label type comes from the CustomControl.OrientAbleTextControls namespace; the field
        /// is private and null until assigned.
        /// </summary>
        CustomControl.OrientAbleTextControls.OrientedTextLabel olb;
        /// <summary>
        /// C_lc is a public Control that starts null.
        /// </summary>
        public Control C_lc;
        /// <summary>
        /// current_zoom_index is a float starting at 0.
        /// </summary>
        public float current_zoom_index;
        /// <summary>
        /// The list is declared but not created, so it stays null. Add or foreach on it throws
        /// NullReferenceException until a new List&lt;Control&gt; is assigned.
        /// </summary>
        private List<Control> Clear_Control_List;
        /// <summary>
        /// Public string holding an address value; null until assigned.
        /// </summary>
        public string Temp_Hold_BG_image_address;
        /// <summary>
        /// Private bool, false until set.
        /// </summary>
        bool _Run_First_Time_Ones;
               

        /// <summary>
        /// A Bitmap owns an unmanaged GDI+ image and implements IDisposable. Assigning a new one
        /// without disposing the old keeps that resource alive until finalization.
        /// </summary>
        Bitmap Backgroung_bitmap;
        /// <summary>
        /// Two more private Mypanel references, null until assigned.
        /// </summary>
        Mypanel _Normalize_panel_1;
        Mypanel _Normalize_panel_2;

         

        /// <summary>
        /// _Temp_TB_Change is public while the six _Temp_TB_ flags after it are private. All seven
        /// start false.
        /// </summary>
        public bool _Temp_TB_Change;
        private bool _Temp_TB_Undo;
        private bool _Temp_TB_Redo;
        private bool _Temp_TB_Cut;
        private bool _Temp_TB_Copy;
        private bool _Temp_TB_Past;
        private bool _Temp_TB_Delete;
        /// <summary>
        /// The explicit false matches the bool default, so the initializer changes nothing at
        /// construction.
        /// </summary>
        bool RHS_Reset_Image_Properties_Running = false;





        /// <summary>
        /// Tempp_Width and Tempp_Height are decimals starting at 0m. Decimal is the type of
        /// NumericUpDown.Value, so they can take such values without conversion.
        /// </summary>
        decimal Tempp_Width;

        decimal Tempp_Height;

        #endregion
    }
}
