using Syncfusion.SfDataGrid.XForms;

namespace WelneNor.CustomRenderers
{
    /// <summary>
    /// Grid style of the pages' data grids (resource key "alternate").
    /// </summary>
    public class CustomGridStyle : DataGridStyle
    {
    }
}
