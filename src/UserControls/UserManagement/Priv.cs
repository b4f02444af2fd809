/*
 * Holds one privilege record (name, description, numeric ID) for data binding. Only a name change
 * raises PropertyChanged, and the name setter throws ArgumentException for empty or
 * over-40-character input before storing it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;

namespace IxteVel.UserControls.UserManagement
{
    public class Priv : INotifyPropertyChanged
    {
        private string _privname;
        public string PrivName
        {
            get { return _privname; }
            set
            {
                // Null and empty both fail here, so a rejected value leaves the previous name
                // intact; a whitespace-only name still passes.
                if (string.IsNullOrEmpty(value)) throw new ArgumentException("权限名不能为空，请重新输入！");
                if (value.Length > 40) throw new ArgumentException("权限名称过长");
                _privname = value; NotifyPropertyChange("PrivName");
            }
        }

        private string _privDescription;
        public string PrivDescription
        {
            get { return _privDescription; }
            // No change notification is raised here or for PrivID, so bound views won't refresh on
            // these.
            set { _privDescription = value; }
        }

        private Int32 _privID;
        public Int32 PrivID
        {
            get { return _privID; }
            set { _privID = value; }
        }

        
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChange(String propertyName)
        {
            // Skips raising when no handler is subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
