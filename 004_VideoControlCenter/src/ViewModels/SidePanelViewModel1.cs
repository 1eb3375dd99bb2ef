using System.Windows.Controls;

namespace VideoControlCenter.ViewModels
{
	/// <summary>
	/// Pairs a panel header with its content; the constructor stores both as given.
	/// </summary>
	class SidePanelViewModel1
	{
		public string Header { get; set; }
		public UserControl Control { get; set; }


		public SidePanelViewModel1(string header, UserControl userControl)
		{
			Header = header;
			Control = userControl;
		}
	}
}
