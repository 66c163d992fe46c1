/*
 * Serializable product record with string fields for code, name, price, merchant and times, plus
 * an integer count. Copying copies these fields, and comparison uses only the code.
 */
using System;

namespace M_Model
{
    [Serializable]
    public partial class M_Goods
    {
        public string goodsCode { get; set; }
        public string goodsName { get; set; }
        public string goodsPrice { get; set; }
        public int goodsCount { get; set; }
        public string merNo { get; set; }
        public string merName { get; set; }
        public string createTime { get; set; }
        public string updateTime { get; set; }
        public M_Goods() 
        { 
        }
        /// <summary>
        /// This protected overload passes 1 as goodsCount, so derived types that give no count get
        /// a single item.
        /// </summary>
        protected M_Goods(string goodsCode, string goodsName, string goodsPrice, string merNo, string merName, string createTime, string updateTime)
            : this(goodsCode, goodsName, goodsPrice, 1, merNo, merName, createTime, updateTime)
        { 
        }
        public M_Goods(string goodsCode, string goodsName, string goodsPrice, int goodsCount, string merNo, string merName, string createTime, string updateTime)
        {
            this.goodsCode = goodsCode;
            this.goodsName = goodsName;
            this.goodsPrice = goodsPrice;
            this.goodsCount = goodsCount;
            this.merNo = merNo;
            this.merName = merName;
            this.createTime = createTime;
            this.updateTime = updateTime;
        }
        /// <summary>
        /// Builds a new instance from the same field values. The strings are shared between the two
        /// copies, which is harmless because strings are immutable.
        /// </summary>
        public M_Goods Copy() 
        {
            return new M_Goods(goodsCode, goodsName, goodsPrice, goodsCount, merNo, merName, createTime, updateTime);
        }
        /// <summary>
        /// Two goods match when their goodsCode values are equal, whatever their name, price or
        /// count differ. A null argument throws.
        /// </summary>
        public bool Equ(M_Goods goods) 
        {
            if (this.goodsCode == goods.goodsCode) 
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// For example, code "A1" and name "Pen" give "A1:Pen".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}:{1}", this.goodsCode, this.goodsName);
        }
    }
}
