// Stand-in for Syncfusion XlsIO (not served here; paid licence). It holds only what the program
// calls: a text file is read into one worksheet whose rows are split into cells at the separator,
// a cell's value can be changed, which raises CellValueChanged, and a range of that worksheet is
// exported as a DataTable.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Syncfusion.XlsIO.Implementation;

namespace Syncfusion.XlsIO
{
    /// <summary>
    /// Options for <see cref="IWorksheet.ExportDataTable"/>.
    /// </summary>
    [Flags]
    public enum ExcelExportDataTableOptions
    {
        None = 0,
        /// <summary>The first exported row holds the column names.</summary>
        ColumnNames = 1,
    }

    public class ExcelEngine
    {
        public IApplication Excel { get; } = new ApplicationImpl();
    }

    public interface IApplication
    {
        IWorkbooks Workbooks { get; }
    }

    public interface IWorkbooks
    {
        IWorkbook Open(Stream stream, string separator);
    }

    public interface IWorkbook
    {
        IList<IWorksheet> Worksheets { get; }
        IWorksheet ActiveSheet { get; }
    }

    public interface IWorksheet
    {
        /// <summary>One range for each row of the sheet.</summary>
        IRange[] Rows { get; }
        IRange UsedRange { get; }
        event EventHandler<CellValueChangedEventArgs> CellValueChanged;

        /// <summary>
        /// Exports the rows from firstRow (1-based) to maxRows and the columns from firstColumn
        /// (1-based), as many as the sheet uses but at most maxColumns.
        /// </summary>
        DataTable ExportDataTable(int firstRow, int firstColumn, int maxRows, int maxColumns, ExcelExportDataTableOptions options);
    }

    public interface IRange
    {
        void AutofitColumns();
    }
}

namespace Syncfusion.XlsIO.Implementation
{
    public class CellValueChangedEventArgs : EventArgs
    {
    }

    public class ApplicationImpl : IApplication, IWorkbooks
    {
        public IWorkbooks Workbooks => this;

        /// <summary>
        /// Reads the stream as text, one row a line (a final line break starts no empty row).
        /// </summary>
        public IWorkbook Open(Stream stream, string separator)
        {
            var rows = new List<string[]>();
            using (var reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                    rows.Add(line.Split(new[] { separator }, StringSplitOptions.None));
            }
            return new WorkbookImpl(new WorksheetImpl(rows));
        }
    }

    public class WorkbookImpl : IWorkbook
    {
        public WorkbookImpl(IWorksheet sheet)
        {
            Worksheets = new List<IWorksheet> { sheet };
        }

        public IList<IWorksheet> Worksheets { get; }
        public IWorksheet ActiveSheet => Worksheets[0];
    }

    public class WorksheetImpl : IWorksheet
    {
        public WorksheetImpl(List<string[]> rows)
        {
            int columns = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            for (int c = 0; c < columns; c++)
                Cells.Columns.Add(null, typeof(string));
            foreach (var cells in rows)
                Cells.Rows.Add(cells);
            Cells.ColumnChanged += (sender, e) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs());
        }

        /// <summary>
        /// The cells, one table row a sheet row and as many columns as the widest row uses; a cell
        /// that its row does not reach is DBNull.
        /// </summary>
        public DataTable Cells { get; } = new DataTable();

        public IRange[] Rows => Cells.Rows.Cast<DataRow>().Select(r => (IRange)new RangeImpl()).ToArray();
        public IRange UsedRange => new RangeImpl();

        public event EventHandler<CellValueChangedEventArgs> CellValueChanged;

        public DataTable ExportDataTable(int firstRow, int firstColumn, int maxRows, int maxColumns, ExcelExportDataTableOptions options)
        {
            var table = new DataTable();
            int columns = Math.Min(maxColumns, Cells.Columns.Count - firstColumn + 1);
            var rows = Cells.Rows.Cast<DataRow>().Skip(firstRow - 1).Take(maxRows - firstRow + 1).Select(r => r.ItemArray.Skip(firstColumn - 1).Take(columns).ToArray()).ToList();
            bool namesInFirstRow = (options & ExcelExportDataTableOptions.ColumnNames) != 0 && rows.Count > 0;
            for (int c = 0; c < columns; c++)
                table.Columns.Add(namesInFirstRow ? rows[0][c] as string : null, typeof(string));
            foreach (var cells in rows.Skip(namesInFirstRow ? 1 : 0))
                table.Rows.Add(cells);
            return table;
        }
    }

    public class RangeImpl : IRange
    {
        /// <summary>Column widths are not kept by this stand-in, so there is nothing to fit.</summary>
        public void AutofitColumns()
        {
        }
    }
}
