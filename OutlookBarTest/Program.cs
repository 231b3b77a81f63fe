/*
 * Starts a WPF application whose window holds a tab control with its tabs down the left, added as
 * a named region. The contacts and mail assemblies are composed with MEF, and every exported
 * IModule is initialized only after the region exists. Views registered with that region are then
 * created at once through the service locator below, not queued.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using CommonServiceLocator;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using OutlookBarTest.Modules.Contacts;
using OutlookBarTest.Modules.Mail;

namespace OutlookBarTest
{
    /// <summary>
    /// The shell: loads the modules with MEF into the Outlook bar of its window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // First, so that the views' XAML loads and the window belongs to the application.
            var application = new Application();
            var container = new CompositionContainer(new AggregateCatalog(
                new AssemblyCatalog(typeof(ContactsModule).Assembly),
                new AssemblyCatalog(typeof(MailModule).Assembly)));
            // This must come before the modules initialize, because RegionManager creates each
            // view by asking ServiceLocator.Current for it.
            ServiceLocator.SetLocatorProvider(() => new MefServiceLocator(container));
            var regionManager = new RegionManager();
            // Exported by hand so that modules importing IRegionManager get this same instance,
            // which owns the region.
            container.ComposeExportedValue<IRegionManager>(regionManager);

            var outlookBar = new TabControl { TabStripPlacement = Dock.Left };
            outlookBar.ItemContainerStyle = new Style(typeof(TabItem));
            outlookBar.ItemContainerStyle.Setters.Add(
                new Setter(HeaderedContentControl.HeaderProperty, new Binding("DataContext.Name")));
            regionManager.AddRegion("OutlookBarRegion", outlookBar);
            var window = new Window { Title = "OutlookBarTest", Content = outlookBar };

            foreach (var module in container.GetExportedValues<IModule>())
                module.Initialize();
            application.Run(window);
        }
    }

    /// <summary>
    /// Hands out the container's exports of the type asked for.
    /// </summary>
    internal class MefServiceLocator : ServiceLocatorImplBase
    {
        private readonly CompositionContainer container;

        public MefServiceLocator(CompositionContainer container)
        {
            this.container = container;
        }

        protected override object DoGetInstance(Type serviceType, string key)
        {
            // Single throws when the type has no export or more than one; the key, which may be
            // null, is passed as the contract name.
            return container.GetExports(serviceType, null, key).Single().Value;
        }

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            // Deferred by Select, so export values are created only as the caller enumerates.
            return container.GetExports(serviceType, null, null).Select(export => export.Value);
        }
    }
}
