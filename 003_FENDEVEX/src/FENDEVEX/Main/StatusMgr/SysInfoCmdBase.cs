/*
 * Defines the contract for text commands: a subclass supplies its name and its ExecuteCore, a
 * caller runs it through Execute with the argument text and an output callback, and the subclass
 * reports results through SetOutput, which forwards them to that callback together with the
 * command itself.
 */
using System;

namespace FENDEVEX.Main.StatusMgr
{
    /// <summary>
    /// 用于辅助控制信息的命令
    /// </summary>
    public abstract class SysInfoCmdBase
    {
        /// <summary>
        /// 命令名称
        /// </summary>
        public abstract string CmdName { get; }

        public CmdArgs CmdArgs { get; private set; }
        private Action<SysInfoCmdBase, string> OutputHandler { get; set; }

        public int Execute(CmdArgs args, Action<SysInfoCmdBase, string> setOutput)
        {
            // An override that rejects the arguments makes Execute return -3 without running
            // ExecuteCore; otherwise the return is 0.
            if (this.ExistInvalidArgs())
            {
                return -3;//Invalid args
            }
            // Arguments and callback are kept on the instance so ExecuteCore and SetOutput can
            // reach them; each later Execute replaces both.
            this.CmdArgs = args;
            this.OutputHandler = setOutput;
            this.ExecuteCore();
            return 0;//Succed run cmd
        }

        protected abstract void ExecuteCore();

        protected virtual bool ExistInvalidArgs()
        {
            return false;
        }

        /// <summary>
        /// Output is dropped when no callback was given.
        /// </summary>
        protected void SetOutput(string result)
        {
            if (this.OutputHandler != null)
                this.OutputHandler(this, result);
        }
    }

    /// <summary>
    /// 命令参数
    /// </summary>
    public class CmdArgs
    {
        /// <summary>
        /// 原始字符串参数
        /// </summary>
        public string OriginalArgs { get; }

        public CmdArgs(string args) => this.OriginalArgs = args;
    }
}
