/*
 * Wraps an M_Goods together with the tick count taken when it was wrapped. clear returns true once
 * strictly more than the given number of milliseconds have passed since then.
 */
using System;

namespace M_Model
{
    /// <summary>
    /// 商品管理
    /// </summary>
    public class M_GoodManage
    {
        public int Tick { get; private set; }
        public M_Goods M_goods { get; private set; }
 
        public bool clear(int clearTick) 
        {
            return Environment.TickCount - Tick > clearTick;
        }
         /// <summary>
         /// 记录当前的时间
         /// </summary>
        public M_GoodManage(M_Goods _M_goods) 
        {
            M_goods = _M_goods;
            Tick = Environment.TickCount;
        }
    }
}
