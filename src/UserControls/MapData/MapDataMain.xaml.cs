/*
 * WPF user control code-behind whose only logic loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace IxteVel.UserControls.MapData
{
	public partial class MapDataMain : UserControl
    {
		/// <summary>
		/// Skipping InitializeComponent leaves the control's XAML elements uncreated.
		/// </summary>
		public MapDataMain()
		{
			// Required to initialize variables
			InitializeComponent();
		}
	}
}
