/*
 * Plain data holder for two integer header fields, without behavior.
 */
namespace WPL_Manager
{
    public class Header_t
    {
        public int m_Unknown01;
        public int m_NbrOfInst;
    }
}
