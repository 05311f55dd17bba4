/*
 * Shows and edits the instances of an item placement file. It keeps one ItemPlacementFile as the
 * open document and a HashTableManager to turn model hashes into names and back. OpenFile replaces
 * the document and has it fill listView1, and the menu handlers pass work to the document only
 * once a file is open and, for duplicate and remove, a row is selected. Selecting a row copies
 * that instance into twelve boxes, and Apply parses the boxes back into the same instance and
 * rewrites the row's cells. Row i of listView1 is read as m_InstList[i], so the document's methods
 * must keep the two in the same order.
 */
using System;
using System.Windows.Forms;

namespace WPL_Manager
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Built once in the constructor, so lookups use whatever table was loaded when the form
        /// was created; CreateHashTable also goes through this instance.
        /// </summary>
        public HashTableManager pHashTableManager;
        /// <summary>
        /// Null until the first OpenFile. The menu handlers check it, while the selection and Apply
        /// handlers depend on rows existing only after a file is open.
        /// </summary>
        private ItemPlacementFile m_ItemPlacementFile;

        public Form1()
        {
            InitializeComponent();
            pHashTableManager = new HashTableManager();
        }

        public void OpenFile(string FilePath)
        {
            // Nothing has changed yet at this point, so if reading the file throws, the previous
            // document and its rows stay in place.
            m_ItemPlacementFile = new ItemPlacementFile(FilePath);
            // Clearing the list first keeps a reopen from appending to the old rows.
            listView1.Items.Clear();
            m_ItemPlacementFile.PopulateListView(this);
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                OpenFile(openFileDialog1.FileName);
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_ItemPlacementFile != null)
            {
                m_ItemPlacementFile.Save();
            }
        }

        private void addItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_ItemPlacementFile != null)
            {
                m_ItemPlacementFile.AddItem(this);
            }
        }

        private void duplicateItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MultiSelect is off in the designer, so SelectedIndices[0] is the one selected row.
            if (m_ItemPlacementFile != null && listView1.SelectedIndices.Count > 0)
            {
                m_ItemPlacementFile.DuplicateItem(listView1.SelectedIndices[0], this);
            }
        }

        private void removeItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_ItemPlacementFile != null && listView1.SelectedIndices.Count > 0)
            {
                m_ItemPlacementFile.RemoveItem(listView1.SelectedIndices[0], this);
            }
        }

        private void goToLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens modally with this form as owner, and the box changes listView1's selection
            // directly.
            new GoToLineBox(listView1).ShowDialog(this);
        }

        private void createHashTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // The chosen folder path goes straight to the manager; cancelling the dialog does
                // nothing.
                pHashTableManager.CreateHashTable(folderBrowserDialog1.SelectedPath);
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A deselection, including the one caused by the clear in OpenFile, leaves no selected
            // index, so the boxes keep their last values.
            if (listView1.SelectedIndices.Count > 0)
            {
                Inst_t pInst = m_ItemPlacementFile.m_InstList[listView1.SelectedIndices[0]];
                textBox1.Text = pHashTableManager.GetNameFromHash(pInst.m_ModelNameHash);
                // The R (round-trip) format lets Apply parse back the exact float, while the cells
                // use N, which rounds.
                textBox2.Text = pInst.m_PositionX.ToString("R");
                textBox3.Text = pInst.m_PositionY.ToString("R");
                textBox4.Text = pInst.m_PositionZ.ToString("R");
                textBox5.Text = pInst.m_RotationX.ToString("R");
                textBox6.Text = pInst.m_RotationY.ToString("R");
                textBox7.Text = pInst.m_RotationZ.ToString("R");
                textBox8.Text = pInst.m_RotationW.ToString("R");
                textBox9.Text = pInst.m_Unknown01.ToString();
                textBox10.Text = pInst.m_AttachedLOD.ToString();
                textBox11.Text = pInst.m_Unknown03.ToString();
                textBox12.Text = pInst.m_Unknown04.ToString();
            }
        }

        // Apply: a box that holds no number leaves its value as it was
        private void button1_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedIndices.Count > 0)
            {
                ListViewItem pListViewItem = listView1.SelectedItems[0];
                Inst_t pInst = m_ItemPlacementFile.m_InstList[pListViewItem.Index];
                // A name is looked up again only if it was edited. A model shown as Unknown whose
                // box still says Unknown keeps its real hash instead of getting the hash of the
                // word Unknown.
                if (textBox1.Text != pListViewItem.SubItems[1].Text)
                {
                    pInst.m_ModelNameHash = pHashTableManager.GetHashFromName(textBox1.Text);
                }
                // The values are passed by ref, so these members must stay fields, because C#
                // cannot pass a property by ref.
                ParseValue(textBox2, ref pInst.m_PositionX);
                ParseValue(textBox3, ref pInst.m_PositionY);
                ParseValue(textBox4, ref pInst.m_PositionZ);
                ParseValue(textBox5, ref pInst.m_RotationX);
                ParseValue(textBox6, ref pInst.m_RotationY);
                ParseValue(textBox7, ref pInst.m_RotationZ);
                ParseValue(textBox8, ref pInst.m_RotationW);
                ParseValue(textBox9, ref pInst.m_Unknown01);
                ParseValue(textBox10, ref pInst.m_AttachedLOD);
                ParseValue(textBox11, ref pInst.m_Unknown03);
                ParseValue(textBox12, ref pInst.m_Unknown04);

                // The cells are rebuilt from the instance, not from the boxes, so a box that
                // failed to parse shows the kept value here.
                pListViewItem.SubItems[1].Text = pHashTableManager.GetNameFromHash(pInst.m_ModelNameHash);
                pListViewItem.SubItems[2].Text = String.Format("{0:N}", pInst.m_PositionX);
                pListViewItem.SubItems[3].Text = String.Format("{0:N}", pInst.m_PositionY);
                pListViewItem.SubItems[4].Text = String.Format("{0:N}", pInst.m_PositionZ);
                pListViewItem.SubItems[5].Text = String.Format("{0:N}", pInst.m_RotationX);
                pListViewItem.SubItems[6].Text = String.Format("{0:N}", pInst.m_RotationY);
                pListViewItem.SubItems[7].Text = String.Format("{0:N}", pInst.m_RotationZ);
                pListViewItem.SubItems[8].Text = String.Format("{0:N}", pInst.m_RotationW);
                pListViewItem.SubItems[9].Text = pInst.m_Unknown01.ToString();
                pListViewItem.SubItems[10].Text = pInst.m_AttachedLOD.ToString();
                pListViewItem.SubItems[11].Text = pInst.m_Unknown03.ToString();
                pListViewItem.SubItems[12].Text = pInst.m_Unknown04.ToString();
            }
        }

        private static void ParseValue(TextBox pTextBox, ref float Value)
        {
            float pValue;
            // TryParse uses the current culture; text such as "word" or an empty box fails and
            // leaves Value untouched.
            if (float.TryParse(pTextBox.Text, out pValue))
            {
                Value = pValue;
            }
        }

        private static void ParseValue(TextBox pTextBox, ref int Value)
        {
            int pValue;
            // Text such as 1.5, or a number beyond the int range, fails here, so the field keeps
            // its old value.
            if (int.TryParse(pTextBox.Text, out pValue))
            {
                Value = pValue;
            }
        }
    }
}
