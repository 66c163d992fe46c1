/*
 * Immutable pairing of a key byte with an M_HotKey. Both values are set once in the constructor
 * and are only read after that.
 */
namespace M_Model
{
    /// <summary>
    /// 系统HOTKEY热键对象
    /// </summary>
    public class M_HookHotKey
    {
        public byte KeyByte { get; private set; }

        public M_HotKey HotKey { get; private set; }
        public M_HookHotKey(byte keyByte, M_HotKey hotKey)
        { 
            this.KeyByte = keyByte;
            this.HotKey = hotKey; 
        }
    }
}
