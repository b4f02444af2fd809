// Stand-in for Silverlight's System.Windows.Input: mouse event arguments.
using System;

namespace System.Windows.Input
{
    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);

    public delegate void MouseEventHandler(object sender, MouseEventArgs e);

    public class MouseEventArgs : RoutedEventArgs
    {
        /// <summary>Where the pointer is, in the coordinates of the element it hit (stand-in: the host gives it).</summary>
        internal Point Position;

        public MouseEventArgs() { }

        internal MouseEventArgs(Point position) { Position = position; }

        /// <summary>The position relative to an element; no layout here, so every element shares the host's coordinates.</summary>
        public Point GetPosition(UIElement relativeTo) { return Position; }
    }

    public sealed class MouseButtonEventArgs : MouseEventArgs
    {
        public MouseButtonEventArgs() { }
        internal MouseButtonEventArgs(Point position) : base(position) { }
        public bool Handled { get; set; }
    }
}
