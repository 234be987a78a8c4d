/*
 * Two small command carriers: one pairs a command type with a command and builds a key from their
 * numeric values, and the other pairs a command with an optional argument.
 */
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
        /// Key of the command, unique per command type and command.
        /// </summary>
        public static string GetValue(EnumUICommandType cmdType, EnumUICommand cmd)
        {
            // Type 2 with command 15 gives "2.15"; the dot keeps the pairs 1,12 and 11,2 distinct.
            return (int)cmdType + "." + (int)cmd;
        }
    }
    public class UIShortCmdWrapper
    {
        public EnumUICommand Cmd { get; set; }

        public object CmdArg { get; set; }

        public static UIShortCmdWrapper CreateWrapper(EnumUICommand cmd, object cmdArg = null)
        {
            var result = new UIShortCmdWrapper();
            result.Cmd = cmd;
            result.CmdArg = cmdArg;
            return result;
        }
    }
}
