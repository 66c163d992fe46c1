using System;

namespace M_Model
{
    /// <summary>
    /// 对新驱动支付之后进行识别返回
    /// </summary>
    [Serializable]
    public class M_OCRRecognize
    {
        /// <summary>
        ///  屏幕识别x坐标
        /// </summary>
        public int X { get; set; }

        /// <summary>
        /// 屏幕识别y坐标
        /// </summary>
        public int Y { get; set; }

        /// <summary>
        /// 屏幕识别宽度
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// Screen area height in pixels, read together with X, Y and Width.
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// 多长时间截图识别，单位为毫秒
        /// </summary>
        public int MillSecond { get; set; }

        public M_OCRRecognize()
        {
            // Defaults give a 119 by 71 pixel area whose top-left corner is at (24, 861), read
            // once every 1000 ms.
            X = 24;
            Y = 861;
            Width = 119;
            Height = 71;
            MillSecond = 1000;
        }
    }
}
