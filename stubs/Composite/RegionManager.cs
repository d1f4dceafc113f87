// Stand-in for the Composite Application Library's regions: only the members this program
// calls.
using System;
using System.Collections.Generic;
using System.Windows;

namespace Microsoft.Practices.Composite.Regions
{
    public interface IRegionManager
    {
        IDictionary<string, Region> Regions { get; }

        void RegisterViewWithRegion(string regionName, Func<object> getContentDelegate);
    }

    /// <summary>
    /// Holds the regions by name. Its attached RegionName property names the region that a
    /// control of the shell shows.
    /// </summary>
    public class RegionManager : IRegionManager
    {
        public static readonly DependencyProperty RegionNameProperty =
            DependencyProperty.RegisterAttached("RegionName", typeof(string), typeof(RegionManager));

        public static void SetRegionName(DependencyObject element, string regionName)
        {
            element.SetValue(RegionNameProperty, regionName);
        }

        public static string GetRegionName(DependencyObject element)
        {
            return (string)element.GetValue(RegionNameProperty);
        }

        public IDictionary<string, Region> Regions { get; } = new Dictionary<string, Region>();

        public void RegisterViewWithRegion(string regionName, Func<object> getContentDelegate)
        {
            Regions[regionName].Add(getContentDelegate());
        }
    }

    /// <summary>
    /// The views of one region, and which of them is shown.
    /// </summary>
    public class Region
    {
        private readonly List<object> views = new List<object>();

        public object ActiveView { get; private set; }

        public event EventHandler ActiveViewChanged;

        public void Add(object view)
        {
            views.Add(view);
        }

        public void Activate(object view)
        {
            if (!views.Contains(view))
                throw new ArgumentException("The view is not in this region.", "view");
            ActiveView = view;
            ActiveViewChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
