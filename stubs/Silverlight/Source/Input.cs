// Stand-in for Silverlight's System.Windows.Input: mouse and key event arguments, Cursor.
using System;

namespace System.Windows.Input
{
    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);

    public delegate void MouseEventHandler(object sender, MouseEventArgs e);

    public delegate void KeyEventHandler(object sender, KeyEventArgs e);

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
        public int ClickCount { get { return 1; } }
    }

    public enum Key
    {
        None = 0, Back = 1, Tab = 2, Enter = 3, Shift = 4, Ctrl = 5, Alt = 6, Escape = 8, Space = 9,
        Delete = 19, Unknown = 255
    }

    [Flags]
    public enum ModifierKeys { None = 0, Alt = 1, Control = 2, Shift = 4, Windows = 8, Apple = 8 }

    public sealed class KeyEventArgs : RoutedEventArgs
    {
        internal KeyEventArgs(Key key) { Key = key; }
        public Key Key { get; private set; }
        public int PlatformKeyCode { get { return (int)Key; } }
        public bool Handled { get; set; }
    }

    public static class Keyboard
    {
        public static ModifierKeys Modifiers { get { return ModifierKeys.None; } }
    }

    public sealed class Cursor
    {
        private readonly string name;
        internal Cursor(string name) { this.name = name; }
        public override string ToString() { return name; }
    }

    public static class Cursors
    {
        public static Cursor Arrow { get { return new Cursor("Arrow"); } }
        public static Cursor Hand { get { return new Cursor("Hand"); } }
        public static Cursor Wait { get { return new Cursor("Wait"); } }
        public static Cursor IBeam { get { return new Cursor("IBeam"); } }
    }
}
