using Autofac;
using ML.Common;
using ML.Common.Service;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.ReqModel;
using System;
using System.Collections.Generic;

namespace FENDEVEX.Biz.Services
{
    /// <summary>
    /// Holds login state and saved logins, and forwards the connection callbacks of the trading API
    /// to its own events.
    /// </summary>
    public abstract class UserService : IUserService, IDataService
    {
        private string _uid;
        private string _pwd;
        private bool _isneedRecord;
        private bool _saveFlag;
        protected string _filename;

        public event Action<CurrentUser> OnRspUserInfo;
        public event Action<MyErrorEventArgs> OnOffline;
        public event Action<LinkQualityChangedEventArgs> OnLinkQualityChanged;
        public event Action OnFrontConnected;
        public event Action<int> OnFrontDisconnected;
        public event Action OnRspLogout;
        public event Action<RspErrBase> OnRspError;
        public event Action<RspErrBase> OnRspEditPwd;

        /// <summary>
        /// Stays null until Clear runs, so UpdatePwd and RemoveLoginHistory need Clear to have been
        /// called first.
        /// </summary>
        public DicWithOrder<string, string> LoginHistory { get; private set; }

        public UserService()
        {
        }

        public bool IsLogin { get; protected set; }

        public IInternationalFutureDataCache Cache { get; set; }

        public CurrentUser CurrentUser { get; private set; }

        #region private

        /// <summary>
        /// Resets the session and reloads saved logins through Deserialize. IsLogin is set to false
        /// only after that reload.
        /// </summary>
        public void Clear()
        {
            _pwd = "";
            _uid = "";

            CurrentUser = null;

            LoginHistory = new DicWithOrder<string, string>();
            Deserialize();
            IsLogin = false;
        }

        protected bool Api_OnRspUserInfo(RspUserInfo obj)
        {

            // The "*" value means every right or every console login. CanLogin is true only when
            // the value is 1.
            CurrentUser = new IXROREL.IFutureTrade.Models.CurrentUser()
            {
                UserID = obj.UidFuture,
                AllRight = obj.AllRight == "*",
                AllConsoleLogins = obj.AllConsoleLogins == "*",
                CanLogin = obj.CanLogin == 1,
                ConsoleLogins = obj.ConsoleLogins,
                UserName = obj.Name,
                Users = obj.UidFuture
            };

            // The event OnRspUserInfo is never raised here; derived classes have to raise it
            // themselves if they need to.
            IsLogin = true;
            return true;
        }

        protected void Api_OnOffline(MyErrorEventArgs e)
        {
            if (OnOffline != null)
            {
                OnOffline(e);
            }
        }

        protected void Api_OnLinkQualityChanged(LinkQualityChangedEventArgs e)
        {
            if (OnLinkQualityChanged != null)
            {
                OnLinkQualityChanged(e);
            }
        }

        protected void Api_OnFrontConnected()
        {
            if (OnFrontConnected != null)
            {
                OnFrontConnected();
            }
        }

        protected void Api_OnFrontDisconnected(int i)
        {
            if (OnFrontDisconnected != null)
            {
                OnFrontDisconnected(i);
            }
        }

        protected void Api_OnRspLogout(RspUserLogOut user)
        {
            IsLogin = false;
            if (OnRspLogout != null)
            {
                OnRspLogout();
            }
        }

        protected void Api_OnRspError(RspErrBase err)
        {
            // Any error response counts as a logout, even when it is not a login error.
            IsLogin = false; 
            if (OnRspError != null)
            {
                OnRspError(err);
            }
        }
        protected void Api_OnUpdatePwd(RspErrBase obj)
        {
            if (OnRspEditPwd != null)
            {
                OnRspEditPwd(obj);
            }
        }

        #endregion

        #region public 
        public void Execute()
        {

        }

        public void RegisterObserver(IDataSourceChangedObserver observer)
        {

        }

        public void UnRegisterObserver(IDataSourceChangedObserver observer)
        {

        }

        public abstract void Logout();

        /// <summary>
        /// Updates the saved entry only when the current uid is already in the history, and clears
        /// the kept password afterwards.
        /// </summary>
        public virtual void UpdatePwd(string pwd)
        {
            _pwd = pwd;
            if (LoginHistory.ContainsKey(_uid))
            {
                LoginHistory[_uid] = Convert.ToString(pwd);
            }
            _pwd = "";
        }

        public abstract void RegisterHandler();

        public virtual void Serialize()
        {
        }

        public virtual void Deserialize()
        {
        }

        public virtual void RemoveLoginHistory(string uid)
        {
            if (LoginHistory.ContainsKey(uid))
            {
                LoginHistory.Remove(uid);
            }
        }

        public virtual void Login(string id, string password, bool record = true)
        {
        }

        protected void SetServerConfigList(RspAuthCodeInfo aci)
        {
        }

        #endregion

    }
}
