// Stand-in for the outside DataGridViewProgressBarElements library: a grid column whose cells
// hold an SProgressBarValue and draw it as a bar.
using System.Drawing;
using System.Windows.Forms;

namespace DataGridViewProgressBarElements
{
    public struct SProgressBarValue
    {
        public int nMaximum;
        public int nMinimum;
        public int nStep;
        public int nValue;
    }

    public class DataGridViewProgressBarCell : DataGridViewTextBoxCell
    {
        public DataGridViewProgressBarCell()
        {
            ValueType = typeof(SProgressBarValue);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {
            return "";
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (value is SProgressBarValue)
            {
                SProgressBarValue bar = (SProgressBarValue)value;
                int nRange = bar.nMaximum - bar.nMinimum;
                if (nRange > 0)
                {
                    int nWidth = (cellBounds.Width - 4) * (bar.nValue - bar.nMinimum) / nRange;
                    graphics.FillRectangle(Brushes.SteelBlue, cellBounds.X + 2, cellBounds.Y + 2, nWidth, cellBounds.Height - 5);
                }
            }
        }
    }

    public class DataGridViewProgressBarColumn : DataGridViewColumn
    {
        public DataGridViewProgressBarColumn() : base(new DataGridViewProgressBarCell())
        {
        }
    }
}
