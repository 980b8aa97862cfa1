// Stand-in for the DevExpress WinForms controls the kiosk screens use (XtraEditors, XtraGrid and
// their appearance and format helpers). DevExpress is not served by any registry here. Each control
// derives from the matching System.Windows.Forms control; the grid shows its view's columns in a
// DataGridView with the view's column summaries in a footer, and its exports write the shown rows
// and the footer in the named format (XLS and XLSX by NPOI, PDF by PDFsharp in the machine's DejaVu
// font). Print sends them to the printer stand-in (DevExpress.XtraPrinting.PrinterStandIn).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType != FormatType.None && FormatString.Length > 0 && value is IFormattable)
                return ((IFormattable)value).ToString(FormatString, CultureInfo.CurrentCulture);
            return value.ToString();
        }
    }
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }
    /// <summary>Appearance settings; a control's own appearance passes its font on to the control.</summary>
    public class AppearanceObject
    {
        readonly Control owner;
        Font font;
        public AppearanceObject() { }
        public AppearanceObject(Control owner) { this.owner = owner; }
        public Font Font { get { return owner?.Font ?? font; } set { font = value; if (owner != null) owner.Font = value; } }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}

namespace DevExpress.Utils.Svg
{
    using System.ComponentModel;
    using System.Globalization;
    using System.Text;

    /// <summary>A vector image, kept as its SVG text; the kiosk's button images are blank placeholders.</summary>
    [TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage(byte[] svg) { Svg = Encoding.UTF8.GetString(svg); }
        public string Svg { get; }
    }

