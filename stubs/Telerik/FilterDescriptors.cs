// Stand-in for Telerik's grid filters: the filters set on a grid, which the program clears.
using System.Collections.ObjectModel;

namespace Telerik.WinControls.Data
{
    public class FilterDescriptor { }

    public class FilterDescriptorCollection : Collection<FilterDescriptor> { }
}
