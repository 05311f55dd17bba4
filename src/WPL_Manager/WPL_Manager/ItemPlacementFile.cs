/*
 * Loads a binary item placement file into a header, one extra value read at offset 64 and a list
 * of fixed-size instance records. Callers can then add, duplicate and remove records, and write
 * them back to the same path. Open must run first, since it sets m_FilePath, m_Header and
 * m_InstList, which every other method uses; the constructor calls it. Each editing method keeps
 * three things in step: m_InstList, m_Header.m_NbrOfInst and the rows of the main form's
 * listView1, where row i shows record i and carries i as its text. PopulateListView fills those
 * rows once after loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace WPL_Manager
{
    public class ItemPlacementFile
    {
        public Header_t m_Header;
        public List<Inst_t> m_InstList;
        public string m_FilePath;
        public int m_UnknownGlobalValue;

        public ItemPlacementFile(string FilePath)
        {
            Open(FilePath);
        }

        /// <summary>
        /// Reads two int32 header fields from offset 0 and one int32 at offset 64. It then reads
        /// m_NbrOfInst records of 48 bytes each (seven floats, then five int32 values) starting at
        /// offset 68. Record i therefore begins at 68 + 48 * i; for example, record 2 starts at
        /// 164. Returns true after reading; a file shorter than the count implies makes ReadSingle
        /// or ReadInt32 throw instead.
        /// </summary>
        public bool Open(string FilePath)
        {
            m_FilePath = FilePath;
            FileStream pItemPlacementFileStream = File.Open(m_FilePath, FileMode.Open);
            if (pItemPlacementFileStream != null)
            {
                BinaryReader pBinaryReader = new BinaryReader(pItemPlacementFileStream);
                if (pBinaryReader != null)
                {
                    m_Header = new Header_t();
                    m_Header.m_Unknown01 = pBinaryReader.ReadInt32();
                    m_Header.m_NbrOfInst = pBinaryReader.ReadInt32();

                    // Bytes 8 to 63 are skipped and not kept in any field.
                    pItemPlacementFileStream.Seek(64, SeekOrigin.Begin);
                    m_UnknownGlobalValue = pBinaryReader.ReadInt32();

                    m_InstList = new List<Inst_t>();

                    // The count comes from the file itself, and records are read in file order, so
                    // each list index equals the record's position in the file.
                    for (int i = 0; i < m_Header.m_NbrOfInst; i++)
                    {
                        Inst_t pInst = new Inst_t();
                        pInst.m_PositionX = pBinaryReader.ReadSingle();
                        pInst.m_PositionY = pBinaryReader.ReadSingle();
                        pInst.m_PositionZ = pBinaryReader.ReadSingle();
                        pInst.m_RotationX = pBinaryReader.ReadSingle();
                        pInst.m_RotationY = pBinaryReader.ReadSingle();
                        pInst.m_RotationZ = pBinaryReader.ReadSingle();
                        pInst.m_RotationW = pBinaryReader.ReadSingle();
                        pInst.m_ModelNameHash = pBinaryReader.ReadInt32();
                        pInst.m_Unknown01 = pBinaryReader.ReadInt32();
                        pInst.m_AttachedLOD = pBinaryReader.ReadInt32();
                        pInst.m_Unknown03 = pBinaryReader.ReadInt32();
                        pInst.m_Unknown04 = pBinaryReader.ReadInt32();

                        m_InstList.Add(pInst);
                    }
                    // Closing the reader also closes the underlying stream.
                    pBinaryReader.Close();
                }
                else { return false; }
            }
            else { return false; }
            return true;
        }

        /// <summary>
        /// Writes over the file at m_FilePath in place, using the same layout Open reads, so Open
        /// must have run first. m_UnknownGlobalValue is not written: after the header the stream
        /// jumps to 68, so bytes 8 to 67 keep whatever the file already holds. The stream is opened
        /// rather than recreated, so any bytes past the last written record also stay as they were.
        /// </summary>
        public bool Save()
        {
            FileStream pItemPlacementFileStream = File.Open(m_FilePath, FileMode.Open);
            if (pItemPlacementFileStream != null)
            {
                BinaryWriter pBinaryWriter = new BinaryWriter(pItemPlacementFileStream);
                if (pBinaryWriter != null)
                {
                    pBinaryWriter.Write(m_Header.m_Unknown01);
                    // This writes m_Header.m_NbrOfInst as the count, while the loop below writes
                    // m_InstList.Count records. The editing methods therefore keep these two
                    // equal.
                    pBinaryWriter.Write(m_Header.m_NbrOfInst);
                    pItemPlacementFileStream.Seek(68, SeekOrigin.Begin);

                    for (int i = 0; i < m_InstList.Count; i++)
                    {
                        pBinaryWriter.Write(m_InstList[i].m_PositionX);
                        pBinaryWriter.Write(m_InstList[i].m_PositionY);
                        pBinaryWriter.Write(m_InstList[i].m_PositionZ);
                        pBinaryWriter.Write(m_InstList[i].m_RotationX);
                        pBinaryWriter.Write(m_InstList[i].m_RotationY);
                        pBinaryWriter.Write(m_InstList[i].m_RotationZ);
                        pBinaryWriter.Write(m_InstList[i].m_RotationW);
                        pBinaryWriter.Write(m_InstList[i].m_ModelNameHash);
                        pBinaryWriter.Write(m_InstList[i].m_Unknown01);
                        pBinaryWriter.Write(m_InstList[i].m_AttachedLOD);
                        pBinaryWriter.Write(m_InstList[i].m_Unknown03);
                        pBinaryWriter.Write(m_InstList[i].m_Unknown04);
                    }
                    pBinaryWriter.Close();
                }
                else { return false; }
            }
            else { return false; }

            return true;
        }

        /// <summary>
        /// Appends a record holding the values of a freshly constructed Inst_t and raises the
        /// header count. It then adds a matching row at the end of listView1 and selects and
        /// scrolls to it. Returns the new record's index, which is also the new row's index and
        /// text.
        /// </summary>
        public int AddItem(Form1 MainForm)
        {
            Inst_t pInst = new Inst_t();
            m_InstList.Add(pInst);
            m_Header.m_NbrOfInst += 1;

            int LastItemIndex = m_InstList.Count - 1;

            // Sub-items follow the column order used by PopulateListView. m_ModelNameHash is shown
            // only as the name the hash table manager returns for it.
            ListViewItem pListViewItem = MainForm.listView1.Items.Add(LastItemIndex.ToString());
            pListViewItem.SubItems.Add(MainForm.pHashTableManager.GetNameFromHash(m_InstList[LastItemIndex].m_ModelNameHash));
            // {0:N} formats with two decimals and group separators in the current culture; for
            // example, 1234.5 shows as 1,234.50 under en-US.
            pListViewItem.SubItems.Add(String.Format("{0:N}", m_InstList[LastItemIndex].m_PositionX));
            pListViewItem.SubItems.Add(String.Format("{0:N}", m_InstList[LastItemIndex].m_PositionY));
            pListViewItem.SubItems.Add(String.Format("{0:N}", m_InstList[LastItemIndex].m_PositionZ));
            pListViewItem.SubItems.Add(String.Format("{0:N}", m_InstList[LastItemIndex].m_RotationX));
            pListViewItem.SubItems.Add(String.Format("{0:N}", m_InstList[LastItemIndex].m_RotationY));
            pListViewItem.SubItems.Add(String.Format("{0:N}", m_InstList[LastItemIndex].m_RotationZ));
            pListViewItem.SubItems.Add(String.Format("{0:N}", m_InstList[LastItemIndex].m_RotationW));
            pListViewItem.SubItems.Add(m_InstList[LastItemIndex].m_Unknown01.ToString());
            pListViewItem.SubItems.Add(m_InstList[LastItemIndex].m_AttachedLOD.ToString());
            pListViewItem.SubItems.Add(m_InstList[LastItemIndex].m_Unknown03.ToString());
            pListViewItem.SubItems.Add(m_InstList[LastItemIndex].m_Unknown04.ToString());

            pListViewItem.Selected = true;
            pListViewItem.EnsureVisible();

            return (LastItemIndex);
        }

        /// <summary>
        /// Copies every field of record Index into a new record appended at the end, so the copy
        /// lands at m_InstList.Count - 1, not next to its source. Index must lie within the list;
        /// otherwise m_InstList[Index] throws before anything is changed.
        /// </summary>
        public int DuplicateItem(int Index, Form1 MainForm)
        {
            Inst_t pSource = m_InstList[Index];
            // The copy is built field by field into a new Inst_t, so later edits to the duplicate
            // leave the source record as it was.
            Inst_t pInst = new Inst_t();
            pInst.m_PositionX = pSource.m_PositionX;
            pInst.m_PositionY = pSource.m_PositionY;
            pInst.m_PositionZ = pSource.m_PositionZ;
            pInst.m_RotationX = pSource.m_RotationX;
            pInst.m_RotationY = pSource.m_RotationY;
            pInst.m_RotationZ = pSource.m_RotationZ;
            pInst.m_RotationW = pSource.m_RotationW;
            pInst.m_ModelNameHash = pSource.m_ModelNameHash;
            pInst.m_Unknown01 = pSource.m_Unknown01;
            pInst.m_AttachedLOD = pSource.m_AttachedLOD;
            pInst.m_Unknown03 = pSource.m_Unknown03;
            pInst.m_Unknown04 = pSource.m_Unknown04;
            // List, header count and list view are updated in the same order as in AddItem, so the
            // returned index matches the new row.
            m_InstList.Add(pInst);
            m_Header.m_NbrOfInst += 1;

            int LastItemIndex = m_InstList.Count - 1;

            ListViewItem pListViewItem = MainForm.listView1.Items.Add(LastItemIndex.ToString());
            pListViewItem.SubItems.Add(MainForm.pHashTableManager.GetNameFromHash(pInst.m_ModelNameHash));
            pListViewItem.SubItems.Add(String.Format("{0:N}", pInst.m_PositionX));
            pListViewItem.SubItems.Add(String.Format("{0:N}", pInst.m_PositionY));
            pListViewItem.SubItems.Add(String.Format("{0:N}", pInst.m_PositionZ));
            pListViewItem.SubItems.Add(String.Format("{0:N}", pInst.m_RotationX));
            pListViewItem.SubItems.Add(String.Format("{0:N}", pInst.m_RotationY));
            pListViewItem.SubItems.Add(String.Format("{0:N}", pInst.m_RotationZ));
            pListViewItem.SubItems.Add(String.Format("{0:N}", pInst.m_RotationW));
            pListViewItem.SubItems.Add(pInst.m_Unknown01.ToString());
            pListViewItem.SubItems.Add(pInst.m_AttachedLOD.ToString());
            pListViewItem.SubItems.Add(pInst.m_Unknown03.ToString());
            pListViewItem.SubItems.Add(pInst.m_Unknown04.ToString());

            pListViewItem.Selected = true;
            pListViewItem.EnsureVisible();

            return (LastItemIndex);
        }

        /// <summary>
        /// Returns false and changes nothing when Index is outside the list. Otherwise it removes
        /// the record, the header count and the row at Index together.
        /// </summary>
        public bool RemoveItem(int Index, Form1 MainForm)
        {
            if (Index >= 0 && Index < m_InstList.Count)
            {
                m_InstList.RemoveAt(Index);
                m_Header.m_NbrOfInst -= 1;
                MainForm.listView1.Items[Index].Remove();
                // Rows after the removed one shift up by one, so their text is rewritten to match
                // their new position. For example, removing index 2 from 5 records relabels the
                // old rows 3 and 4 as 2 and 3. The bound m_InstList.Count already equals the row
                // count, because both removals happened first.
                for (int i = Index; i < m_InstList.Count; i++)
                {
                    MainForm.listView1.Items[i].Text = i.ToString();
                }
                return true;
            }
            else { return false; }
        }

        /// <summary>
        /// Adds one row per record in list order, with the record index as the row text. Rows
        /// already present in listView1 would sit before these and break the rule that row i shows
        /// record i.
        /// </summary>
        public void PopulateListView(Form1 MainForm)
        {
            bool IsQuestionAsked = false;

            for (int i = 0; i < m_InstList.Count; i++)
            {
                // Display on ListView
                ListViewItem pListViewItem = MainForm.listView1.Items.Add(i.ToString());
                pListViewItem.SubItems.Add(MainForm.pHashTableManager.GetNameFromHash(m_InstList[i].m_ModelNameHash));
                pListViewItem.SubItems.Add(String.Format("{0:N}", m_InstList[i].m_PositionX));
                pListViewItem.SubItems.Add(String.Format("{0:N}", m_InstList[i].m_PositionY));
                pListViewItem.SubItems.Add(String.Format("{0:N}", m_InstList[i].m_PositionZ));
                pListViewItem.SubItems.Add(String.Format("{0:N}", m_InstList[i].m_RotationX));
                pListViewItem.SubItems.Add(String.Format("{0:N}", m_InstList[i].m_RotationY));
                pListViewItem.SubItems.Add(String.Format("{0:N}", m_InstList[i].m_RotationZ));
                pListViewItem.SubItems.Add(String.Format("{0:N}", m_InstList[i].m_RotationW));
                pListViewItem.SubItems.Add(m_InstList[i].m_Unknown01.ToString());
                pListViewItem.SubItems.Add(m_InstList[i].m_AttachedLOD.ToString());
                pListViewItem.SubItems.Add(m_InstList[i].m_Unknown03.ToString());
                pListViewItem.SubItems.Add(m_InstList[i].m_Unknown04.ToString());

                if (!IsQuestionAsked && pListViewItem.Text == "Unknown")
                {
                    IsQuestionAsked = true;
                }
            }
            // SELECT THE FIRST ITEM BY DEFAULT
            if (MainForm.listView1.Items.Count > 0)
            {
                // Only the first row is selected; an empty file leaves nothing selected.
                MainForm.listView1.Items[0].Selected = true;
            }
        }
    }
}
