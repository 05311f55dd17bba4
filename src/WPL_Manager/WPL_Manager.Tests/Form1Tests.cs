/*
 * Drives Form1 from start to finish inside a throwaway folder. The constructor writes a two-entry
 * hash table and makes that folder the working folder. OpenWpl writes a small binary .wpl file and
 * opens it in a shown form. The tests then act through menu items, the Apply button and a
 * GoToLineBox, and read the results back from listView1 cells or by loading the saved file again
 * with ItemPlacementFile. Click and Cell find controls by their designer names, and Click does
 * nothing at all when no name matches.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WPL_Manager.Tests
{
    // Each test makes its own folder the working folder, where Form1 reads resources/hashtbl
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so every test gets its own
        /// random folder under the temp path.
        /// </summary>
        private string m_Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private string m_FilePath;

        public Form1Tests()
        {
            Directory.CreateDirectory(Path.Combine(m_Folder, "resources"));
            // Two entries, one with a negative hash, so lookups are checked for both signs; hash 5
            // is left out so it reaches the Unknown fallback.
            File.WriteAllText(Path.Combine(m_Folder, "resources/hashtbl"), "111 ground01\n-222 tree02");
            // Set before any Form1 is constructed, because the form builds its HashTableManager in
            // its constructor.
            Environment.CurrentDirectory = m_Folder;
            m_FilePath = Path.Combine(m_Folder, "test.wpl");
        }

        public void Dispose()
        {
            // Moves the working folder elsewhere first, since a folder that is the process's
            // current directory is in use and cannot be deleted.
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(m_Folder, true);
        }

        // Instance i is at (i + 0.125, i, i), rotation (0, 0, 0, 1), Unknown01 i, AttachedLOD -1
        private Form1 OpenWpl(params int[] Hashes)
        {
            using (BinaryWriter pBinaryWriter = new BinaryWriter(File.Create(m_FilePath)))
            {
                // The header is an int 7, the instance count, 56 zero bytes and an int 99, which
                // is 68 bytes in all; each instance then takes 48 bytes (seven floats and five
                // ints).
                pBinaryWriter.Write(7);
                pBinaryWriter.Write(Hashes.Length);
                pBinaryWriter.Write(new byte[56]);
                pBinaryWriter.Write(99);
                for (int i = 0; i < Hashes.Length; i++)
                {
                    foreach (float Value in new float[] { i + 0.125f, i, i, 0, 0, 0, 1 }) { pBinaryWriter.Write(Value); }
                    foreach (int Value in new int[] { Hashes[i], i, -1, 0, 0 }) { pBinaryWriter.Write(Value); }
                }
            }
            Form1 MainForm = new Form1();
            MainForm.Show();
            MainForm.OpenFile(m_FilePath);
            return MainForm;
        }

        private static void Click(Form1 MainForm, string Name)
        {
            // Searches only the direct drop-down items of each top-level menu and matches the
            // designer Name, not the caption.
            foreach (ToolStripMenuItem pMenu in ((MenuStrip)MainForm.Controls["menuStrip1"]).Items)
            {
                foreach (ToolStripItem pItem in pMenu.DropDownItems.Find(Name, false))
                {
                    pItem.PerformClick();
                }
            }
        }

        private static string Cell(Form1 MainForm, int Row, int Column)
        {
            return MainForm.listView1.Items[Row].SubItems[Column].Text;
        }

        [Fact]
        public void Start_LoadsTheHashTable()
        {
            Form1 MainForm = new Form1();
            Assert.Equal(13, MainForm.listView1.Columns.Count);
            Assert.Equal("ground01", MainForm.pHashTableManager.GetNameFromHash(111));
            Assert.Equal("tree02", MainForm.pHashTableManager.GetNameFromHash(-222));
            Assert.Equal("Unknown", MainForm.pHashTableManager.GetNameFromHash(5));
        }

        [Fact]
        public void Open_ListsEveryInstanceAndSelectsTheFirst()
        {
            Form1 MainForm = OpenWpl(111, -222, 5);
            // Opening the same file a second time must still give three rows, because OpenFile
            // clears the list before filling it.
            MainForm.OpenFile(m_FilePath);
            Assert.Equal(3, MainForm.listView1.Items.Count);
            // Row 1 checks the index, the name looked up from -222, Position X 1.125 in the list's
            // N format, Unknown01 1 and AttachedLOD -1.
            Assert.Equal(new[] { "1", "tree02", String.Format("{0:N}", 1.125f), "1", "-1" },
                new[] { Cell(MainForm, 1, 0), Cell(MainForm, 1, 1), Cell(MainForm, 1, 2), Cell(MainForm, 1, 9), Cell(MainForm, 1, 10) });
            Assert.Equal("Unknown", Cell(MainForm, 2, 1));
            Assert.True(MainForm.listView1.Items[0].Selected);
        }

        [Fact]
        public void AddDuplicateRemove_SurviveSaveAndReopen()
        {
            Form1 MainForm = OpenWpl(111, -222, 5);
            // Add gives rows [111, -222, 5, new] with the new row selected. Duplicating row 0
            // appends a copy at the end, and removing row 1 leaves [111, 5, new, copy of 111],
            // which is four rows with the last one re-indexed to 3.
            Click(MainForm, "addItemToolStripMenuItem");
            Assert.True(MainForm.listView1.Items[3].Selected);
            MainForm.listView1.Items[0].Selected = true;
            Click(MainForm, "duplicateItemToolStripMenuItem");
            MainForm.listView1.Items[1].Selected = true;
            Click(MainForm, "removeItemToolStripMenuItem");
            Assert.Equal(4, MainForm.listView1.Items.Count);
            Assert.Equal("3", Cell(MainForm, 3, 0));
            Click(MainForm, "saveToolStripMenuItem");

            MainForm.OpenFile(m_FilePath);
            // After the round trip the copy of row 0 keeps Position X 0.125, and the added row's
            // hash has no table entry.
            Assert.Equal(new[] { "ground01", "Unknown", "Unknown", "ground01", String.Format("{0:N}", 0.125f) },
                new[] { Cell(MainForm, 0, 1), Cell(MainForm, 1, 1), Cell(MainForm, 2, 1), Cell(MainForm, 3, 1), Cell(MainForm, 3, 2) });
            // Four instances were saved, so index 4 is one past the end and RemoveItem returns
            // false.
            Assert.False(new ItemPlacementFile(m_FilePath).RemoveItem(4, MainForm));
        }

        [Fact]
        public void MenuItems_WithNoFileOrNoRow_DoNothing()
        {
            Form1 MainForm = new Form1();
            // No file is open yet, so each handler's null check must stop it before the list is
            // touched.
            Click(MainForm, "saveToolStripMenuItem");
            Click(MainForm, "addItemToolStripMenuItem");
            Click(MainForm, "duplicateItemToolStripMenuItem");
            Assert.Empty(MainForm.listView1.Items);

            MainForm = OpenWpl(111);
            // With the only row deselected, duplicate and remove must both do nothing.
            MainForm.listView1.SelectedItems.Clear();
            Click(MainForm, "duplicateItemToolStripMenuItem");
            Click(MainForm, "removeItemToolStripMenuItem");
            Assert.Single(MainForm.listView1.Items);
        }

        [Fact]
        public void GoToLine_SelectsAValidIndexOnly()
        {
            Form1 MainForm = OpenWpl(111, -222, 5);
            // After "2" selects row 2, the non-number, the index 3 (one past the last of three
            // rows) and -1 must each leave row 2 as the single selection.
            foreach (string Text in new[] { "2", "word", "3", "-1" })
            {
                GoToLineBox pGoToLineBox = new GoToLineBox(MainForm.listView1);
                pGoToLineBox.Show();
                pGoToLineBox.Controls["textBox1"].Text = Text;
                ((Button)pGoToLineBox.Controls["button1"]).PerformClick();
                Assert.Equal(2, Assert.Single(MainForm.listView1.SelectedIndices));
            }
        }

        [Fact]
        public void Apply_WritesTheBoxesIntoTheSelectedInstance()
        {
            Form1 MainForm = OpenWpl(111, -222, 5);
            MainForm.listView1.Items[2].Selected = true;
            // Selecting row 2 fills the boxes, here Position X 2.125 in round-trip R format.
            Assert.Equal(2.125f.ToString("R"), MainForm.Controls["textBox2"].Text);
            MainForm.Controls["textBox4"].Text = "7.5";
            // A non-number in Rotation W must leave its value of 1 unchanged.
            MainForm.Controls["textBox8"].Text = "word";
            ((Button)MainForm.Controls["button1"]).PerformClick();
            // The cell shows the N format even though the box held the text 7.5.
            Assert.Equal(String.Format("{0:N}", 7.5f), Cell(MainForm, 2, 4));

            MainForm.listView1.Items[0].Selected = true;
            // Changing the name box to a known name makes Apply look up that name's hash, -222.
            MainForm.Controls["textBox1"].Text = "tree02";
            ((Button)MainForm.Controls["button1"]).PerformClick();
            Assert.Equal("tree02", Cell(MainForm, 0, 1));
            Click(MainForm, "saveToolStripMenuItem");

            // the unknown model, its name box left as it was, keeps its hash
            Inst_t[] pInsts = new ItemPlacementFile(m_FilePath).m_InstList.ToArray();
            Assert.Equal(new[] { -222, 5 }, new[] { pInsts[0].m_ModelNameHash, pInsts[2].m_ModelNameHash });
            Assert.Equal(new[] { 7.5f, 1f }, new[] { pInsts[2].m_PositionZ, pInsts[2].m_RotationW });
        }
    }
}
