/*
 * Keeps the login state of one user session and a list of remembered logins, and raises its own
 * events from the protected Api_ methods. A subclass supplies Logout and RegisterHandler, and only
 * a subclass can set _filename. Login only stores the id, password and record flag. When the
 * user-info reply arrives, Api_OnRspUserInfo builds CurrentUser from it. If recording was asked
 * for, it also moves the login to the end of the history and saves the history as JSON.
 * SetServerConfigList can run before that reply, and its settings carry over into the new
 * CurrentUser.
 */
using Autofac;
using ML.Common;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace FENDEVEX.Biz.Services
{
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
        /// Saved logins, user to password, oldest first.
        /// </summary>
        public DicWithOrder<string, string> LoginHistory { get; private set; }

        /// <summary>
        /// Starts with an empty history. The file is read only when Clear calls Deserialize.
        /// </summary>
        public UserService()
        {
            LoginHistory = new DicWithOrder<string, string>();
        }

        public bool IsLogin { get; protected set; }

        public IInternationalFutureDataCache Cache { get; set; }

        public CurrentUser CurrentUser { get; private set; }

        /// <summary>
        /// 断线后是否自动重登
        /// </summary>
        public bool AutoReLogin { get; set; }

        /// <summary>
        /// 服务端会话是否已建立
        /// </summary>
        public bool Logged { get; set; }

        #region private

        /// <summary>
        /// Swaps in a fresh history and reloads it from _filename. In-memory edits not yet saved,
        /// such as those from RemoveLoginHistory or UpdatePwd, are dropped.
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

        /// <summary>
        /// The password comes from the last Login call, not from the reply. InsInfo is copied from
        /// the previous CurrentUser, so settings stored by SetServerConfigList survive. Always
        /// returns true.
        /// </summary>
        protected bool Api_OnRspUserInfo(RspUserInfo obj)
        {

            CurrentUser = new CurrentUser()
            {
                UserId = obj.UserID,
                UserName = obj.UserName,
                AccountID = obj.AccountID,
                Password = _pwd,
                Token = obj.Token,
                SecretKey = obj.SecretKey,
                RiskRatio = obj.RiskRatio,
                NeedModifyPwd = obj.NeedModifyPwd,
                InsInfo = CurrentUser?.InsInfo,
                RequestId = obj.RequestId,
                blsLast = obj.blsLast,
                ErrInfo = obj.ErrInfo
            };
            // An empty account id leaves AccountIds unchanged. Otherwise the account maps to the
            // reply's currency number, replacing any earlier entry.
            if (!string.IsNullOrEmpty(obj.AccountID))
                CurrentUser.AccountIds[obj.AccountID] = obj.CurrencyNo;
            // A remembered login moves to the end, so the last entry is the latest login.
            if (_isneedRecord && !string.IsNullOrEmpty(_uid))
            {
                LoginHistory.Remove(_uid);
                LoginHistory.Add(_uid, _pwd);
                // Saved immediately. With no _filename, Serialize does nothing.
                Serialize();
            }

            IsLogin = true;
            OnRspUserInfo?.Invoke(CurrentUser);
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
            // Any error reply counts as not logged in.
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
        /// Updates the stored password only if the current user is already in the history, then
        /// clears _pwd. The history file is not rewritten here.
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

        /// <summary>
        /// Writes the login history to _filename as JSON pairs, in order; nothing is written
        /// without a file name.
        /// </summary>
        public virtual void Serialize()
        {
            if (string.IsNullOrEmpty(_filename))
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_filename)));
            File.WriteAllText(_filename, JsonConvert.SerializeObject(LoginHistory.ToList()));
        }

        /// <summary>
        /// Merges into the current history, with file entries overwriting matching keys, and a JSON
        /// null file adds nothing. Clear swaps in an empty history first, so after Clear the
        /// history matches the file.
        /// </summary>
        public virtual void Deserialize()
        {
            if (string.IsNullOrEmpty(_filename) || !File.Exists(_filename))
                return;
            foreach (var item in JsonConvert.DeserializeObject<List<KeyValuePair<string, string>>>(File.ReadAllText(_filename)) ?? new List<KeyValuePair<string, string>>())
                LoginHistory[item.Key] = item.Value;
        }

        /// <summary>
        /// Changes only the in-memory history. Call Serialize to make the removal persist.
        /// </summary>
        public virtual void RemoveLoginHistory(string uid)
        {
            if (LoginHistory.ContainsKey(uid))
            {
                LoginHistory.Remove(uid);
            }
        }

        /// <summary>
        /// Only records the credentials. The record flag decides whether Api_OnRspUserInfo later
        /// adds them to the history.
        /// </summary>
        public virtual void Login(string id, string password, bool record = true)
        {
            _uid = id;
            _pwd = password;
            _isneedRecord = record;
        }

        /// <summary>
        /// Keeps the institution's settings from the auth-code reply with the user.
        /// </summary>
        protected void SetServerConfigList(RspAuthCodeInfo aci)
        {
            // Creates a user if none exists yet, so the settings are held until Api_OnRspUserInfo
            // copies InsInfo into the new user.
            if (CurrentUser == null)
                CurrentUser = new CurrentUser();
            CurrentUser.InsInfo = aci;
        }

        #endregion

    }
}
