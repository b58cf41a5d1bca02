// Stand-in for the package ClosedXML.Report (not served here), built on ClosedXML: XLTemplate fills a
// workbook template as 017's ExcelReportService calls it. A cell's {{Name}} / {{Name.Prop}} is replaced
// by the variable's value (typed when the expression is the whole cell). A named range whose name is a
// collection variable is a vertical table: its leftmost column and bottom row are service cells, the
// rows above the bottom row are repeated once per item (whole worksheet rows are inserted, so the
// ranges below keep lining up whatever their columns), and {{item.Prop}}, {{index}} and {{items}}
// refer to the current item, its 0-based position and the whole list. Afterwards the service column is
// cleared and the service row is deleted when empty. A cell text starting with "&=" becomes a formula.
using System.Collections;
using System.Reflection;
using System.Text.RegularExpressions;
using ClosedXML.Excel;

namespace ClosedXML.Report
{
    public class XLTemplate : IDisposable
    {
        private static readonly Regex Expression = new Regex(@"\{\{(.+?)\}\}", RegexOptions.Compiled);
        private readonly Dictionary<string, object> variables = new Dictionary<string, object>();

        public XLTemplate(Stream stream)
        {
            Workbook = new XLWorkbook(stream);
        }

        public IXLWorkbook Workbook { get; }

        /// <summary>Adds each public property and field of the object as a variable of its own name.</summary>
        public void AddVariable(object value)
        {
            foreach (var property in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0))
            {
                variables[property.Name] = property.GetValue(value);
            }

            foreach (var field in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                variables[field.Name] = field.GetValue(value);
            }
        }

        public void AddVariable(string alias, object value)
        {
            variables[alias] = value;
        }

        public void Generate()
        {
            var tables = Workbook.DefinedNames.Concat(Workbook.Worksheets.SelectMany(w => w.DefinedNames))
                .Where(n => variables.TryGetValue(n.Name, out var value) && value is IEnumerable && value is not string)
                .SelectMany(n => n.Ranges.Select(r => (Range: r, Items: ((IEnumerable)variables[n.Name]).Cast<object>().ToList())))
                .ToList();

            foreach (var (range, items) in tables)
            {
                FillTable(range, items);
            }

            foreach (var cell in Workbook.Worksheets.SelectMany(w => w.CellsUsed()))
            {
                FillCell(cell, null);
            }
        }

        public void SaveAs(string file)
        {
            Workbook.SaveAs(file);
        }

        public void SaveAs(Stream stream)
        {
            Workbook.SaveAs(stream);
        }

        public void Dispose()
        {
            Workbook.Dispose();
        }

        private void FillTable(IXLRange range, List<object> items)
        {
            var worksheet = range.Worksheet;
            int firstRow = range.RangeAddress.FirstAddress.RowNumber, firstColumn = range.RangeAddress.FirstAddress.ColumnNumber;
            int lastColumn = range.RangeAddress.LastAddress.ColumnNumber;
            int rowCount = range.RowCount();
            int height = rowCount > 1 ? rowCount - 1 : 1;
            var block = worksheet.Range(firstRow, firstColumn, firstRow + height - 1, lastColumn);

            if (items.Count == 0)
            {
                worksheet.Rows(firstRow, firstRow + height - 1).Delete();
            }
            else if (items.Count > 1)
            {
                worksheet.Row(firstRow + height - 1).InsertRowsBelow(height * (items.Count - 1));
                for (int i = 1; i < items.Count; i++)
                {
                    worksheet.Cell(firstRow + i * height, firstColumn).CopyFrom(block);
                }
            }

            var scope = new Dictionary<string, object> { ["items"] = items };
            for (int i = 0; i < items.Count; i++)
            {
                scope["item"] = items[i];
                scope["index"] = i;
                foreach (var cell in worksheet.Range(firstRow + i * height, firstColumn, firstRow + (i + 1) * height - 1, lastColumn).CellsUsed())
                {
                    FillCell(cell, scope);
                }
            }

            int tableRows = height * items.Count;
            if (rowCount > 1 && lastColumn > firstColumn)
            {
                if (tableRows > 0)
                {
                    worksheet.Range(firstRow, firstColumn, firstRow + tableRows - 1, firstColumn).Clear(XLClearOptions.Contents);
                }

                var serviceRow = worksheet.Range(firstRow + tableRows, firstColumn, firstRow + tableRows, lastColumn);
                serviceRow.FirstCell().Clear(XLClearOptions.Contents);
                if (serviceRow.IsEmpty())
                {
                    worksheet.Row(firstRow + tableRows).Delete();
                }
            }
        }

        private void FillCell(IXLCell cell, Dictionary<string, object> scope)
        {
            if (!cell.Value.IsText)
            {
                return;
            }

            var text = cell.GetText();
            var matches = Expression.Matches(text);
            if (matches.Count == 0)
            {
                return;
            }

            if (matches.Count == 1 && matches[0].Length == text.Length)
            {
                if (TryEvaluate(matches[0].Groups[1].Value.Trim(), scope, out var value))
                {
                    cell.Value = ToCellValue(value);
                }

                return;
            }

            text = Expression.Replace(text, m => TryEvaluate(m.Groups[1].Value.Trim(), scope, out var value) ? Convert.ToString(value) : m.Value);
            if (text.StartsWith("&="))
            {
                cell.FormulaA1 = text.Substring(2);
            }
            else
            {
                cell.Value = text;
            }
        }

        /// <summary>Resolves Name(.Member)* against the table scope, then the variables; a null along the path gives null.</summary>
        private bool TryEvaluate(string expression, Dictionary<string, object> scope, out object value)
        {
            var parts = expression.Split('.');
            if (!(scope != null && scope.TryGetValue(parts[0], out value)) && !variables.TryGetValue(parts[0], out value))
            {
                return false;
            }

            foreach (var part in parts.Skip(1))
            {
                if (value == null)
                {
                    return true;
                }

                var type = value.GetType();
                var property = type.GetProperty(part, BindingFlags.Public | BindingFlags.Instance);
                var field = property == null ? type.GetField(part, BindingFlags.Public | BindingFlags.Instance) : null;
                if (property == null && field == null)
                {
                    return false;
                }

                value = property != null ? property.GetValue(value) : field.GetValue(value);
            }

            return true;
        }

        private static XLCellValue ToCellValue(object value)
        {
            switch (value)
            {
                case null: return Blank.Value;
                case string s: return s;
                case bool b: return b;
                case DateTime d: return d;
                case DateTimeOffset d: return d.DateTime;
                case TimeSpan t: return t;
                case Enum e: return e.ToString();
                case IConvertible c when value.GetType().IsPrimitive || value is decimal: return Convert.ToDouble(c);
            }

            // Date types of other libraries (e.g. OData's Date) that convert implicitly to DateTime.
            var toDateTime = value.GetType().GetMethods(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(m => m.Name == "op_Implicit" && m.ReturnType == typeof(DateTime) && m.GetParameters()[0].ParameterType == value.GetType());
            return toDateTime != null ? (DateTime)toDateTime.Invoke(null, new[] { value }) : value.ToString();
        }
    }
}
