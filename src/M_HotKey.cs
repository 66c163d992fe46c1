/*
 * Serializable hot-key setting holding modifiers, a main key, a Tag that starts empty, and the
 * command it triggers.
 */
using System;
using System.ComponentModel;

using System.Windows.Forms;

namespace M_Model
{
    [Serializable]
    public class M_HotKey
    {
        [Description("辅助按键，多辅助键写法  Alt, Ctrl")]
        [Category("Skin")]
        public KeyModifiers KeyModifier { get; set; }

        public Keys RealKeyModifier { get; set; }

        [Category("Skin")]
        [Description("按键，必须填写按键，请勿添加修饰键，修饰键在辅助键 KeyModifier 属性那边设置")]
        public Keys Key { get; set; }

        public string Tag { get; set; }

        /// <summary>
        /// DefaultValue only informs designers and serializers; a new instance still holds the
        /// enum's zero value.
        /// </summary>
        [Description("按钮菜单应执行的命令枚举")]
        [Category("dorsania")]
        [DefaultValue(EnumCommand.None)]
        public EnumCommand Cmd { get; set; }

        public M_HotKey()
        {
            Tag = string.Empty;
        }
    }
}
