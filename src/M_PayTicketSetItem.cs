/*
 * Serializable receipt option naming one payment-ticket item and whether it prints; new items
 * print by default with an empty name.
 */
using System;

namespace M_Model
{
    [Serializable]
    public class M_PayTicketSetItem
    {
        /// <summary>
        /// 支付类型项目名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 是否打印该项目
        /// </summary>
        public bool Checked { get; set; }

        public M_PayTicketSetItem()
        {
            Name = "";
            Checked = true;
        }
    }
}
