/*
 * Builds the command list that the catalog is filled from. It creates one MainMenuCommand and then
 * one FuturesGridCommand, and each call returns a new list holding new instances.
 */
using System.Collections.Generic;
using UICommands;
using MainMenuCommands;
using FuturesCommands;
using FENDEVEX.Hosting;
using FENDEVEX.Lib;
using FENDEVEX.Lib.KPeriodCustom;
using FENDEVEX.Lib.KPeriodVolume;
using FENDEVEX.UI;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Lib.CustomPages;

namespace CommandCatalog
{
    internal class CommandFactory
    {
        /// <summary>
        /// 创建所有命令
        /// </summary>
        /// <returns></returns>
        public static List<CommandBase> CreateCommands()
        {
            var commands = new List<CommandBase>();

            commands.Add(new MainMenuCommand());
            commands.Add(new FuturesGridCommand());

            return commands;
        }
    }
}
