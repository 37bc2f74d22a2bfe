using System;
using System.Linq;
using System.Windows.Forms;
using Project_ID_Card_Part1;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>
    /// Form1's designer part: the menus, context menus and zoom list that the first commit's code
    /// indexes into, and the wiring of its handlers. Needs a display (xvfb-run).
    /// </summary>
    public class Form1WindowTests
    {
        static ToolStripItem Item(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem i in items)
            {
                if (i.Name == name)
                {
                    return i;
                }
                ToolStripDropDownItem dd = i as ToolStripDropDownItem;
                ToolStripItem found = dd == null ? null : Item(dd.DropDownItems, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        [Fact]
        public void Zoom_menu_item_selects_its_zoom_in_the_list()
        {
            using (Form1 f = new Form1(string.Empty))
            {
                // The zoom handlers parse every entry as a number followed by '%', and map the
                // menu items to indexes 0-5 in this order.
                Assert.Equal(new[] { 400, 200, 150, 100, 80, 40 },
                    f.toolStripComboBox3.Items.Cast<object>().Select(i => Convert.ToInt32(Convert.ToString(i).Trim('%'))).ToArray());

                Item(f.MainMenuStrip.Items, "_200ToolStripMenuItem").PerformClick();
                Assert.Equal(1, f.toolStripComboBox3.SelectedIndex);

                f.toolStripComboBox3.SelectedIndex = 5;
                Item(f.ZoomToolStrip.Items, "toolStripButton17").PerformClick();
                Assert.Equal("100%", f.toolStripComboBox3.SelectedItem);
            }
        }

        [Fact]
        public void Startup_conditions_reach_the_paste_entries_and_leave_only_new_open_exit()
        {
            using (Form1 f = new Form1(string.Empty))
            {
                Assert.All(f.MainMenuStrip.Items.Cast<object>(), i => Assert.IsType<ToolStripMenuItem>(i));
                Assert.Equal("pastToolStripMenuItem1", f.contextMenuStrip1.Items[2].Name);
                Assert.Equal("pastToolStripMenuItem2", f.contextMenuStrip2.Items[0].Name);

                f.Project_StartUp_Conditions();

                ToolStripItem[] file = ((ToolStripMenuItem)Item(f.MainMenuStrip.Items, "fileToolStripMenuItem")).DropDownItems.Cast<ToolStripItem>().ToArray();
                Assert.Equal(new[] { "newToolStripMenuItem", "openToolStripMenuItem", "exitToolStripMenuItem" },
                    file.Where(i => i.Enabled && i is ToolStripMenuItem).Select(i => i.Name).ToArray());
                // The reset runs to its end only if the paste entries sit at the indexes it uses.
                Assert.False(f.contextMenuStrip2.Items[0].Enabled);
                Assert.IsType<Label>(f.Selected_Control);
                Assert.False(f.splitContainer1.Visible);
                Assert.False(f.toolStrip2.Enabled);
            }
        }
    }
}
