/*
 * Holds one model name paired with its integer hash, both set once through the constructor.
 */
using System.Windows.Forms;

namespace WPL_Manager
{
    class HashTable_t
    {
        public string m_ModelName;
        public int m_ModelNameHash;

        public HashTable_t(string ModelName, int ModelNameHash)
        {
            m_ModelName = ModelName;
            m_ModelNameHash = ModelNameHash;
        }
    }
}
