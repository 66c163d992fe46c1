/*
 * Serializable payment record carrying the amount, code, template file, order details and discount
 * breakdown, with the pay channel derived from PayName rather than stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace M_Model
{
    [Serializable]
    public class M_PayInfo
    {
        /// <summary>
        /// 收款金额
        /// </summary>
        public decimal Money { get; set; }


        /// <summary>
        /// 支付码
        /// </summary>
        public string PayCode { get; set; }

        /// <summary>
        /// 支付名称，该值记录为 二维码的名称，如 综合收款码
        /// </summary>
        public string PayName { get; set; }

        /// <summary>
        /// 模板文件名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 订单号，自动赋值
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// 操作员名称，自动赋值
        /// </summary>
        public string OperatorName { get; set; }

        /// <summary>
        /// 回执编号，自动赋值
        /// </summary>
        public string ReturnNumber { get; set; }

        /// <summary>
        /// Derived on every read, not stored, so it follows PayName changes; PayName must be
        /// non-null or Contains throws.
        /// </summary>
        public PayType PayType
        {
            get
            {
                // Checks run in order, so a name holding more than one marker gets the first
                // match; the default PayName matches here and yields Zhifubao.
                if (this.PayName.Contains("收款码"))     //支付宝和以后领取的综合收款码都采用收款码标识
                    return PayType.Zhifubao;
                if (this.PayName.Contains("收钱码"))
                    return PayType.WeChat;
                if (this.PayName.Contains("云闪付"))
                    return PayType.Yunshanfu;

                // Names with no known marker also fall back to Zhifubao.
                return PayType.Zhifubao;
            }
        }

        public List<M_Goods> goodsDetail { get; set; }

        /// <summary>
        /// 优惠金额，该值表示用支付宝立减的钱数
        /// </summary>
        public string DiscountsAmount { get; set; }

        /// <summary>
        /// 商家实收，该值表示商家到手的钱数
        /// </summary>
        public string MerchantPaidIn { get; set; }

        /// <summary>
        /// 该值表示实际付款的金额
        /// </summary>
        public string PayAmount { get; set; }

        public M_PayInfo()
        {
            // OperatorName, ReturnNumber, goodsDetail and the three amount strings are left null
            // by the constructor.
            Money = 0.00m;
            PayCode = "";
            PayName = "综合收款码";
            FileName = "";
            OrderNumber = "";
        }
    }
}
