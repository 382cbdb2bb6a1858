/*
 * Shows the cars from CarsBusinessLogic in xamDataGrid1 and, when the button is clicked, exports
 * that grid to an .xlsx file and opens it. The exporter's CellExporting event is wired to a
 * handler that builds a pink, bold FormatSettings and assigns it as the Excel label format of the
 * grid's FieldSettings each time a cell is exported.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using WelvaLix;
using System.Diagnostics;
using System.IO;
using Infragistics.Windows.DataPresenter.ExcelExporter;
using Infragistics.Documents.Excel;
using System.Windows.Media;

namespace DataGridExportToExcelStylesColumns
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
		#region CONSTRUCTOR

		public MainWindow()
		{
			this.InitializeComponent();
			this.xamDataGrid1.DataSource = new CarsBusinessLogic().GetCars();
		}

		#endregion // CONSTRUCTOR

		private void button1_Click(object sender, RoutedEventArgs e)
		{
			DataPresenterExcelExporter dataPresenterExcelExporter = new DataPresenterExcelExporter();
			dataPresenterExcelExporter.CellExporting += new EventHandler<CellExportingEventArgs>(exporter_CellExporting);


			string fileName = "xamDataGrid1.xlsx";
			// Removes any earlier export so the file is written fresh under the same name, which
			// is resolved against the current working directory.
			if (File.Exists(fileName))
			{
				File.Delete(fileName);
			}
			// call the Export method on the ExcelExporter passing your grid as
			// a parameter
			dataPresenterExcelExporter.Export(xamDataGrid1, fileName, WorkbookFormat.Excel2007);
            // Starting a document path opens it in whatever application the shell associates with
            // .xlsx files.
            Process.Start(fileName);
		}

		void exporter_CellExporting(object sender, CellExportingEventArgs e)
		{
			FormatSettings formatData = new FormatSettings();
			formatData.FontColor = Colors.Pink;
			formatData.FontWeight = FontWeights.Bold;

			DataPresenterExcelExporter.SetExcelLabelFormatSettings(this.xamDataGrid1.FieldSettings, formatData);	
		}
	}
}
