/*
 * Wraps each address in a ServerNode and runs connection checks on the nodes, reporting progress
 * through the ItemChanged, FirstAvailable and AllChecked events. The mode is fixed at
 * construction. In parallel mode NotifyItems clears the online list and starts every node at once;
 * each completion records online nodes and detects the first online node and the end of the round.
 * In sequential mode a shared enumerator starts one node at a time in list order, and each
 * completion either stops at an online node or starts the next one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using FENDEVEX.Hosting;

namespace ServerSelection
{
    class ServerStatusChecker
    {
        #region 属性

        /// <summary>
        /// Holds the online nodes of the current parallel round in completion order, and it is only
        /// read or written under a lock on itself.
        /// </summary>
        private System.Collections.Generic.List<ServerNode> _availableItems = new System.Collections.Generic.List<ServerNode>();

        /// <summary>
        /// 查询指定IP地址和端口时，使用的超时毫秒数
        /// </summary>
        private readonly int _timeout = 2000;
        /// <summary>
        /// 是否并行查询
        /// </summary>
        private readonly bool _parallel;
        private System.Collections.Generic.IList<ServerNode> _allItems;

        public int GetTimeout() { return this._timeout; }

        /// <summary>
        /// True means parallel mode: every node is checked at once and ServerSelector2 chooses only
        /// after AllChecked. False means nodes are tried one at a time.
        /// </summary>
        public bool IsNotifyAll() { return this._parallel; }
        #endregion

        #region 构造函数

        /// <param name="allItems"></param>
        /// <param name="thread">是否开启线程以并行方式进行状态检测；否则将以非并行的方式进行</param>
        /// <param name="timeOut">用于探测指定服务器IP地址和端口是否可以连接成功，允许使用的毫秒数</param>
        public ServerStatusChecker(System.Collections.Generic.IList<FENDEVEX.Hosting.ServerAddressItem> allItems, bool thread, int timeOut = 2000)
        {
            this._parallel = thread;
            this._timeout = timeOut;
            this.Init(allItems);
        }
        /// <summary>
        /// 返回初始化时传入的地址列表
        /// </summary>
        public System.Collections.Generic.IList<ServerNode> GetAllItems() { return this._allItems; }
        private void Init(System.Collections.Generic.IList<FENDEVEX.Hosting.ServerAddressItem> allItems)
        {
            if (StringLookup.StringLookup.fGgpcsd9dE(640))
            {
                // With a null list, or when StringLookup.StringLookup.fGgpcsd9dE(640) is false,
                // _allItems stays null and NotifyItems returns false.
                if (allItems == null) return;
                var list = new System.Collections.Generic.List<ServerNode>(allItems.Count);
                foreach (var p in allItems)
                {
                    var item = new ServerNode(p, GetTimeout());
                    // Each node is subscribed to exactly one completion handler, chosen by the
                    // mode.
                    if (this.IsNotifyAll())
                        item.CheckCompleted += this.OnParallelItemCompleted;
                    else
                        item.CheckCompleted += this.OnSequentialItemCompleted;
                    list.Add(item);
                }
                // The read-only wrapper lets GetAllItems hand out the node list, while any attempt
                // to add or remove nodes through it throws NotSupportedException.
                this._allItems = new System.Collections.ObjectModel.ReadOnlyCollection<ServerNode>(list);
            }
        }
        /// <summary>
        /// 返回可用（OnLine为True）的列表
        /// </summary>
        public System.Collections.Generic.IList<ServerNode> GetAvailableServers()
        {
            // Returns a copy taken under the lock, so callers can enumerate it while other
            // completions keep adding nodes.
            lock (_availableItems) { return _availableItems.ToList(); }
        }
        private void OnParallelItemCompleted(object s, EventArgs e)
        {
            if (StringLookup.StringLookup.fGgpcsd9dE(644))
            {
                var item = (ServerNode)s;
                this.ItemChanged?.Invoke(s, e);
                int count;
                lock (_availableItems)
                {
                    // Count is read and the node is added inside the same lock, so only the
                    // completion that takes the list from 0 to 1 entry raises FirstAvailable. That
                    // handler runs while the lock is held.
                    count = _availableItems.Count;
                    if (item.IsOnline() == true) _availableItems.Add(item);
                    if (count == 0 && _availableItems.Count == 1) this.FirstAvailable?.Invoke(s, e);
                }
                // AllChecked is raised by a completion that finds no node still reporting
                // IsOnline() == null. Any node without a result yet ends the handler early.
                foreach (var p in this._allItems)
                {
                    if (p.IsOnline() == null)
                        return;
                }
                this.AllChecked?.Invoke(this, e);
            }
        }

        private void OnSequentialItemCompleted(object s, EventArgs e)
        {
            if (StringLookup.StringLookup.fGgpcsd9dE(648))
            {
                var item = (ServerNode)s;
                this.ItemChanged?.Invoke(s, e);
                // An online node ends the round with FirstAvailable and then AllChecked, and the
                // remaining nodes are not started. Example: with nodes A, B and C, where A is
                // offline and B online, A's completion starts B, and B's completion raises both
                // events, so C is not checked in that round.
                if (item.IsOnline() == true)
                {
                    this.FirstAvailable?.Invoke(s, e);
                    this.AllChecked?.Invoke(this, e);
                }
                else
                {
                    if (this._enumerator.MoveNext())
                    {
                        this._enumerator.Current.StartCheck();
                    }
                    else
                    {
                        // Reached after the last node reports offline, so AllChecked fires with no
                        // FirstAvailable.
                        this.AllChecked?.Invoke(this, e);
                    }
                }
            }
        }
        #endregion

        #region 事件

        /// <summary>
        /// 当找到第一个满足条件的连接时，执行的事件（可用ServerAddressItem的OnLine属性判定）
        /// </summary>
        public event EventHandler FirstAvailable;

        public event EventHandler ItemChanged;

        /// <summary>
        /// 当全部状态都检查完毕时，所执行的事件
        /// </summary>
        public event EventHandler AllChecked;
        #endregion


        #region 方法
        /// <summary>
        /// 按创建时的顺序依次执行，
        /// </summary>
        /// <returns>是否至少启动了一项</returns>
        public bool NotifyItems()
        {
            // Returns false when the list was never built or is empty, so no node is started.
            if (this._allItems == null) return false;
            if (this.IsNotifyAll())
            {
                // The online list is cleared before any check starts, so results from the previous
                // round are not counted.
                lock (_availableItems) { _availableItems.Clear(); }
                bool hasItem = false;//本方法是否至少启动了一项检测服务器状态的请求
                foreach (var item in this._allItems)
                {
                    item.StartCheck();
                    hasItem = true;
                }
                return hasItem;
            }
            else
            {
                return this.StartSequential();
            }
        }
        /// <summary>
        /// Cursor of the sequential round. StartSequential replaces it with a fresh enumerator, and
        /// OnSequentialItemCompleted advances it.
        /// </summary>
        System.Collections.Generic.IEnumerator<ServerNode> _enumerator;
        private bool StartSequential()
        {
            this._enumerator = this._allItems.GetEnumerator();
            if (this._enumerator.MoveNext())
            {
                this._enumerator.Current.StartCheck();
                return true;
            }
            return false;
        }
        #endregion
    }
}
