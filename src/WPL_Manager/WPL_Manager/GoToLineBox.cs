/*
 * Small dialog that moves a given list view to a row whose number is typed in. The jump runs when
 * Ok is clicked or when Enter is released in the text box.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WPL_Manager
{
    public partial class GoToLineBox : Form
    {
        private ListView m_ListView;

        public GoToLineBox(ListView pListView)
        {
            m_ListView = pListView;
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Goto();
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Goto();
            }
        }

        /// <summary>
        /// The typed text is read as a zero-based row position. Text that is not an integer, or
        /// falls outside 0 to Count - 1, just closes the dialog without changing the selection.
        /// </summary>
        private void Goto()
        {
            this.Hide();
            m_ListView.Focus();
            int Index;
            if (int.TryParse(textBox1.Text, out Index))
            {
                if (Index >= 0 && Index < m_ListView.Items.Count)
                {
                    m_ListView.Items[Index].EnsureVisible();
                    m_ListView.Items[Index].Selected = true;
                }
            }
            Close();
        }
    }
}
