/*
 * Holds one map result's descriptive fields as a bindable object: serial number, result id, map
 * name, type name, distributing department name and scale. Each setter stores the new value first
 * and then raises PropertyChanged with the property's own name, so a binding that re-reads on the
 * event sees the new value. No setter compares the old and new values, so assigning an unchanged
 * value still raises the event.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Graphics;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using System.Windows.Browser;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ComponentModel;

namespace IxteVel
{
    public class MetaDataBaseInfo:INotifyPropertyChanged
    {
        private int _serial;
        public int Serial
        {
            get { return _serial; }
            // The event is raised even when the value is unchanged; for example, setting Serial to
            // 3 twice notifies twice.
            set { _serial = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Serial"));
            }
        }

        private int _resultData_Id;
        public int ResultData_Id
        {
            get { return _resultData_Id; }
            set { _resultData_Id = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("ResultData_Id"));
            }
        }

        private string _map_Name;
        public string Map_Name
        {
            get { return _map_Name; }
            set { _map_Name = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Map_Name"));
            }
        }

        private string _type_Name;
        public string Type_Name
        {
            get { return _type_Name; }
            set { _type_Name = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Type_Name"));
            }
        }

        private string _distribute_DeptName;
        public string Distribute_DeptName
        {
            get { return _distribute_DeptName; }
            set { _distribute_DeptName = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Distribute_DeptName"));
            }
        }

        /// <summary>
        /// Scale is kept as text, so no parsing or range check happens here, and whatever string is
        /// assigned is shown as given.
        /// </summary>
        private string _scale;
        public string Scale
        {
            get { return _scale; }
            set { _scale = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Scale"));
            }
        }

        /// <summary>
        /// This stays null until a handler subscribes, and every setter tests for null before
        /// invoking it, so an unbound instance can be filled without error.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