    /// <summary>Reads an SvgImage from the bytes a resource file holds.</summary>
    public class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType); }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return value is byte[] ? new SvgImage((byte[])value) : base.ConvertFrom(context, culture, value);
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Data.Mask
{
    public class DateTimeMaskManager { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Close }
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class ImageOptions
    {
        readonly Button owner;
        internal ImageOptions(Button owner) { this.owner = owner; }
        public Image Image { get { return owner.Image; } set { owner.Image = value; } }
        /// <summary>
        /// The image is only stored here and nothing draws it on the button, whereas a DevExpress
        /// SimpleButton renders the SVG image set in its ImageOptions.
        /// </summary>
        public Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new ImageOptions(this); }
        public ImageOptions ImageOptions { get; }
        public AppearanceObject Appearance { get { return appearance ?? (appearance = new AppearanceObject(this)); } }
        AppearanceObject appearance;
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        AppearanceObject appearance;
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get { return appearance ?? (appearance = new AppearanceObject(this)); } }
    }

    public class ButtonCollection : List<EditorButton> { }
    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        /// <summary>
        /// Settings are only kept and nothing reads them, so no input mask is applied, while
        /// DevExpress editors mask their input by these settings.
        /// </summary>
        public void Set(string name, object value) { values[name] = value; }
    }
    public class CalendarTimeProperties : ISupportInitialize
    {
        public ButtonCollection Buttons { get; } = new ButtonCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class RepositoryItemDateEdit : ISupportInitialize
    {
        internal RepositoryItemDateEdit(Control owner) { Appearance = new AppearanceObject(owner); }
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; }
        public ButtonCollection Buttons { get; } = new ButtonCollection();
        public CalendarTimeProperties CalendarTimeProperties { get; } = new CalendarTimeProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
    }

    /// <summary>A date picker whose EditValue is null until a date is chosen or set.</summary>
    public class DateEdit : DateTimePicker, ISupportInitialize
    {
        object editValue;
        public DateEdit()
        {
            Properties = new RepositoryItemDateEdit(this);
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "dd.MM.yyyy";
            ValueChanged += (s, e) => { if (!settingValue) EditValue = Value; };
        }
        bool settingValue;
        public RepositoryItemDateEdit Properties { get; }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                // Setting null or a non-date keeps the picker showing its last date, whereas a
                // DevExpress DateEdit shows an empty editor when EditValue is null.
                if (value is DateTime) { settingValue = true; Value = (DateTime)value; settingValue = false; }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public DateTime DateTime { get { return editValue is DateTime ? (DateTime)editValue : DateTime.MinValue; } set { EditValue = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType type, string fieldName) { SummaryType = type; FieldName = fieldName; }
        public SummaryItemType SummaryType { get; }
        public string FieldName { get; set; }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType type) : base(type, null) { }
        /// <summary>
        /// The displayFormat argument is dropped, and the footer formats a summary with the
        /// column's cell format or 0.##. DevExpress formats the summary text with this display
        /// format.
        /// </summary>
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName) { }
    }
    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// The column to show in and the display format are both dropped, and nothing here computes
        /// group summaries because the grid has no grouping. DevExpress shows them in group rows.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string displayFormat) : base(type, fieldName) { }
    }

    public class ViewCollection : List<BaseView> { }

    /// <summary>The grid: a DataGridView showing the main view's visible columns.</summary>
    public class GridControl : DataGridView, ISupportInitialize
    {
        object dataSource;
        readonly Label footer = new Label { Name = "footer", Height = 22, BackColor = SystemColors.ControlLight, Visible = false };
        public GridControl()
        {
            // Along the grid's bottom edge; the DataGridView does not dock its child controls.
            Controls.Add(footer);
            SizeChanged += (s, e) => PlaceFooter();
            DataBindingComplete += (s, e) =>
            {
                string[] sums = Footer();
                footer.Visible = sums != null;
                if (sums != null) footer.Text = string.Join("   ", Columns.Cast<DataGridViewColumn>().Where(c => sums[c.Index] != "").Select(c => c.HeaderText + ": " + sums[c.Index]));
                PlaceFooter();
            };
            AllowUserToAddRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            EditingControlShowing += (s, e) =>
            {
                e.Control.KeyPress -= OnEditorKeyPress;
                e.Control.KeyPress += OnEditorKeyPress;
            };
        }
        void PlaceFooter() { footer.SetBounds(0, ClientSize.Height - footer.Height, ClientSize.Width, footer.Height); }
        void OnEditorKeyPress(object sender, KeyPressEventArgs e) { EditorKeyPress?.Invoke(this, e); }

        public BaseView MainView { get; set; }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public event KeyPressEventHandler EditorKeyPress;
        /// <summary>
        /// Always true in this stub, while DevExpress reports whether its printing library can be
        /// loaded.
        /// </summary>
        public bool IsPrintingAvailable { get { return true; } }

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                var view = MainView as GridView;
                AutoGenerateColumns = view == null || view.Columns.Count == 0;
                if (!AutoGenerateColumns)
                {
                    Columns.Clear();
                    foreach (GridColumn column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                    {
                        var shown = new DataGridViewTextBoxColumn
                        {
                            Name = column.Name ?? column.FieldName,
                            DataPropertyName = column.FieldName,
                            HeaderText = column.Caption ?? column.FieldName,
                            ReadOnly = !column.OptionsColumn.AllowEdit,
                            Tag = column,
                        };
                        if (column.Width > 0) shown.Width = column.Width;
                        if (column.DisplayFormat.FormatString.Length > 0) shown.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                        if (column.AppearanceCell.Options.UseBackColor) shown.DefaultCellStyle.BackColor = column.AppearanceCell.BackColor;
                        Columns.Add(shown);
                    }
                }
                base.DataSource = value;
            }
        }

        public void RefreshDataSource() { DataSource = dataSource; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The shown columns' captions, the rows' shown texts and the footer, if shown.</summary>
        internal List<string[]> ShownTable()
        {
            var table = new List<string[]> { Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray() };
            foreach (DataGridViewRow row in Rows)
                table.Add(row.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray());
            string[] sums = Footer();
            if (sums != null) table.Add(sums);
            return table;
        }

        /// <summary>
        /// Under each shown column, its summary item (Sum, Average, Count, Min, Max) over the rows;
        /// null when the view shows no footer.
        /// </summary>
        string[] Footer()
        {
            var view = MainView as GridView;
            if (view == null || !view.OptionsView.ShowFooter) return null;
            return Columns.Cast<DataGridViewColumn>().Select(shown =>
            {
                // Only a column's first summary item is computed, while DevExpress shows every
                // item in the column's Summary collection.
                XtraGrid.GridSummaryItem item = (shown.Tag as GridColumn)?.Summary.FirstOrDefault();
                if (item == null) return "";
                var values = Rows.Cast<DataGridViewRow>().Select(r => r.Cells[shown.Index].Value).Where(v => v != null && !(v is DBNull)).ToList();
                if (item.SummaryType == SummaryItemType.Count) return values.Count.ToString();
                if (values.Count == 0) return "";
                var numbers = values.Select(v => Convert.ToDouble(v)).ToList();
                // Custom yields NaN and so an empty cell, because no CustomSummaryCalculate event
                // is raised here as DevExpress raises it for SummaryItemType.Custom.
                double sum = item.SummaryType == SummaryItemType.Sum ? numbers.Sum() : item.SummaryType == SummaryItemType.Average ? numbers.Average()
                    : item.SummaryType == SummaryItemType.Min ? numbers.Min() : item.SummaryType == SummaryItemType.Max ? numbers.Max() : double.NaN;
                return double.IsNaN(sum) ? "" : sum.ToString(shown.DefaultCellStyle.Format.Length > 0 ? shown.DefaultCellStyle.Format : "0.##");
            }).ToArray();
        }

        public void ExportToCsv(string path) { File.WriteAllLines(path, ShownTable().Select(r => string.Join(",", r.Select(Quote))), Encoding.UTF8); }
        public void ExportToText(string path) { File.WriteAllLines(path, ShownTable().Select(r => string.Join("\t", r)), Encoding.UTF8); }
        public void ExportToHtml(string path) { File.WriteAllText(path, Html(), Encoding.UTF8); }
        public void ExportToXls(string path) { Workbook(new NPOI.HSSF.UserModel.HSSFWorkbook(), path); }
        public void ExportToRtf(string path)
        {
            var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs18 ");
            foreach (string[] row in ShownTable())
                rtf.Append(string.Join(@"\tab ", row.Select(RtfText))).Append(@"\par ");
            File.WriteAllText(path, rtf.Append("}").ToString(), Encoding.ASCII);
        }
        public void ExportToXlsx(string path) { Workbook(new NPOI.XSSF.UserModel.XSSFWorkbook(), path); }

        /// <summary>The shown table, one cell a text, in the workbook's one sheet.</summary>
        void Workbook(NPOI.SS.UserModel.IWorkbook workbook, string path)
        {
            NPOI.SS.UserModel.ISheet sheet = workbook.CreateSheet("Sheet1");
            List<string[]> rows = ShownTable();
            for (int i = 0; i < rows.Count; i++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(i);
                for (int j = 0; j < rows[i].Length; j++) row.CreateCell(j).SetCellValue(rows[i][j]);
            }
            using (FileStream file = File.Create(path)) workbook.Write(file);
        }

        /// <summary>
        /// The shown table in columns, each as wide as its longest text; a table wider than a
        /// portrait A4 page goes landscape, and one wider than that gets a smaller font; as many pages
        /// as the rows take.
        /// </summary>
        public void ExportToPdf(string path)
        {
            if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null) PdfSharp.Fonts.GlobalFontSettings.FontResolver = new DejaVuFontResolver();
            List<string[]> rows = ShownTable();
            var font = new PdfSharp.Drawing.XFont("DejaVu Sans", 8);
            double[] widths;
            using (var measure = PdfSharp.Drawing.XGraphics.CreateMeasureContext(new PdfSharp.Drawing.XSize(1, 1), PdfSharp.Drawing.XGraphicsUnit.Point, PdfSharp.Drawing.XPageDirection.Downwards))
                widths = rows[0].Select((_, c) => rows.Max(r => measure.MeasureString(r[c], font).Width) + 8).ToArray();
            bool landscape = widths.Sum() > 595 - 60;
            double scale = Math.Min(1, ((landscape ? 842 : 595) - 60) / widths.Sum());
            font = new PdfSharp.Drawing.XFont("DejaVu Sans", 8 * scale);
            var document = new PdfSharp.Pdf.PdfDocument();
            PdfSharp.Pdf.PdfPage page = null;
            PdfSharp.Drawing.XGraphics g = null;
            double y = 0;
            foreach (string[] row in rows)
            {
                if (g == null || y > page.Height.Point - 30)
                {
                    g?.Dispose();
                    page = document.AddPage();
                    if (landscape) page.Orientation = PdfSharp.PageOrientation.Landscape;
                    g = PdfSharp.Drawing.XGraphics.FromPdfPage(page);
                    y = 30;
                }
                double x = 30;
                for (int c = 0; c < row.Length; c++)
                {
                    g.DrawString(row[c], font, PdfSharp.Drawing.XBrushes.Black, x, y);
                    x += widths[c] * scale;
                }
                y += 10 * scale;
            }
            g.Dispose();
            document.Save(path);
        }

        /// <summary>PDFsharp's fonts on this machine: every face is DejaVu Sans, which has the Turkish letters.</summary>
        class DejaVuFontResolver : PdfSharp.Fonts.IFontResolver
        {
            public PdfSharp.Fonts.FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) { return new PdfSharp.Fonts.FontResolverInfo("DejaVuSans"); }
            public byte[] GetFont(string faceName) { return File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf"); }
        }

        public void Print() { DevExpress.XtraPrinting.PrinterStandIn.PrintText(Name, ShownTable().Select(r => string.Join("\t", r))); }
        public void ShowPrintPreview()
        {
            // The preview is the shown table as tab-separated plain text in a modal window, not
            // the paged print document a DevExpress preview shows.
            using (var preview = new Form { Text = "Önizleme", Width = 900, Height = 600 })
            {
                preview.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, Font = new Font(FontFamily.GenericMonospace, 9),
                    Text = string.Join(Environment.NewLine, ShownTable().Select(r => string.Join("\t", r))) });
                preview.ShowDialog();
            }
        }

        string Html()
        {
            var html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">");
            var rows = ShownTable();
            for (int i = 0; i < rows.Count; i++)
                html.Append("<tr>").Append(string.Concat(rows[i].Select(v => (i == 0 ? "<th>" : "<td>") + WebUtility.HtmlEncode(v) + (i == 0 ? "</th>" : "</td>")))).Append("</tr>");
            return html.Append("</table></body></html>").ToString();
        }
        static string Quote(string value) { return value.IndexOfAny(new[] { ',', '"', '\n' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\""; }
        static string RtfText(string value)
        {
            var text = new StringBuilder();
            foreach (char c in value)
                if (c == '\\' || c == '{' || c == '}') text.Append('\\').Append(c);
                else if (c > 127) text.Append(@"\u").Append((int)c).Append('?');
                else text.Append(c);
            return text.ToString();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn { public bool AllowEdit { get; set; } = true; }
    public class GridColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent here, and the grid shows a column only when
        /// Visible is true. In DevExpress, setting VisibleIndex to 0 or more makes the column
        /// visible.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public List<XtraGrid.GridSummaryItem> Summary { get; } = new List<XtraGrid.GridSummaryItem>();
    }
    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public class GridOptionsView { public bool ShowFooter { get; set; } public bool EnableAppearanceEvenRow { get; set; } }
    public class GridOptionsBehavior { public bool AutoExpandAllGroups { get; set; } }

    /// <summary>The grid's columns and rows; row handles are the grid's row indexes.</summary>
    public class GridView : BaseView
    {
        GridControl grid;
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public GridColumnCollection GroupedColumns { get; } = new GridColumnCollection();
        public event CellValueChangedEventHandler CellValueChanged;

        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                grid = value;
                grid.CellValueChanged += (s, e) =>
                {
                    if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                    var column = grid.Columns[e.ColumnIndex].Tag as GridColumn ?? Columns[grid.Columns[e.ColumnIndex].DataPropertyName];
                    CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
                };
            }
        }

        public int FocusedRowHandle
        {
            // No current cell gives -1 here, whereas DevExpress gives GridControl.InvalidRowHandle
            // when no row is focused.
            get { return grid.CurrentCell == null ? -1 : grid.CurrentCell.RowIndex; }
            set { if (value >= 0 && value < grid.Rows.Count) grid.CurrentCell = grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible); }
        }
        public int DataRowCount { get { return grid.Rows.Count; } }

        public object GetRow(int rowHandle) { return rowHandle >= 0 && rowHandle < grid.Rows.Count ? grid.Rows[rowHandle].DataBoundItem : null; }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row is DataRowView) return ((DataRowView)row)[fieldName];
            return row?.GetType().GetProperty(fieldName)?.GetValue(row);
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            // The bound row is written directly, and the view raises no CellValueChanged of its
            // own, whereas DevExpress raises CellValueChanged for a value set this way.
            if (row is DataRowView) ((DataRowView)row)[column.FieldName] = value ?? DBNull.Value;
            else row?.GetType().GetProperty(column.FieldName)?.SetValue(row, value);
        }
        /// <summary>Rows are not grouped here, so a row handle is already a data row's.</summary>
        public int GetDataRowHandleByGroupRowHandle(int rowHandle) { return rowHandle; }
        public void AddNewRow()
        {
            var view = ((grid.DataSource as DataTable)?.DefaultView) ?? grid.DataSource as DataView;
            // The new row is added to the DataView and committed at once, and a data source of any
            // other kind gets no row. DevExpress opens a new item row that is committed only when
            // edited or updated.
            view?.AddNew().EndEdit();
            FocusedRowHandle = grid.Rows.Count - 1;
        }
        public void UpdateCurrentRow() { grid.EndEdit(); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { class NamespaceMarker { } }
namespace DevExpress.XtraPrintingLinks { class NamespaceMarker { } }
namespace DevExpress.Printing.Core.PropertyGridInternal { class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking2010.Customization { class NamespaceMarker { } }
namespace DevExpress.Data.Filtering.Helpers { public static class SubExprHelper { } }
