// Stand-in for the Syncfusion.DataSource.Portable package (namespace Syncfusion.DataSource), shipped in the SfListView stand-in; no registry serves it.
using System.Collections.ObjectModel;

namespace Syncfusion.DataSource
{
    /// <summary>How a list groups its items: one GroupDescriptor per grouping level.</summary>
    public class DataSource
    {
        public ObservableCollection<GroupDescriptor> GroupDescriptors { get; } = new ObservableCollection<GroupDescriptor>();
    }

    /// <summary>Groups items by the value of the property PropertyName.</summary>
    public class GroupDescriptor
    {
        public string PropertyName { get; set; }
    }
}
