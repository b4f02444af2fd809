/*
 * Holds one user account record for binding, with each property wrapping a private field. UserName
 * and Password validate their input and raise PropertyChanged through NotifyPropertyChange, and
 * the remaining properties store values with no checks or notification.
 */
using System;
using System.ComponentModel;

namespace IxteVel.UserControls.UserManagement
{
    /// <summary>
    /// 用户表
    /// </summary>
    public class User : INotifyPropertyChanged
    {
        private int _userId;                        //自动编号
        private string _userName;                   //用户名称
        private string _password;                   //密码
        private string _status;                     //状态
        private string _roleID;                     //用户角色
        private string _userDescription;            //描述信息
        private string _realName;                   //证件名称
        private string _postion;                    //职位
        private string _male;                       //性别
        private string _tel;                        //联系电话

        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        public string UserName
        {
            get { return _userName; }
            set 
            {
                // Null or empty input is rejected before the length check, so Length is never read
                // on null; on any throw the field keeps its previous value and no event fires.
                if (String.IsNullOrEmpty(value))
                {
                    throw new ArgumentException("用户名不能为空，请重新输入！");
                }
                // Length counts UTF-16 characters: a 20-character name is stored, while a
                // 21-character one throws and leaves _userName unchanged.
                if (value.Length > 20)
                {
                    throw new ArgumentException("用户名过长");
                }
                _userName = value;
                NotifyPropertyChange("UserName");
            }
        }
        public string Password
        {
            get { return _password; }
            set 
            {
                if (String.IsNullOrEmpty(value))
                {
                    throw new ArgumentException("密码不能为空，请重新输入！");
                }
                // The limit here is 30: a 30-character password is stored, while 31 characters
                // throw before the field is touched.
                if (value.Length > 30)
                {
                    throw new ArgumentException("密码过长");
                }
                _password = value;
                NotifyPropertyChange("Password");
            }
        }
        /// <summary>
        /// Status through Tel accept any value, including null or empty, and raise no
        /// PropertyChanged, so bound views are not told of their changes.
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public string RoleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }
        public string UserDescription
        {
            get { return _userDescription; }
            set { _userDescription = value; }
        }
        public string RealName
        {
            get { return _realName; }
            set { _realName = value; }
        }
        public string Postion
        {
            get { return _postion; }
            set { _postion = value; }
        }
        public string Male
        {
            get { return _male; }
            set { _male = value; }
        }
        public string Tel
        {
            get { return _tel; }
            set { _tel = value; }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChange(string propertyName)
        {
            // Handlers run synchronously inside the setter after the field is assigned, so an
            // exception from a handler escapes the UserName or Password assignment even though the
            // value is already stored.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
