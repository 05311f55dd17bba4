/*
 * Reads a binary file of placed instances into memory, lets the list be shown in a ListView, and
 * writes the records back in place. The layout starts with two little-endian int32 header values,
 * then from byte 68 comes a run of 48-byte records, each holding seven floats and five int32s.
 * SaveWpl writes the records to the same path in the same field order starting at byte 68. It
 * leaves the bytes before that offset as they were. The model hash in each record is turned into a
 * readable name through HashTableManager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace WPL_Manager {
    /// <summary>
    /// Holds the first eight bytes of the file, as read by the Wpl constructor.
    /// </summary>
    public class Header_t {
        public int     Unknown01;
        public int     NbrOfInst;
    	public Header_t() {
        }
    }

    public class Wpl {
        public Header_t         pHeader;
        public List<Inst_t>     pInstList;
        /// <summary>
        /// Kept so SaveWpl writes back to the file this object was loaded from.
        /// </summary>
        private string          pFilePath;

    	public Wpl(string FilePath) {
            pFilePath = FilePath;
            FileStream _FileStream = File.Open(FilePath, FileMode.Open);
            if (_FileStream != null) {
                BinaryReader _BinaryReader = new BinaryReader(_FileStream);
                if (_BinaryReader != null) {
                    pHeader = new Header_t();
                    pHeader.Unknown01 = _BinaryReader.ReadInt32();
                    pHeader.NbrOfInst = _BinaryReader.ReadInt32();
                    // Bytes 8 through 67 are skipped and never parsed. Record a then starts at 68
                    // + 48 * a, so record 2 begins at byte 164.
                    _FileStream.Seek(68, SeekOrigin.Begin);
                    pInstList = new List<Inst_t>();
                    // The loop count comes from the header. A count of zero or a negative count
                    // leaves the list empty, and a count larger than the data causes ReadSingle or
                    // ReadInt32 to throw EndOfStreamException.
                    for (int a = 0; a < pHeader.NbrOfInst; a++) {
                        Inst_t _Inst_t = new Inst_t();
                        _Inst_t.PositionX = _BinaryReader.ReadSingle();
                        _Inst_t.PositionY = _BinaryReader.ReadSingle();
                        _Inst_t.PositionZ = _BinaryReader.ReadSingle();
                        _Inst_t.RotationX = _BinaryReader.ReadSingle();
                        _Inst_t.RotationY = _BinaryReader.ReadSingle();
                        _Inst_t.RotationZ = _BinaryReader.ReadSingle();
                        _Inst_t.RotationW = _BinaryReader.ReadSingle();
                        // This is the value that HashTableManager maps to a model name.
                        _Inst_t.ModelNameHash = _BinaryReader.ReadInt32();
                        _Inst_t.Unknown01 = _BinaryReader.ReadInt32();
                        _Inst_t.Unknown02 = _BinaryReader.ReadInt32();
                        _Inst_t.Unknown03 = _BinaryReader.ReadInt32();
                        _Inst_t.Unknown04 = _BinaryReader.ReadInt32();
                        pInstList.Add(_Inst_t);
                    }
                    // Closing the reader also closes the underlying FileStream.
                    _BinaryReader.Close();
                }
            }
        }

        public void SaveWpl() {
            // FileMode.Open opens the existing file without truncating it, so any bytes past the
            // last written record stay in the file.
            FileStream _FileStream = File.Open(pFilePath, FileMode.Open);
            if (_FileStream != null) {
                BinaryWriter _BinaryWriter = new BinaryWriter(_FileStream);
                if ( _BinaryWriter != null)	{
                    _FileStream.Seek(68, SeekOrigin.Begin);
                    // The write order must mirror the read order in the constructor exactly, or
                    // the records will be misread on the next load.
                    for (int a = 0; a < pInstList.Count; a++) {
                        _BinaryWriter.Write(pInstList[a].PositionX);
                        _BinaryWriter.Write(pInstList[a].PositionY);
                        _BinaryWriter.Write(pInstList[a].PositionZ);
                        _BinaryWriter.Write(pInstList[a].RotationX);
                        _BinaryWriter.Write(pInstList[a].RotationY);
                        _BinaryWriter.Write(pInstList[a].RotationZ);
                        _BinaryWriter.Write(pInstList[a].RotationW);
                        _BinaryWriter.Write(pInstList[a].ModelNameHash);
                        _BinaryWriter.Write(pInstList[a].Unknown01);
                        _BinaryWriter.Write(pInstList[a].Unknown02);
                        _BinaryWriter.Write(pInstList[a].Unknown03);
                        _BinaryWriter.Write(pInstList[a].Unknown04);
                    }
                    _BinaryWriter.Close();
                }
            }
        }

        /// <summary>
        /// Adds one row per instance. The first column is the model name, or "Unknown" when the
        /// hash is not in the table. Next come the seven floats in "N" format, which uses the
        /// current culture, so 1234.5 appears as "1,234.50" under en-US. The row ends with the four
        /// raw ints. The hash itself is not shown.
        /// </summary>
        public void PopulateListView(HashTableManager pHashTableManager, ListView pListView) {
            bool Unknown = false;
            for (int a = 0; a < pInstList.Count; a++) {
                ListViewItem _ListViewItem = pListView.Items.Add(pHashTableManager.GetNameFromHash(pInstList[a].ModelNameHash));
                _ListViewItem.SubItems.Add(String.Format("{0:N}", pInstList[a].PositionX));
                _ListViewItem.SubItems.Add(String.Format("{0:N}", pInstList[a].PositionY));
                _ListViewItem.SubItems.Add(String.Format("{0:N}", pInstList[a].PositionZ));
                _ListViewItem.SubItems.Add(String.Format("{0:N}", pInstList[a].RotationX));
                _ListViewItem.SubItems.Add(String.Format("{0:N}", pInstList[a].RotationY));
                _ListViewItem.SubItems.Add(String.Format("{0:N}", pInstList[a].RotationZ));
                _ListViewItem.SubItems.Add(String.Format("{0:N}", pInstList[a].RotationW));
                _ListViewItem.SubItems.Add(pInstList[a].Unknown01.ToString());
                _ListViewItem.SubItems.Add(pInstList[a].Unknown02.ToString());
                _ListViewItem.SubItems.Add(pInstList[a].Unknown03.ToString());
                _ListViewItem.SubItems.Add(pInstList[a].Unknown04.ToString());
                if (!Unknown && _ListViewItem.Text == "Unknown") {
                    Unknown = true;
                }
            }
        }
    }
}
