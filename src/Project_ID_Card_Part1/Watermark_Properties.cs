/*
 * A dialog for the watermark of one Mypanel side. The constructor copies the side's settings into
 * the controls, button1 picks a new colour, and button2 writes every value back, repaints the side
 * and sets DialogResult to OK. The side itself is not changed until button2 is clicked.
 */
using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The watermark of one card side: on or off, its text, colour, opacity and orientation,
    /// the settings the design file carries for each side (Mypanel.WATERMARK ...).
    /// </summary>
    public partial class Watermark_Properties : Form
    {
        Mypanel MySide;

        public Watermark_Properties(Mypanel Side)
        {
            InitializeComponent();
            MySide = Side;
            // The list is filled before SelectedItem is set below, so the side's orientation can
            // be found among the items.
            foreach (WATERMARK_ALLINGMENT Orientation in Enum.GetValues(typeof(WATERMARK_ALLINGMENT)))
            {
                comboBox1.Items.Add(Orientation);
            }
            checkBox1.Checked = Side.WATERMARK;
            textBox1.Text = Side.WATER_MARK_TEXT;
            textBox2.BackColor = Side.WATER_MARK_COLOR;
            // Clamped to 0..100, so a stored 130 shows as 100, because a NumericUpDown throws when
            // Value is set outside its range.
            numericUpDown1.Value = Math.Max(0, Math.Min(100, Side.WATER_MARK_TRANSPRANCY));
            comboBox1.SelectedItem = Side.WATERMARK_ORIENTATION;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The back colour of textBox2 holds the chosen colour until button2 copies it to the
            // side.
            textBox2.BackColor = Right_Side_Properties.GET_Color(textBox2.BackColor);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            MySide.WATERMARK = checkBox1.Checked;
            MySide.WATER_MARK_TEXT = textBox1.Text;
            MySide.WATER_MARK_COLOR = textBox2.BackColor;
            MySide.WATER_MARK_TRANSPRANCY = (int)numericUpDown1.Value;
            MySide.WATERMARK_ORIENTATION = (WATERMARK_ALLINGMENT)comboBox1.SelectedItem;
            // Repaints the side so the new watermark shows.
            MySide.Invalidate();
            DialogResult = DialogResult.OK;
        }
    }
}
