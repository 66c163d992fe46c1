/*
 * Serializable record linking one source hot key to two target hot keys, all null until assigned.
 */
using System;

namespace M_Model
{
    [Serializable]
    public class M_HotKey_Map
    {
        public M_HotKey yuan { get; set; }

        public M_HotKey to1 { get; set; }

        public M_HotKey to2 { get; set; }

        public M_HotKey_Map()
        {
        }
    }
}
