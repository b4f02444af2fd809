/*
 * Holds one survey task record as a bindable model, with each property wrapping a private field.
 * The date, name, district, input date, state and file-structure setters store the value and then
 * raise PropertyChanged through NotifyPropertyChange, while TaskID and ProjectID are stored
 * without any notification.
 */
using System;
using System.ComponentModel;

namespace IxteVel.UserControls.DataManagement.unified
{
    /// <summary>
    /// 调查任务基础信息表
    /// </summary>
    public class Task : INotifyPropertyChanged
    {
        private int _taskID;                //调查任务编码
        private int _projectID;             //所属调查项目编号
        private DateTime _taskDate;         //调查年份
        private string _taskName;           //调查任务名称
        private string _surveyDistrict;     //调查片区
        private DateTime _inputDate;        //操作日期
        private int _state;                 //调查任务状态
        private string _fileStructure;      //调查任务文件结构描述

        /// <summary>
        /// TaskID and ProjectID store the value without raising PropertyChanged, so a bound view
        /// sees a change to them only when it rereads the object.
        /// </summary>
        public int TaskID
        {
            get { return _taskID; }
            set { _taskID = value; }
        }
        public int ProjectID
        {
            get { return _projectID; }
            set { _projectID = value; }
        }
        public DateTime TaskDate
        {
            get { return _taskDate; }
            set
            {
                // The field is assigned before notifying, so a handler that reads TaskDate inside
                // the callback gets the new value; every notifying setter here keeps this order.
                _taskDate = value;
                NotifyPropertyChange("TaskDate");
            }
        }
        public string TaskName
        {
            get { return _taskName; }
            set
            {
                _taskName = value;
                NotifyPropertyChange("TaskName");
            }
        }
        public string SurveyDistrict
        {
            get { return _surveyDistrict; }
            set
            {
                _surveyDistrict = value;
                NotifyPropertyChange("SurveyDistrict");
            }
        }
        public DateTime InputDate
        {
            get { return _inputDate; }
            set
            {
                _inputDate = value;
                NotifyPropertyChange("InputDate");
            }
        }
        public int State
        {
            get { return _state; }
            set
            {
                _state = value;
                NotifyPropertyChange("State");
            }
        }
        public string FileStructure
        {
            get { return _fileStructure; }
            set
            {
                _fileStructure = value;
                NotifyPropertyChange("FileStructure");
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Callers pass the property name as a string literal, so renaming a property means
        /// updating its literal too, or listeners receive a name that matches no property.
        /// </summary>
        private void NotifyPropertyChange(string propertyName)
        {
            // With no subscribers the event is null and the raise is skipped, so setting a
            // property on an unbound object only stores the value.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
