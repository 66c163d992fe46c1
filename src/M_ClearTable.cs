/*
 * Holds one settings entry: an index, an interval, a Way code, a hot key, an optional screen
 * point, a step number and the EnableHuitian flag. The constructor sets the defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace M_Model
{
    public class M_ClearTable
    {
        /// <summary>
        /// 序号id
        /// </summary>
        public int Index { get; set; }
        //间隔时间
        public int TimeSpan { get; set; }
        //方式
        public int Way { get; set; }
        //热键
        public M_HotKey KeyGroup { get; set; }
        //坐标
        public Point? Location { get; set; }
        //步骤
        public int Step { get; set; }
        /// <summary>
        /// 明节
        /// </summary>
        public bool EnableHuitian { get; set; }

        public M_ClearTable()
        {
            Index = 1;
            TimeSpan = 100;
            EnableHuitian = true;
            // A hot key with no modifier and no key marks an unassigned key, so KeyGroup is never
            // null after construction, while Location starts as null for no point.
            KeyGroup = new M_HotKey() { KeyModifier = KeyModifiers.None, Key = Keys.None };
            Location = null;
        }
    }
}
