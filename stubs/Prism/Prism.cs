// Stand-in for Prism 4.1 (with its MEF extensions), which no registry here serves:
// only the members that the OutlookBarTest modules and shell call.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Controls.Primitives;
using CommonServiceLocator;
using Microsoft.Practices.Prism.Modularity;

namespace Microsoft.Practices.Prism.ViewModel
{
    /// <summary>
    /// Base of the view models.
    /// </summary>
    public abstract class NotificationObject
    {
    }
}

namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}

namespace Microsoft.Practices.Prism.MefExtensions.Modularity
{
    /// <summary>
    /// Exports a module under the IModule contract, so that a host finds it in a MEF catalog.
    /// </summary>
    public class ModuleExportAttribute : ExportAttribute
    {
        public ModuleExportAttribute(Type moduleType)
            : base(typeof(IModule))
        {
        }
    }
}

namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>
    /// What the service locator hands out as the region manager.
    /// </summary>
    public interface IRegionManager
    {
        IReadOnlyDictionary<string, Region> Regions { get; }

        void RegisterViewWithRegion(string regionName, Type viewType);
    }

    public class RegionManager : IRegionManager
    {
        private readonly Dictionary<string, Region> regions = new Dictionary<string, Region>();
        // View types registered with a region that isn't there yet.
        private readonly Dictionary<string, List<Type>> pendingViewTypes = new Dictionary<string, List<Type>>();

        public RegionManager()
        {
            Regions = new ReadOnlyDictionary<string, Region>(regions);
        }

        /// <summary>
        /// The regions by name; an unknown name throws.
        /// </summary>
        public IReadOnlyDictionary<string, Region> Regions { get; private set; }

        /// <summary>
        /// Adds the region shown by the selector, with the views registered with it so far.
        /// </summary>
        public void AddRegion(string regionName, Selector selector)
        {
            var region = new Region(selector);
            regions.Add(regionName, region);
            List<Type> viewTypes;
            if (pendingViewTypes.TryGetValue(regionName, out viewTypes))
                foreach (var viewType in viewTypes)
                    region.Add(CreateView(viewType));
        }

        /// <summary>
        /// Creates the view in the region if it is there, else once the region is added.
        /// </summary>
        public void RegisterViewWithRegion(string regionName, Type viewType)
        {
            Region region;
            if (regions.TryGetValue(regionName, out region))
            {
                region.Add(CreateView(viewType));
                return;
            }
            List<Type> viewTypes;
            if (!pendingViewTypes.TryGetValue(regionName, out viewTypes))
                pendingViewTypes.Add(regionName, viewTypes = new List<Type>());
            viewTypes.Add(viewType);
        }

        private static object CreateView(Type viewType)
        {
            return ServiceLocator.Current.GetInstance(viewType);
        }
    }

    /// <summary>
    /// A region shown by a selector: its items are the views, and the selected one is active.
    /// </summary>
    public class Region
    {
        private readonly Selector selector;

        internal Region(Selector selector)
        {
            this.selector = selector;
        }

        public IEnumerable<object> Views
        {
            get { return selector.Items.Cast<object>(); }
        }

        internal void Add(object view)
        {
            selector.Items.Add(view);
        }

        public void Activate(object view)
        {
            selector.SelectedItem = view;
        }
    }
}
