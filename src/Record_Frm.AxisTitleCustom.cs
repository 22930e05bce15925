/*
 * Sets the max/min unit labels and the chart's Y-axis title on the UI thread, using the shared
 * quantity name and unit from Util.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DAM_pro
{
public partial class Record_Frm : System.Windows.Forms.Form
{
public void set_title_and_y_custom()
{
    {
        // Invoke runs the delegate on the form's owning thread and blocks the caller until it
        // finishes.
        this.Invoke(
            (EventHandler)(delegate(object b, EventArgs c)
                {
                    this.lb_max_v_unit.Text = "C";
                    this.lb_min_v_unit.Text = "C";
                    string _name = Util.quantitySets_is_name_unified();
                    string _text = "";
                    // An empty name falls back to the fixed default title.
                    if (_name.Equals(""))
                    {
                        _text = "自定义";
                    }
                    else
                    {
                        _text = _name;
                    }
                    string _unit = Util.quantitySets_is_unit_unified();
                    if (_unit.Equals(""))
                    {
                    }
                    else
                    {
                        // For example, name "Temp" with unit "V" gives "Temp(V)".
                        _text = _text + "(" + _unit + ")";
                    }
                    chart_show.ChartAreas[0].AxisY.Title = _text;
                }
            )
        );
    }

}

}
}
