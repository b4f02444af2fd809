/*
 * Carries a result's id, file name and type name as a simple record. It declares PropertyChanged,
 * but its setters only assign the backing field and raise no event, so a bound view picks up
 * values only when the binding first reads them.
 */
using System.ComponentModel;

namespace IxteVel.UserControls.DataManagement.unified
{
    public class MetaData : INotifyPropertyChanged
    {
        private int _resultData_Id;

        public int ResultData_Id
        {
            get { return _resultData_Id; }
            set { _resultData_Id = value; }
        }

        private string _fileName;

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        private string _typeName;

        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
