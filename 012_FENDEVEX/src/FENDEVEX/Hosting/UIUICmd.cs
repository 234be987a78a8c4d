using System;

namespace FENDEVEX.Hosting
{
    public class UICmdWrapper
    {
        public EnumUICommandType CmdType { get; set; }

        public EnumUICommand Cmd { get; set; }

        public bool CanNavigate { get; set; } = true;

        public string GetValue()
        {
            return GetValue(CmdType, Cmd);
        }

        /// <summary>
        /// Maps the command to its stored text by looking up the command's enum member name in the
        /// enum for its category.
        /// </summary>
        public static string GetValue(EnumUICommandType cmdType, EnumUICommand cmd)
        {
            switch (cmdType)
            {
                case EnumUICommandType.UIView:
                    UIViewCmd rviewCmd;
                    // TryParse matches by member name, not by number. If UIViewCmd has no member
                    // of that name, the default UIViewCmd value is converted instead.
                    Enum.TryParse(cmd.ToString(), out rviewCmd);
                    return rviewCmd.ToXmlValue();
                case EnumUICommandType.UIMenu:
                    UIMenuCmd rmenuCmd;
                    Enum.TryParse(cmd.ToString(), out rmenuCmd);
                    return rmenuCmd.ToXmlValue();
                case EnumUICommandType.UIData:
                    UIDataCmd rdataCmd;
                    Enum.TryParse(cmd.ToString(), out rdataCmd);
                    return rdataCmd.ToXmlValue();
                case EnumUICommandType.UIAction:
                    UIActionCmd raCmd;
                    Enum.TryParse(cmd.ToString(), out raCmd);
                    return raCmd.ToXmlValue();
            }
            // Any category not handled above yields null.
            return null;
        }
    }
    public class UIShortCmdWrapper
    {
        public EnumUICommand Cmd { get; set; }

        public object CmdArg { get; set; }

        /// <summary>
        /// cmdArg is optional and stays null when omitted.
        /// </summary>
        public static UIShortCmdWrapper CreateWrapper(EnumUICommand cmd, object cmdArg = null)
        {
            var result = new UIShortCmdWrapper();
            result.Cmd = cmd;
            result.CmdArg = cmdArg;
            return result;
        }
    }
}
