/*
 * Loads a text table of hash/name pairs when constructed and answers lookups in both directions by
 * linear search over that list. The table is read only in the constructor, so CreateHashTable
 * launches an external tool to regenerate the file and asks the user to restart so a new manager
 * reads the result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace WPL_Manager {
    /// <summary>
    /// One pair per table line, built only by ReadHashTable.
    /// </summary>
    class HashTable {
        public string   pModelName;
        public int      pModelNameHash;
    	public HashTable(string ModelName, int ModelNameHash) {
            pModelName      = ModelName;
            pModelNameHash  = ModelNameHash;
        }
    }

    public class HashTableManager {
        private List<HashTable> pHashTable;
        public HashTableManager() {
            pHashTable = new List<HashTable>();
            ReadHashTable("resources/hashtbl");
        }

        /// <summary>
        /// Returns the hash of the first entry whose name matches exactly, or 0 when no entry
        /// matches.
        /// </summary>
        public int GetHashFromName(string Name) {
            for (int a = 0; a < pHashTable.Count; a++)
            {
                if (pHashTable[a].pModelName == Name)  {
                    return pHashTable[a].pModelNameHash;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the first matching name, or the text "Unknown" when none matches.
        /// </summary>
        public string GetNameFromHash(int Hash) {
            for (int a = 0; a < pHashTable.Count; a++) {
                if (pHashTable[a].pModelNameHash == Hash) {
                    return pHashTable[a].pModelName;
                }
            }
            return "Unknown";
        }
                
    	void ReadHashTable(string FilePath) {
            FileStream _FileStream = File.Open(FilePath, FileMode.Open);
            if (_FileStream != null) {
                StreamReader _StreamReader = new StreamReader(_FileStream);
                if (_StreamReader != null) {
                    // Clears the list first so entries from an earlier read never mix with this
                    // file.
                    this.pHashTable.Clear();
                    while (!_StreamReader.EndOfStream){
                        string pString = _StreamReader.ReadLine();
                        string[] ListData;
                        // Each line is split on single spaces, with the number first and the name
                        // second, so "12345 box" yields name "box" and hash 12345. A line with
                        // fewer than two tokens throws IndexOutOfRangeException, and a non-decimal
                        // first token throws FormatException.
                        ListData = pString.Split(' ');
                        this.pHashTable.Add(new HashTable(ListData[1], Convert.ToInt32(ListData[0])));
                    }
                    _StreamReader.Close();
                }
            }
        }

        public void CreateHashTable(string Folder) {
            string AppPath = Application.StartupPath+"/resources/createhashtbl.exe";
            // Both paths are wrapped in quotes so folders containing spaces still reach the tool
            // as one argument each.
            string Arguments = "\""+Folder+"\" \""+Application.StartupPath+"/resources/hashtbl\"";
            // Process.Start does not wait for the tool, so the message appears while it may still
            // be running.
            Process.Start(AppPath, Arguments);
            MessageBox.Show("Restart the SoftWare Please");
        }
    }
}
