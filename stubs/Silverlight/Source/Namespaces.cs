// Stand-in for the Silverlight/Toolkit namespaces the client imports but does not use:
// one small real type of each, so that every `using` of them resolves.
using System;

namespace System.Windows.Ink
{
    public sealed class StylusPoint
    {
        public StylusPoint(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
    }
}

namespace System.Windows.Media.Animation
{
    public enum FillBehavior { HoldEnd = 0, Stop = 1 }
}

namespace System.Windows.Automation
{
    public enum AutomationControlType { Button = 0, Text = 19 }
}

namespace System.Windows.Automation.Peers
{
    public enum AutomationEvents { ToolTipOpened = 0, ToolTipClosed = 1 }
}

namespace System.Windows.Automation.Provider
{
    public interface IInvokeProvider
    {
        void Invoke();
    }
}

namespace System.Windows.Printing
{
    public sealed class PrintDocument
    {
        public string DocumentName { get; set; }
    }
}

namespace System.Windows.Graphics
{
    public enum RenderMode { Unavailable = 0, Hardware = 1 }
}

namespace System.Windows.Interop
{
    /// <summary>The plug-in's drawing area; no layout here, so it has the size the host gives it.</summary>
    public sealed class Content
    {
        internal Content() { }
        public double ActualWidth { get; internal set; } = 1024;
        public double ActualHeight { get; internal set; } = 768;
        public bool IsFullScreen { get; set; }
        /// <summary>
        /// Neither event is ever raised here. Setting IsFullScreen only stores the value instead of
        /// switching the plug-in to full screen as Silverlight does.
        /// </summary>
        public event EventHandler Resized;
        public event EventHandler FullScreenChanged;
    }

    /// <summary>The plug-in an application runs in.</summary>
    public sealed class SilverlightHost
    {
        private readonly Content content = new Content();
        internal SilverlightHost() { }
        public Content Content { get { return content; } }
        /// <summary>
        /// Always returns the same fixed URI here, whatever the application was loaded from, and
        /// IsLoaded is always true.
        /// </summary>
        public Uri Source { get { return new Uri("http://127.0.0.1/ClientBin/IxteVel.xap"); } }
        public bool IsLoaded { get { return true; } }
    }
}

namespace System.Windows.Resources
{
    public sealed class StreamResourceInfo
    {
        public StreamResourceInfo(System.IO.Stream stream, string contentType) { Stream = stream; ContentType = contentType; }
        public System.IO.Stream Stream { get; private set; }
        public string ContentType { get; private set; }
    }
}

namespace System.Windows.Documents
{
    public abstract class TextElement : DependencyObject
    {
        public double FontSize { get; set; }
    }
}

namespace System.Windows.Shapes
{
    /// <summary>A shape: its fill is kept, nothing is drawn.</summary>
    public abstract class Shape : FrameworkElement
    {
        public System.Windows.Media.Brush Fill { get; set; }
        public System.Windows.Media.Brush Stroke { get; set; }
        public double StrokeThickness { get; set; } = 1;
    }

    public sealed class Rectangle : Shape
    {
        public double RadiusX { get; set; }
        public double RadiusY { get; set; }
    }
}

namespace System.Windows.Controls.DataVisualization.Charting
{
    public class Chart : System.Windows.Controls.Control
    {
        public object Title { get; set; }
    }
}
