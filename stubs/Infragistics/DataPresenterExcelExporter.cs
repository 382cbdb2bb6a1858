// Stand-in for the third-party Excel exporter, which no registry serves: Export writes a real
// .xlsx through ClosedXML, a label row of field names, then a row per record of the grid.
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using ClosedXML.Excel;
using Infragistics.Documents.Excel;

namespace Infragistics.Documents.Excel
{
	public enum WorkbookFormat
	{
		Excel2007
	}
}

namespace Infragistics.Windows.DataPresenter.ExcelExporter
{
	public class CellExportingEventArgs : EventArgs
	{
	}

	public class FormatSettings
	{
		public Color? FontColor { get; set; }
		public FontWeight? FontWeight { get; set; }
	}

	public class DataPresenterExcelExporter
	{
		public event EventHandler<CellExportingEventArgs> CellExporting;

		public static void SetExcelLabelFormatSettings(FieldSettings fieldSettings, FormatSettings formatSettings)
		{
			fieldSettings.m_excelLabelFormatSettings = formatSettings;
		}

		public void Export(XamDataGrid grid, string fileName, WorkbookFormat format)
		{
			using (XLWorkbook workbook = new XLWorkbook())
			{
				IXLWorksheet worksheet = workbook.AddWorksheet();
				int row = 1;
				foreach (object record in grid.DataSource)
				{
					PropertyDescriptorCollection fields = TypeDescriptor.GetProperties(record);
					row++;
					for (int column = 0; column < fields.Count; column++)
					{
						worksheet.Cell(1, column + 1).Value = fields[column].Name;
						worksheet.Cell(row, column + 1).Value = XLCellValue.FromObject(fields[column].GetValue(record));
						if (this.CellExporting != null)
						{
							this.CellExporting(this, new CellExportingEventArgs());
						}
					}
				}

				// The label row is styled last, so a CellExporting handler's settings count for this export.
				FormatSettings labelFormat = grid.FieldSettings.m_excelLabelFormatSettings;
				if (labelFormat != null)
				{
					IXLFont font = worksheet.Row(1).Style.Font;
					if (labelFormat.FontColor.HasValue)
					{
						Color color = labelFormat.FontColor.Value;
						font.FontColor = XLColor.FromArgb(color.A, color.R, color.G, color.B);
					}
					font.Bold = labelFormat.FontWeight == FontWeights.Bold;
				}
				workbook.SaveAs(fileName);
			}
		}
	}
}
