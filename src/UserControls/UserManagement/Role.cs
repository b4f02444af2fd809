/*
 * Represents a user-management role with a name, description and numeric id, where only the name
 * is validated and announced to bindings.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace IxteVel.UserControls.UserManagement
{
    public class Role : INotifyPropertyChanged
    {
        #region field
        private String _rolename;
        private String _roleDescription;
        private int _roleID;
        #endregion
        
        public String RoleName
        {
            get
            {
                return _rolename;
            }
            set
            {
                // Null or empty is rejected, but a whitespace-only name passes this check; the
                // throw happens before assignment, so a failed set keeps the previous name.
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentException("角色名不能为空，请重新输入！");
                // The limit is inclusive: a 40-character name is stored, while a 41-character one
                // throws ArgumentException.
                if(value.Length > 40)
                    throw new ArgumentException("角色名称过长");
                _rolename = value;
                NotifyPropertyChange("RoleName");
            }
        }

        public String RoleDescription
        {
            get
            {
                return _roleDescription;
            }
            // The description and id setters assign without validation or change notification.
            set
            {
                _roleDescription = value;
            }
        }

        public int RoleID
        {
            get
            {
                return _roleID;
            }
            set
            {
                _roleID = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        private void NotifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
