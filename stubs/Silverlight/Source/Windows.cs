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
        public bool HasCloseButton { get; set; } = true;
        public Media.Brush OverlayBrush { get; set; }
        public double OverlayOpacity { get; set; }

        public event EventHandler Closed;
        public event EventHandler<CancelEventArgs> Closing;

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

        public void Close()
        {
            if (!Plugin.IsOpen(this))
                return;
            var closing = Closing;
            if (closing != null)
            {
                var e = new CancelEventArgs();
                closing(this, e);
                if (e.Cancel)
                    return;
            }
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

        public event EventHandler Opened;
        public event EventHandler Closed;

        public bool IsOpen
        {
            get { return isOpen; }
            set
            {
                if (isOpen == value)
                    return;
                isOpen = value;
                if (value)
                {
                    Plugin.OpenPopup(this);
                    FrameworkElement.ScheduleLoaded(this);
                    var h = Opened;
                    if (h != null)
                        h(this, EventArgs.Empty);
                }
                else
                {
                    Plugin.ClosePopup(this);
                    var h = Closed;
                    if (h != null)
                        h(this, EventArgs.Empty);
                }
            }
        }

        internal override IEnumerable<UIElement> TreeChildren
        {
            get { return child == null ? Enumerable.Empty<UIElement>() : new[] { child }; }
        }

        internal override bool ShowsChild(UIElement c) { return isOpen; }
    }
}
