// Stand-in for the package ClosedXML.Report (not served here): the base of a template option tag and
// the context it runs in, as 017's Tags/RowsAutoFitTag derives from them.
using ClosedXML.Excel;

namespace ClosedXML.Report
{
    public class ProcessingContext
    {
        public ProcessingContext(IXLRange range)
        {
            Range = range;
        }

        /// <summary>The range the tag's substitution filled.</summary>
        public IXLRange Range { get; }
    }
}

namespace ClosedXML.Report.Options
{
    /// <summary>The template cell that holds the tag, by its position relative to the tag's range.</summary>
    public class TemplateCell
    {
        public TemplateCell(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; }

        public int Column { get; }

        public IXLCell GetXlCell(IXLRange range) => range.Cell(Row, Column);
    }

    public abstract class OptionTag
    {
        public TemplateCell Cell { get; set; }

        /// <summary>The range the tag belongs to (a table range or the whole sheet).</summary>
        public IXLRange Range { get; set; }

        /// <summary>True for a cell of the range's service column (leftmost) or service row (bottom).</summary>
        public bool IsSpecialRangeCell(IXLCell cell)
        {
            var address = Range.RangeAddress;
            return cell.Address.ColumnNumber == address.FirstAddress.ColumnNumber || cell.Address.RowNumber == address.LastAddress.RowNumber;
        }

        public abstract void Execute(ProcessingContext context);
    }
}
