/*
 * Writes store items to a CSV file, leaving the columns to subclasses. BeginExport overwrites the
 * file at SaveFilePath using the system default encoding and writes the header. Export passes each
 * item to WriteCsvData on that one writer. EndExport and Dispose both close it.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AdwordRelated.Common.Data;
using AdwordRelated.ExportComponent.FileExport;
using CsvHelper;
using AdwordRelated.Common.ExportComponent;

namespace AdwordRelated.ExportComponent.CsvExport
{
	internal abstract class CsvDataExporter : FileDataExporter
	{
		protected override string GetSaveFileFilter()
		{
			return "csv文件(*.csv)|*.csv|所有文件(*.*)|*.*";
		}

		public static string GetCategoryFullPathsString(int[] categories)
		{
			return ExportHelper.GetCategoryFullPathsString(categories);
		}

		private CsvWriter currentWriter;

		/// <exception cref="ObjectDisposedException" />
		/// <exception cref="IOException" />
		/// <exception cref="UnauthorizedAccessException" />
		/// <exception cref="DirectoryNotFoundException" />
		/// <exception cref="System.Security.SecurityException" />
		/// <exception cref="ArgumentOutOfRangeException" />
		/// <exception cref="ArgumentException" />
		protected CsvWriter OpenWriter(string filePath)
		{
			// Starting from TextWriter.Null lets the catch call Dispose even when the StreamWriter
			// constructor itself throws.
			var writer = TextWriter.Null;
			try
			{
				writer = new StreamWriter(filePath, false, Encoding.Default);
				return new CsvWriter(writer);
			}
			catch
			{
				writer.Dispose();
				throw;
			}
		}

		protected abstract int WriteCsvData(CsvWriter csvWriter, StoreItemData itemData);
		protected abstract void WriteCsvHeader(CsvWriter csvWriter);

		protected override void BeginExport()
		{
			currentWriter = OpenWriter(SaveFilePath);
			WriteCsvHeader(currentWriter);
		}

		protected override Report EndExport(Report report)
		{
			Close();
			return report;
		}

		/// <summary>
		/// Clearing the field before disposing means a second call, as when EndExport is followed
		/// by Dispose, finds null and does nothing.
		/// </summary>
		private void Close()
		{
			var tempWriter = currentWriter;
			currentWriter = null;
			tempWriter?.Dispose();
		}

		protected override int Export(StoreItemData itemData)
		{
			// currentWriter is set only in BeginExport, so this must not run before it or after
			// Close.
			return WriteCsvData(currentWriter, itemData);
		}

		public override void Dispose()
		{
			Close();
			base.Dispose();
		}
	}
}
