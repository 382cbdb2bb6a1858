using System;
using System.Windows;

namespace DataGridExportToExcelStylesColumns
{
	public partial class App : Application
	{
		[System.STAThreadAttribute()]
		#region MAIN LAUNCH
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		public static void Main()
		{
			App app = new App();
			app.InitializeComponent();
			app.Run();
		}
		#endregion // MAIN LAUNCH

		#region CODE QUALITY
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
		}
		#endregion //CODE QUALITY
	}
}
