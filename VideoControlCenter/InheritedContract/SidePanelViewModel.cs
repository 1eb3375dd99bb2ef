/*
 * Pairs a header text with a WPF UserControl to describe one side panel entry.
 */
using System.Windows.Controls;

namespace VideoControlCenter.InheritedContract
{
	public class SidePanelViewModel
	{
		public string Header { get; set; }
		public UserControl Control { get; set; }


		/// <summary>
		/// Stores both arguments exactly as given; null is accepted for either.
		/// </summary>
		public SidePanelViewModel(string header, UserControl userControl)
		{
			Header = header;
			Control = userControl;
		}
	}
}
