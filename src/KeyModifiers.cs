using System;

namespace M_Model
{
    /// <summary>
    /// 辅助按键，多辅助键写法  Alt, Ctrl
    /// </summary>
    [Flags]
    public enum KeyModifiers
    {
        None = 0,
        Alt = 1,
        Ctrl = 2
    }
}
