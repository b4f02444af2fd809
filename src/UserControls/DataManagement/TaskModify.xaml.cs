/*
 * Gathers the project, the task and the checked data categories into Parameters marked as a Sync
 * command. It encodes them and makes the browser follow a hidden link by running injected script.
 * OKButton_Click calls startFTP before setting DialogResult to true, which closes the window.
 * Cancel closes with false and sends nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using IxteVel.NHTaskOperationService;
using IxteVel.UserControls.DataManagement.unified;
using System.Windows.Browser;
using enum_DataType = IxteVel.UserControls.DataManagement.unified.enum_DataType;

namespace IxteVel.UserControls.DataManagement
{
    public partial class TaskModify : ChildWindow
    {
        public TaskModify()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The encoded string becomes the href of a hidden anchor with the fixed id myA. Any
        /// earlier anchor and script with the same ids are removed first, so the lookups below find
        /// only the new elements.
        /// </summary>
        private void startFTP(Parameters p)
        {
            var par = IxteVel.UserControls.DataManagement.unified.Parameters.encode(p);

            var a = HtmlPage.Document.GetElementById("myA");
            if (a != null)
                HtmlPage.Document.Body.RemoveChild(a);
            a = HtmlPage.Document.CreateElement("a");
            a.SetAttribute("style", "display:none");
            a.SetAttribute("href", par);
            a.SetAttribute("id", "myA");
            HtmlPage.Document.Body.AppendChild(a);

            var s = HtmlPage.Document.GetElementById("myScript");
            if (s != null)
                HtmlPage.Document.Body.RemoveChild(s);
            s = HtmlPage.Document.CreateElement("script");
            s.SetAttribute("type", "text/javascript");
            // Defines a global start function. Invoking it through the window object clicks the
            // anchor, which makes the browser navigate to the encoded parameters.
            s.SetProperty("text",
                "function start(){" +
                "lnk = document.getElementById(\"myA\"); " +
                "lnk.click();}");
            s.SetAttribute("id", "myScript");
            HtmlPage.Document.Body.AppendChild(s);
            
            var start = HtmlPage.Window.GetProperty("start") as ScriptObject;
            start.InvokeSelf();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            Parameters p = new Parameters();
            p.projectName = ProjectName.Text;
            p.taskName = TaskName.Text;
            p.cmdType = enum_CommandType.Sync;
            // Checkbox values are bool?, so only an explicit true adds a category. The order in
            // the array follows these lines, not the order in which the boxes were clicked.
            List<enum_DataType> t = new List<enum_DataType>();
            if (ckx_AeroPlan.IsChecked == true) t.Add(enum_DataType.AeroPlan);
            if (ckx_LogFiles.IsChecked == true) t.Add(enum_DataType.LogFiles);
            if (ckx_Pretreatment.IsChecked == true) t.Add(enum_DataType.Pretreatment);
            if (ckx_RawDATA.IsChecked == true) t.Add(enum_DataType.RawDATA);
            if (ckx_ReadMe.IsChecked == true) t.Add(enum_DataType.ReadMe);
            if (ckx_Results.IsChecked == true) t.Add(enum_DataType.Results);

            p.structure = t.ToArray();
            this.startFTP(p);
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
