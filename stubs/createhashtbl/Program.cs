// Stand-in for resources/createhashtbl.exe, the outside tool that HashTableManager.CreateHashTable
// starts and that can't be had: a small replacement written from that caller.
// createhashtbl.exe <folder of model files> <hash table file>
// writes one line "hash name" for each distinct file name of the folder, without its extension.
using System;
using System.IO;
using System.Linq;

namespace createhashtbl
{
    static class Program
    {
        static void Main(string[] args)
        {
            string[] ModelNames = Directory.GetFiles(args[0]).Select(Path.GetFileNameWithoutExtension).Distinct().ToArray();
            File.WriteAllText(args[1], String.Join("\n", ModelNames.Select(ModelName => GetHash(ModelName) + " " + ModelName)));
        }

        // GTA IV model name hash: Jenkins one-at-a-time over the lower-cased name, as a signed 32-bit number
        static int GetHash(string ModelName)
        {
            uint Hash = 0;
            foreach (char c in ModelName.ToLowerInvariant())
            {
                Hash += c;
                Hash += Hash << 10;
                Hash ^= Hash >> 6;
            }
            Hash += Hash << 3;
            Hash ^= Hash >> 11;
            Hash += Hash << 15;
            return (int)Hash;
        }
    }
}
