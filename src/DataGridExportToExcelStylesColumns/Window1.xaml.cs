using System.Windows;

namespace DataGridExportToExcelStylesColumns
{
	/// <summary>
	/// Interaction logic for Window1.xaml
	/// </summary>
	public partial class Window1 : Window
	{
		#region CONSTRUCTOR

		/// <summary>
		/// This window is not the startup window; App sets MainWindow.xaml as the start URI.
		/// </summary>
		public Window1()
		{
			this.InitializeComponent();
		}

		#endregion // CONSTRUCTOR
	}
}
