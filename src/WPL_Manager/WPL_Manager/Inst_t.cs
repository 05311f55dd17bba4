/*
 * Plain data holder for one entry: three position floats, four rotation floats and five integer
 * fields, with no behavior.
 */
namespace WPL_Manager
{
    public class Inst_t
    {
        public float m_PositionX;
        public float m_PositionY;
        public float m_PositionZ;
        public float m_RotationX;
        public float m_RotationY;
        public float m_RotationZ;
        public float m_RotationW;
        public int m_ModelNameHash;
        public int m_Unknown01;
        public int m_AttachedLOD;
        public int m_Unknown03;
        public int m_Unknown04;
    }
}
