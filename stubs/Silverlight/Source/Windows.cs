// Stand-in for Silverlight's ChildWindow (SDK, System.Windows.Controls) and Popup
// (System.Windows.Controls.Primitives): Show/Close/DialogResult/Closed and IsOpen, kept in
// the host's list of open windows and popups. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Silverlight.Hosting;

namespace System.Windows.Controls
{
    public class ChildWindow : ContentControl
    {
        private bool? dialogResult;

        public object Title { get; set; }

        public event EventHandler Closed;

        public bool? DialogResult
        {
            get { return dialogResult; }
            set
            {
                dialogResult = value;
                Close();
            }
        }

        public void Show()
        {
            dialogResult = null;
            Plugin.OpenWindow(this);
            FrameworkElement.ScheduleLoaded(this);
        }

        /// <summary>
        /// Close raises only Closed here. Silverlight's ChildWindow first raises the cancelable
        /// Closing event, which this stub does not have.
        /// </summary>
        public void Close()
        {
            if (!Plugin.IsOpen(this))
                return;
            Plugin.CloseWindow(this);
            var h = Closed;
            if (h != null)
                h(this, EventArgs.Empty);
        }
    }
}

namespace System.Windows.Controls.Primitives
{
    public sealed class Popup : FrameworkElement
    {
        private UIElement child;
        private bool isOpen;

        public UIElement Child
        {
            get { return child; }
            set
            {
                DetachChild(child);
                child = value;
                AttachChild(value);
            }
        }

        public double HorizontalOffset { get; set; }
        public double VerticalOffset { get; set; }

        public bool IsOpen
        {
            get { return isOpen; }
            set
            {
                if (isOpen == value)
                    return;
                // Opening or closing raises no Opened or Closed event here, unlike Silverlight's
                // Popup.
                isOpen = value;
                if (value)
                {
                    Plugin.OpenPopup(this);
                    FrameworkElement.ScheduleLoaded(this);
                }
                else
                    Plugin.ClosePopup(this);
            }
        }

        internal override IEnumerable<UIElement> TreeChildren
        {
            get { return child == null ? Enumerable.Empty<UIElement>() : new[] { child }; }
        }

        internal override bool ShowsChild(UIElement c) { return isOpen; }
    }
}
