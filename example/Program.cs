/*
 * Builds a payment holding two goods and a hotkey, writes both with BinaryFormatter into one temp
 * file, reads them back in the same order and prints them, then deletes the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace M_Model.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // PayName comes from the first command-line argument when one is given, and PayType is
            // printed right after, so it reflects that name.
            var pay = new M_PayInfo { Money = 7.00m, PayName = args.Length > 0 ? args[0] : "综合收款码" };
            Console.WriteLine("{0}: {1}", pay.PayName, pay.PayType);

            var goods = new M_Goods("6901", "Tea", "3.50", 2, "M01", "Shop", "2026-12-13", "2026-12-13");
            var copy = goods.Copy();
            Console.WriteLine("copy: {0} x{1}", copy, copy.goodsCount);
            pay.goodsDetail = new List<M_Goods> { goods, copy };

            var hotKey = new M_HotKey
            {
                KeyModifier = (KeyModifiers)Enum.Parse(typeof(KeyModifiers), "Alt, Ctrl"),
                Key = Keys.F5
            };

            string file = Path.Combine(Path.GetTempPath(), "M_Model.Example.bin");
            var formatter = new BinaryFormatter();
            using (var stream = File.Create(file))
            {
                formatter.Serialize(stream, pay);
                formatter.Serialize(stream, hotKey);
            }
            using (var stream = File.OpenRead(file))
            {
                // Objects must be read back in the order they were written, payment first and then
                // hotkey; swapping the casts would throw InvalidCastException.
                var payBack = (M_PayInfo)formatter.Deserialize(stream);
                var hotKeyBack = (M_HotKey)formatter.Deserialize(stream);
                Console.WriteLine("loaded payment: {0} {1}, {2} goods", payBack.Money, payBack.PayType, payBack.goodsDetail.Count);
                Console.WriteLine("loaded hotkey: {0} + {1}", hotKeyBack.KeyModifier, hotKeyBack.Key);
            }
            File.Delete(file);
        }
    }
}
