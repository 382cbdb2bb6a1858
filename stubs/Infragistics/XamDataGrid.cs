// Stand-in for the third-party grid library, which no registry serves: XamDataGrid is WPF's own
// DataGrid showing what DataSource holds, a column per property of its records.
using System.Collections;
using System.Windows.Controls;
using System.Windows.Markup;
using Infragistics.Windows.DataPresenter.ExcelExporter;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.Controls
{
	// MainWindow only imports this namespace; a namespace needs a type to exist in the assembly.
	internal static class NamespaceMarker
	{
	}
}

namespace Infragistics.Windows.DataPresenter
{
	public class XamDataGrid : DataGrid
	{
		private FieldSettings m_fieldSettings = new FieldSettings();

		public IEnumerable DataSource
		{
			get
			{
				return this.ItemsSource;
			}
			set
			{
				this.ItemsSource = value;
			}
		}

		public FieldSettings FieldSettings
		{
			get
			{
				return this.m_fieldSettings;
			}
		}
	}

	public class FieldSettings
	{
		internal FormatSettings m_excelLabelFormatSettings;
	}
}
