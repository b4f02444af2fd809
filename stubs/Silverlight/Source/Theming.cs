// Stand-in for the Silverlight Toolkit's themes (System.Windows.Controls.Theming): a theme
// only changes how controls are drawn, so here it records the setting and nothing else.
using System;

namespace System.Windows.Controls.Theming
{
    public class Theme : ContentControl
    {
        private static readonly System.Collections.Generic.Dictionary<object, bool> applicationTheme =
            new System.Collections.Generic.Dictionary<object, bool>();

        public static void SetIsApplicationTheme(Application app, bool value)
        {
            if (app != null)
                applicationTheme[app] = value;
        }

        public static bool GetIsApplicationTheme(Application app)
        {
            bool v;
            return app != null && applicationTheme.TryGetValue(app, out v) && v;
        }
    }

    public class TwilightBlueTheme : Theme { }
}
