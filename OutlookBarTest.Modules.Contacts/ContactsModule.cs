using Microsoft.Practices.Prism.MefExtensions.Modularity;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using CommonServiceLocator;

namespace OutlookBarTest.Modules.Contacts
{
    [ModuleExport(typeof(ContactsModule))]
    public class ContactsModule : IModule
    {
        public void Initialize()
        {
            // The cast yields null if the registered IRegionManager isn't a RegionManager, and the
            // next line would then throw.
            var regionManager = ServiceLocator.Current.GetInstance<IRegionManager>() as RegionManager;
            // Registration is by type, so the view is created when the region is built. This also
            // covers a region that doesn't exist yet.
            regionManager.RegisterViewWithRegion("OutlookBarRegion", typeof(ContactsBarItemView));
        }
    }
}
