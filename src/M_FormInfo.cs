/*
 * Serializable record that pairs a window handle with an IndexZ number, which the constructor sets
 * to 1.
 */
using System;

namespace M_Model
{
    /// <summary>
    /// 辅助窗口信息
    /// </summary>
    [Serializable()]
    public class M_FormInfo
    {
        /// <summary>
        /// 窗口句柄
        /// </summary>
        public IntPtr FormHandle { get; set; }

        public int IndexZ { get; set; } 

        public M_FormInfo() {
           IndexZ = 1; 
        }
    }
}
