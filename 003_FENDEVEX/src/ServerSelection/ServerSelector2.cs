/*
 * Picks one server from a list of addresses by running status checks through a ServerStatusChecker
 * and waiting for its events. TryGetServer resets a wait handle, starts a check round and blocks
 * until a checker event signals it. In sequential mode the first node found online is taken. In
 * parallel mode the choice is made once all nodes are checked, at random among the online ones.
 * PickPreferredServer chooses from the nodes' current state without starting checks, and
 * AutoCancleDisabled clears Disabled flags so those addresses can be chosen again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using FENDEVEX.Hosting;
using FENDEVEX.Main.ServiceImp;
using ML.Common;
using System.Net.Sockets;

namespace ServerSelection
{
    class ServerSelector2
    {
        /// <summary>
        /// 初始化时传入的地址列表
        /// </summary>
        private ServerStatusChecker _items;
        /// <summary>
        /// 最终选定的服务器地址
        /// </summary>
        private ServerNode _singleAvailableItem;
        /// <summary>
        /// 以下为并行查询控制代码
        /// </summary>
        private AutoResetEvent _wait = new AutoResetEvent(false);
        public ServerSelector2(System.Collections.Generic.IList<ServerAddressItem> allItems, bool parallel, int timeOut = 2000)
        {
            this._items = new ServerStatusChecker(allItems, parallel, timeOut);
            this._items.FirstAvailable += OnAnyCompleted;
            this._items.AllChecked += OnAllCompleted;
        }

        /// <summary>
        /// 当其中一个返回成功后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAnyCompleted(object sender, EventArgs e)
        {
            // This acts only in sequential mode. In parallel mode the first online node is
            // ignored, so the wait lasts until OnAllCompleted has seen every result.
            if (!this._items.IsNotifyAll())
            {
                this._singleAvailableItem = (ServerNode)sender;
                this._wait.Set();
            }
        }

        private void OnAllCompleted(object sender, EventArgs e)
        {
            if (StringLookup.StringLookup.fGgpcsd9dE(632))
            {
                if (this._items.IsNotifyAll())
                {
                    try
                    {
                        // GetAvailableServers returns a copy, so the pick is unaffected by
                        // completions still being added. Example: three online nodes give
                        // rnd.Next(0, 3) an index of 0, 1 or 2. With an empty list the previous
                        // selection is left unchanged.
                        var list = this._items.GetAvailableServers();
                        if (list.Count > 0)
                        {
                            Random rnd = new Random();
                            int i = rnd.Next(0, list.Count);
                            this._singleAvailableItem = list[i];
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine(StringLookup.StringLookup.pIrpivGBbY(64082) + ex.GetBaseException().Message);
                    }
                }
                // This signals in both modes. In sequential mode with an online node it is the
                // round's second Set after OnAnyCompleted, and TryGetServer's Reset clears it
                // before the next round.
                this._wait.Set();
                SelectionChanged?.Invoke(this, e);
            }
        }
        public event EventHandler SelectionChanged;

        /// <summary>
        /// 启动状态检测并等待结果，返回选中的可用服务器地址
        /// </summary>
        /// <returns></returns>
        public bool TryGetServer(out ServerAddressItem item)
        {

            item = null;
            // Reset comes before the checks start. A leftover signal from an earlier round then
            // cannot release WaitOne early, while a Set raised during NotifyItems itself is still
            // kept for the wait below.
            _wait.Reset();
            if (this._items.NotifyItems())
            {
                // There is no timeout, so the call blocks until a checker event signals _wait.
                _wait.WaitOne();
                if (this._singleAvailableItem == null)
                {
                    return false;
                }
                item = this._singleAvailableItem.GetAddressItem();
                return true;
            }
            else return false;
        }
        /// <summary>
        /// 重新选择
        /// </summary>
        public void RefreshPool()
        {
            // Starts a new round without waiting. The outcome arrives through the checker events
            // and SelectionChanged, and the return value of NotifyItems is ignored.
            this._items.NotifyItems();
        }
        /// <summary>
        /// 按组优先级从高到低，在组内随机挑选可用连接，速度优先级为 快＞一般＞慢
        /// 如果所有组都没有可用连接，则在优先级最高的组里随机挑一个
        /// </summary>
        /// <returns></returns>
        public ServerAddressItem PickPreferredServer()
        {
            // Nodes are grouped by their address group's Priority, highest first. Example: take
            // groups of priority 2 and 1, where priority 2 has no online enabled node and priority
            // 1 has one online node rated 慢. The loop skips priority 2 and returns that priority-1
            // node.
            var groups = this._items.GetAllItems().GroupBy(p => p.GetAddressItem().OwnGroup.Priority).Select(p => new { Priority = p.Key, VList = p.ToList() }).OrderByDescending(p => p.Priority).ToList();
            List<ServerNode> list;
            ServerNode item;
            foreach (var p in groups)
            {
                #region 同级别内再尝试按连接速度选
                list = p.VList.Where(u => !u.GetAddressItem().Disabled && u?.IsOnline() == true && u.GetSpeed() == EnumRspSpeedLevel.快).ToList();
                item = GetAvailableBySpeed(list);
                if (item != null)
                {
                    return item.GetAddressItem();
                }
                list = p.VList.Where(u => !u.GetAddressItem().Disabled && u?.IsOnline() == true && u.GetSpeed() == EnumRspSpeedLevel.一般).ToList();
                item = GetAvailableBySpeed(list);
                if (item != null)
                {
                    return item.GetAddressItem();
                }
                list = p.VList.Where(u => !u.GetAddressItem().Disabled && u?.IsOnline() == true && u.GetSpeed() == EnumRspSpeedLevel.慢).ToList();
                item = GetAvailableBySpeed(list);
                if (item != null)
                {
                    return item.GetAddressItem();
                }
                #endregion
            }
            // This is the fallback when no group has an online enabled node. It returns a random
            // node from the highest-priority group whatever its state, or null when there are no
            // nodes at all.
            return GetAvailableBySpeed(groups.Count > 0 ? groups[0].VList : null)?.GetAddressItem();
        }
        private ServerNode GetAvailableBySpeed(IList<ServerNode> list)
        {
            // Returns the node at a random index in [0, Count), or null for a null or empty list.
            if (list == null || list.Count == 0) return null;
            Random rnd = new Random();
            int i = rnd.Next(0, list.Count);
            return list[i];
        }
        /// <summary>
        /// 解除主机与备用机的禁用状态：用户有效时全部解除，否则解除禁用时间超过60秒的主机
        /// </summary>
        public void AutoCancleDisabled(bool userValid=false)
        {
            // Returns without changing any flag when StringLookup.StringLookup.fGgpcsd9dE(636) is
            // true.
            if (StringLookup.StringLookup.fGgpcsd9dE(636)) return;
            //获取主机地址列表
            if (userValid)
            {
                foreach (var p in this._items.GetAllItems())
                {
                    p.GetAddressItem().Disabled = false;
                }
                return;
            }
            else
            {
                foreach (var p in this._items.GetAllItems())
                {
                    if (p.GetAddressItem().Disabled)
                    {
                        // Because of Math.Abs, a LastDisabledTime more than 60 seconds in the
                        // future also qualifies. Example: a node disabled 65 seconds ago gives 65
                        // > 60 and is re-enabled, while one disabled 30 seconds ago stays
                        // disabled.
                        if (Math.Abs((DateTime.Now - p.GetAddressItem().LastDisabledTime).TotalSeconds) > 60)
                        {
                            p.GetAddressItem().Disabled = false;
                        }
                    }
                }
            }
        }
    }
}
