/*
 * Checks M_Model types with xUnit: goods equality, text form and copying, the time-based clear of
 * M_GoodManage, the mapping from payment name to channel, and that settings objects keep their
 * values through a BinaryFormatter round trip done in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace M_Model.Tests
{
    public class M_ModelTests
    {
        /// <summary>
        /// Serializes into a MemoryStream, rewinds to position 0 and returns the loaded result as a
        /// new object; without the rewind, Deserialize would start reading at the end of the
        /// stream.
        /// </summary>
        private static T StoreAndLoad<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void Goods_EquToStringAndCopy()
        {
            var goods = new M_Goods("6901", "Tea", "3.50", 3, "M01", "Shop", "2026-01-01", "2026-01-02");

            // Equ matches on goodsCode alone: the same code with a different name still counts as
            // equal, but a different code does not.
            Assert.True(goods.Equ(new M_Goods { goodsCode = "6901", goodsName = "Other" }));
            Assert.False(goods.Equ(new M_Goods { goodsCode = "6902", goodsName = "Tea" }));
            Assert.Equal("6901:Tea", goods.ToString());

            // Copy must yield a distinct object that carries every string field and the count.
            var copy = goods.Copy();
            Assert.NotSame(goods, copy);
            Assert.Equal(new[] { "6901", "Tea", "3.50", "M01", "Shop", "2026-01-01", "2026-01-02" },
                new[] { copy.goodsCode, copy.goodsName, copy.goodsPrice, copy.merNo, copy.merName, copy.createTime, copy.updateTime });
            Assert.Equal(3, copy.goodsCount);
        }

        [Fact]
        public void GoodManage_ClearOnlyAfterTheIntervalHasPassed()
        {
            var manage = new M_GoodManage(new M_Goods());

            // Right after construction, the 60-second interval has not passed, so clear returns
            // false; after a 100 ms sleep, a 20 ms interval has passed, so it returns true.
            Assert.False(manage.clear(60000));
            Thread.Sleep(100);
            Assert.True(manage.clear(20));
        }

        [Fact]
        public void PayInfo_PayTypeFollowsPayName()
        {
            // A new payment defaults to Zhifubao, and a name that matches no channel falls back to
            // Zhifubao as well.
            var pay = new M_PayInfo();
            Assert.Equal(PayType.Zhifubao, pay.PayType);

            pay.PayName = "个人收钱码";
            Assert.Equal(PayType.WeChat, pay.PayType);

            pay.PayName = "云闪付二维码";
            Assert.Equal(PayType.Yunshanfu, pay.PayType);

            pay.PayName = "现金";
            Assert.Equal(PayType.Zhifubao, pay.PayType);
        }

        [Fact]
        public void Settings_StoredAndLoadedWithBinaryFormatter()
        {
            var map = new M_HotKey_Map
            {
                yuan = new M_HotKey
                {
                    KeyModifier = (KeyModifiers)Enum.Parse(typeof(KeyModifiers), "Alt, Ctrl"),
                    Key = Keys.F5,
                    Tag = "pay"
                }
            };
            var ticket = new M_TicketSet { PrinterShopName = "Shop", OverContent = "Thanks" };
            ticket.PayTicketSetArray.Add(new M_PayTicketSetItem { Name = "收款码", Checked = false });
            var ocr = new M_OCRRecognize { X = 5, Height = 20 };
            var form = new M_FormInfo { FormHandle = new IntPtr(1234), IndexZ = 3 };
            var pay = new M_PayInfo
            {
                Money = 12.50m,
                PayName = "个人收钱码",
                goodsDetail = new List<M_Goods>
                {
                    new M_Goods("6901", "Tea", "3.50", 3, "M01", "Shop", "", ""),
                    new M_Goods("6902", "Cake", "1.50", 1, "M01", "Shop", "", "")
                }
            };

            var mapBack = StoreAndLoad(map);
            Assert.Equal(KeyModifiers.Alt | KeyModifiers.Ctrl, mapBack.yuan.KeyModifier);
            Assert.Equal(Keys.F5, mapBack.yuan.Key);
            Assert.Equal("pay", mapBack.yuan.Tag);
            // to1 was never set, so it comes back null.
            Assert.Null(mapBack.to1);

            var ticketBack = StoreAndLoad(ticket);
            Assert.Equal("Shop", ticketBack.PrinterShopName);
            Assert.Equal("Thanks", ticketBack.OverContent);
            Assert.Equal("收款码", Assert.Single(ticketBack.PayTicketSetArray).Name);
            Assert.False(ticketBack.PayTicketSetArray[0].Checked);

            // Only X and Height were set, so Y, Width and MillSecond come back with the values the
            // object starts with, showing that those initial values survive the round trip.
            var ocrBack = StoreAndLoad(ocr);
            Assert.Equal(new[] { 5, 861, 119, 20, 1000 },
                new[] { ocrBack.X, ocrBack.Y, ocrBack.Width, ocrBack.Height, ocrBack.MillSecond });

            var formBack = StoreAndLoad(form);
            Assert.Equal(new IntPtr(1234), formBack.FormHandle);
            Assert.Equal(3, formBack.IndexZ);

            // PayType still reads WeChat after loading, matching the stored PayName, and the goods
            // keep their order and counts.
            var payBack = StoreAndLoad(pay);
            Assert.Equal(12.50m, payBack.Money);
            Assert.Equal(PayType.WeChat, payBack.PayType);
            Assert.Equal(new[] { "6901:Tea", "6902:Cake" }, payBack.goodsDetail.ConvertAll(g => g.ToString()));
            Assert.Equal(3, payBack.goodsDetail[0].goodsCount);
        }
    }
}
