/*
 * Holds one project's fields for data binding, and each setter except ProjectID stores its value
 * and then raises PropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;

namespace IxteVel.UserControls.DataManagement.unified
{
    public class Project:INotifyPropertyChanged
    {
        private int _projectID;
        private string _projectName;
        private Nullable<DateTime> _startDate;
        private Nullable<DateTime> _endDate;
        private string _describe;
        private string _inCharge;

        public int ProjectID
        {
            get {return _projectID;}
            // Unlike the other setters, this one raises no PropertyChanged, so bound listeners are
            // not told when the ID changes.
            set { _projectID= value;}
        }

        public string ProjectName
        {
            get { return _projectName; }
            set {
                // Both checks run before the field is assigned, so a rejected name leaves the old
                // value in place and raises no notification.
                if (String.IsNullOrEmpty(value)) throw new ArgumentException("项目名不能为空，请重新输入！");
                // The limit counts UTF-16 chars: 40 is accepted, 41 throws.
                if (value.Length > 40) throw new ArgumentException("项目名称过长");
                _projectName = value;
                NotifyPropertyChange("ProjectName");
            }
        }


        public Nullable<DateTime> StartDate
        {
            get { return _startDate; }
            set {_startDate = value;
            NotifyPropertyChange("StartDate");
            }
        }

        public Nullable<DateTime> EndDate
        {
            get { return _endDate; }
            set { _endDate = value;
            NotifyPropertyChange("EndDate");
            }
        }

        public string Describe
        {
            get { return _describe; }
            set { _describe = value;
            NotifyPropertyChange("Describe");
            }
        }


        public string InCharge
        {
            get { return _inCharge; }
            set { _inCharge = value;
            NotifyPropertyChange("InCharge");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChange(string propertyName)
        {

            // The event is null when nothing has subscribed, and invoking it then would throw
            // NullReferenceException.
            if (PropertyChanged != null)  
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
