/*
 * Serializable receipt settings: the shop name printed on tickets, a custom footer and the list of
 * per-item print options.
 */
using System;
using System.Collections.Generic;

namespace M_Model
{
    [Serializable]
    public class M_TicketSet
    {
        /// <summary>
        /// 小票打印的商家名称
        /// </summary>
        public string PrinterShopName { get; set; }

        /// <summary>
        /// 底部自定义内容
        /// </summary>
        public string OverContent { get; set; }

        /// <summary>
        /// 支付小票设置列表项
        /// </summary>
        public List<M_PayTicketSetItem> PayTicketSetArray { get; set; }

        public M_TicketSet()
        {
            PrinterShopName = "";
            OverContent = "";
            // Starting with an empty list lets callers add items without a null check.
            this.PayTicketSetArray = new List<M_PayTicketSetItem>();
        }
    }
}
