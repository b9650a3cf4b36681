/*
 * Plain data holders: ControlItem ties an integer id and a name to a Windows Forms control, and
 * DataSource holds a named string list with row and column counts.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace BarCode.melteRia
{
    public class ControlItem
    {
        public int ControlId { get; set; }
        public string ControlName { get; set; }
        public Control ControlObj { get; set; }
    }
    public class DataSource
    {
        public string dataSourceName { get; set; }
        public int dataRows { get; set; }
        public int dataCols { get; set; }
        public string sp { get; set; }
        public List<string> dataConent { get; set; }
    }

}
